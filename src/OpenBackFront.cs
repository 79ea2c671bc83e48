/*
 * Moves between the muscular view and a close-up that, among the muscular groups, shows only
 * Torso_Front. OpenTorsoBackModel swaps MuscularMenu for TorsoFrontMenu, hides the head, neck,
 * limbs, eyes, skeleton and the other torso layers, and frames Human1 at scale 30. BackButton
 * reactivates those groups, swaps the menus back, calls RefreshModel, then restores the full-body
 * framing. RefreshModel repaints the eight front-torso muscles with the stored colour and reframes
 * the torso.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class OpenBackFront : MonoBehaviour
{

    public GameObject MuscularMenu;
    public GameObject TorsoFrontMenu;
    public GameObject Human1;
    public GameObject Arm_L;
    public GameObject Arm_R;
    public GameObject Leg_L;
    public GameObject Leg_R;
    public GameObject Head;
    public GameObject Neck;
    public GameObject Torso_Back;
    public GameObject Torso_Deep;
    public GameObject Torso_Front;
    public GameObject Eyes;
    public GameObject Skeletal;

    public GameObject External_Oblique_L;
    public GameObject External_Oblique_R;
    public GameObject Internal_Oblique_L;
    public GameObject Internal_Oblique_R;
    public GameObject Pectoralis_L;
    public GameObject Pectoralis_R;

    public GameObject Rectus_Abdomini_L;
    public GameObject Rectus_Abdomini_R;
    /// <summary>
    /// Muscle colour written back by RefreshModel; it is assigned only in Start.
    /// </summary>
    Color mats;

    // Use this for initialization
    void Start ()
    {
        mats = new Color(0.815f, 0.735f, 0.642f, 1.0f);
    }
    /// <summary>
    /// Despite its name, this keeps Torso_Front active and hides Torso_Back and Torso_Deep.
    /// </summary>
    public void OpenTorsoBackModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Human1.SetActive(true);
        TorsoFrontMenu.SetActive(true);
        MuscularMenu.SetActive(false);
        Human1.transform.localPosition = new Vector3(0.1f, -6.4f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        // 0 keeps the camera's current field of view; any other value on RotateOBJ replaces it.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Head.SetActive(false);
        Arm_L.SetActive(false);
        Arm_R.SetActive(false);
        Leg_L.SetActive(false);
        Leg_R.SetActive(false);
        Neck.SetActive(false);
        Torso_Back.SetActive(false);
        Torso_Deep.SetActive(false);
        Torso_Front.SetActive(true);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
    }
    /// <summary>
    /// Skeletal is left inactive here, as OpenTorsoBackModel set it; only the muscular groups and
    /// eyes are turned back on.
    /// </summary>
    public void BackButton()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Head.SetActive(true);
        Arm_L.SetActive(true);
        Arm_R.SetActive(true);
        Leg_L.SetActive(true);
        Leg_R.SetActive(true);
        Neck.SetActive(true);
        Torso_Back.SetActive(true);
        Torso_Deep.SetActive(true);
        Torso_Front.SetActive(true);
        Eyes.SetActive(true);

        TorsoFrontMenu.SetActive(false);
        MuscularMenu.SetActive(true);
        // RefreshModel applies the torso framing (y = -6.4, scale 30); the transform set after it
        // replaces that framing with the full-body one (y = 8, scale 20).
        RefreshModel();
        Human1.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
    }
    /// <summary>
    /// Returns all eight muscles to mats, undoing any recolouring, and reframes the torso.
    /// </summary>
    public void RefreshModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        External_Oblique_L.GetComponent<Renderer>().material.color = mats;
        External_Oblique_R.GetComponent<Renderer>().material.color = mats;
        Internal_Oblique_L.GetComponent<Renderer>().material.color = mats;
        Internal_Oblique_R.GetComponent<Renderer>().material.color = mats;
        Pectoralis_L.GetComponent<Renderer>().material.color = mats;
        Pectoralis_R.GetComponent<Renderer>().material.color = mats;
        Rectus_Abdomini_L.GetComponent<Renderer>().material.color = mats;
        Rectus_Abdomini_R.GetComponent<Renderer>().material.color = mats;

        Human1.transform.localPosition = new Vector3(0.1f, -6.4f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        // GameObject.Find returns only active objects, so the label changes only while
        // TXTTorso_Front is active; underscores become spaces, giving "Torso Front".
        GameObject myTextObject = GameObject.Find("TXTTorso_Front");
        if (myTextObject != null)
        {
            Text my_text = myTextObject.GetComponent<Text>();
            string NewText = "Torso_Front";
            NewText = NewText.Replace("_", " ");
            my_text.text = NewText;
        }
    }
    // Update is called once per frame
    void Update () {
	
	}
}
