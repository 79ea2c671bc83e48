/*
 * Returns from the skull view to the main menu, or re-frames and restores the skull view in place.
 * Both public methods work on scene objects set in the inspector. They reset Human1's local
 * transform, copy a nonzero field of view from its RotateOBJ component to the main camera,
 * reactivate parts and clear the "Model" preference.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
public class BackSkull : MonoBehaviour {

    public GameObject MainMenu;
    public GameObject MenuSkull;
    public GameObject Human1;
    public GameObject Skulls;
    public GameObject Skull;
    public GameObject Mandible;
    public GameObject Teeth;
    public GameObject Arm_L_1;
    public GameObject Arm_R_1;
    public GameObject Leg_L_1;
    public GameObject Leg_R_1;
    public GameObject Spine;
    public GameObject Ribcage;

    // Use this for initialization
    void Start () {
	
	}
    /// <summary>
    /// Restores the full-body framing (scale 20, y = 8) and reactivates every skull and body group
    /// before swapping MenuSkull for MainMenu, so the main menu opens on a whole figure.
    /// </summary>
    public void BackButton()
    {
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        // A fieldOfView of 0 leaves the camera as it is; any other value replaces the main
        // camera's current one.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Skull.SetActive(true);
        Mandible.SetActive(true);
        Teeth.SetActive(true);
        Skulls.SetActive(true);
        Arm_L_1.SetActive(true);
        Arm_R_1.SetActive(true);
        Leg_L_1.SetActive(true);
        Leg_R_1.SetActive(true);
        Spine.SetActive(true);
        Ribcage.SetActive(true);
        PlayerPrefs.SetString("Model", string.Empty);
        MenuSkull.SetActive(false);
        MainMenu.SetActive(true);
    }
    /// <summary>
    /// Re-frames the head at scale 100 with y = -139 and reactivates the four skull parts, leaving
    /// the menus and the other body groups untouched.
    /// </summary>
    public void RefreshModel()
    {
        Human1.transform.localPosition = new Vector3(0.05339149f, -139f, 2.7f);
        Human1.transform.localScale = new Vector3(100f, 100f, 100f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Skull.SetActive(true);
        Mandible.SetActive(true);
        Teeth.SetActive(true);
        Skulls.SetActive(true);

        GameObject myTextObject = GameObject.Find("TXTSkull");
        if (myTextObject != null)
        {
            Text my_text = myTextObject.GetComponent<Text>();
            string NewText = "Skull";
            NewText = NewText.Replace("_", " ");
            my_text.text = NewText;
        }

        PlayerPrefs.SetString("Model", string.Empty);
    }
    // Update is called once per frame
    void Update () {
	
	}
}
