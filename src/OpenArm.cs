/*
 * Switches the skeletal view to a right-arm close-up and back. OpenArmMenu hides every skeletal
 * group but Arm_R_1 and frames Human1 at scale 30. RefreshModel repaints the five right-arm bones
 * with the stored bone colour and reapplies that framing. BackButton reactivates all groups, calls
 * RefreshModel, then overrides the framing with the full-body one. Each method clears the "Model"
 * preference first.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
public class OpenArm : MonoBehaviour {
    
    public GameObject ArmMenu;
    public GameObject SkeletalMenu;
    public GameObject Human1;
    public GameObject Skeletal;
    /// <summary>
    /// Bone colour that RefreshModel paints back onto the arm bones; it is set once in Start and
    /// not changed afterwards.
    /// </summary>
    Color mats;
    public GameObject Arm_L_1;
    public GameObject Arm_R_1;
    public GameObject Leg_L_1;
    public GameObject Leg_R_1;
    public GameObject Skull;
    public GameObject Spine;
    public GameObject Ribcage;
    public GameObject Clavicle_R;
    public GameObject Humerus_R;
    public GameObject Radius_R;
    public GameObject Scapula_R;
    public GameObject Ulna_R;

    // Use this for initialization
    void Start () {
        mats = new Color(0.815f, 0.735f, 0.642f, 1.0f);
    }
    public void OpenArmMenu()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Human1.SetActive(true);
        ArmMenu.SetActive(true);
        Human1.transform.localPosition = new Vector3(-8.1f, -14.6f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        // A nonzero fieldOfView on Human1's RotateOBJ overrides the main camera; 0 keeps the
        // camera's current value.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Arm_R_1.SetActive(true);
        Arm_L_1.SetActive(false);
        Leg_L_1.SetActive(false);
        Leg_R_1.SetActive(false);
        Ribcage.SetActive(false);
        Skull.SetActive(false);
        Spine.SetActive(false);
        SkeletalMenu.SetActive(false);
        ArmMenu.SetActive(true);
    }
    /// <summary>
    /// Restores the whole skeleton, the Skeletal group and the skeletal menu.
    /// </summary>
    public void BackButton()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Skeletal.SetActive(true);

        Arm_R_1.SetActive(true);
        Arm_L_1.SetActive(true);
        Leg_L_1.SetActive(true);
        Leg_R_1.SetActive(true);
        Ribcage.SetActive(true);

        
        // RefreshModel sets the arm framing, so the full-body transform below must come after this
        // call, or the figure would stay at scale 30 and offset to x = -8.1.
        RefreshModel();
        Skull.SetActive(true);
        Spine.SetActive(true);
        ArmMenu.SetActive(false);
        SkeletalMenu.SetActive(true);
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
    /// Undoes any recolouring of the right-arm bones by painting each with mats, then re-frames the
    /// arm. It sets the TXTArm label to "Arm" only if that object is active, since GameObject.Find
    /// returns active objects only.
    /// </summary>
    public void RefreshModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Clavicle_R.GetComponent<Renderer>().material.color = mats;
        Humerus_R.GetComponent<Renderer>().material.color = mats;
        Radius_R.GetComponent<Renderer>().material.color = mats;
        Scapula_R.GetComponent<Renderer>().material.color = mats;
        Ulna_R.GetComponent<Renderer>().material.color = mats;
        Human1.transform.localPosition = new Vector3(-8.1f, -14.6f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        GameObject myTextObject = GameObject.Find("TXTArm");
        if (myTextObject != null)
        {
            Text my_text = myTextObject.GetComponent<Text>();
            string NewText = "Arm";
            NewText = NewText.Replace("_", " ");
            my_text.text = NewText;
        }
    }
    // Update is called once per frame
    void Update () {
	
	}
}
