/*
 * Drives the right-hand close-up of the shared Human1 model and the return from it to the
 * right-arm view. RefreshModel clears the saved "Model" preference, switches the carpal,
 * metacarpal and phalanx groups on, repaints each listed hand bone with mats, poses Human1 for the
 * hand and resets the TXTHand label. BackButton switches the limb and trunk groups on, calls
 * RefreshModel, then hides all of them except Arm_R_1 and overrides the pose with the arm view.
 * mats is set in Start, which must run before any repaint.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenHand : MonoBehaviour {
    public GameObject ArmMenu, MenuAds, Human1;
    /// <summary>
    /// Neutral tint restored over bones that OpenModel has highlighted green.
    /// </summary>
    private Color mats;

    public GameObject Arm_L_1, Arm_R_1, Leg_L_1, Leg_R_1;

    public GameObject Skull, Spine, Ribcage;
    public GameObject Clavicle_R, Humerus_R, Radius_R, Scapula_R, Ulna_R;
    public GameObject Carpals_R, Capitate_R, Hamate_R, Lunate_R, Pisiform_R, Scaphoid_R, Trapezium_R, Trapezoid_R, Triquetral_R;
    public GameObject Metacarpals_R, Metacarpal_R1, Metacarpal_R2, Metacarpal_R3, Metacarpal_R4, Metacarpal_R5;
    public GameObject Phalanges_R, Distal_Phalanges_R, Distal_Phalanges_R1, Distal_Phalanges_R2, Distal_Phalanges_R3, Distal_Phalanges_R4, Distal_Phalanges_R5, Intermediate_Phalanges_R, Intermediate_Phalanges_R2, Intermediate_Phalanges_R3, Intermediate_Phalanges_R4, Intermediate_Phalanges_R5, Proximal_Phalanges_R, Proximal_Phalanges_R1, Proximal_Phalanges_R2, Proximal_Phalanges_R3, Proximal_Phalanges_R4, Proximal_Phalanges_R5;

    // Use this for initialization
    void Start() {
        mats = new Color(0.815f, 0.735f, 0.642f, 1f); 
    }

    /// <summary>
    /// Shows MenuAds only; neither the model nor the preference is touched.
    /// </summary>
    public void OpenArmMenu() {
        MenuAds.SetActive(true);
    }

    public void BackButton() {
        // Every limb and trunk group and each right-arm bone is switched on first. The hiding
        // further down then leaves Arm_R_1 as the only limb or trunk group still active.
        Human1.SetActive(true);
        Arm_R_1.SetActive(true);
        Arm_L_1.SetActive(true);
        Leg_L_1.SetActive(true);
        Leg_R_1.SetActive(true);
        Ribcage.SetActive(true);
        Clavicle_R.SetActive(true);
        Humerus_R.SetActive(true);
        Radius_R.SetActive(true);
        Scapula_R.SetActive(true);
        Ulna_R.SetActive(true);
        // RefreshModel also sets the hand pose and the camera field of view, but both are
        // overwritten below. Only its recolouring, group activation, label and preference reset
        // remain.
        RefreshModel();

        Skull.SetActive(true);
        Spine.SetActive(true);

        ArmMenu.SetActive(true);
        // Skull and Spine, switched on just above, end inactive here.
        Arm_L_1.SetActive(false); Leg_L_1.SetActive(false); Leg_R_1.SetActive(false);
        Ribcage.SetActive(false); Skull.SetActive(false); Spine.SetActive(false);

        // Arm view: position (-8.1, -14.6, 2.7), scale 30, no rotation. It replaces the hand
        // close-up pose.
        Human1.transform.localPosition = new Vector3(-8.1f, -14.6f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
    }

    public void RefreshModel()
    {
        // Overwrites, with an empty string, the "Model" key that OpenModel.PlayVoice fills with a
        // button's GameObject name.
        PlayerPrefs.SetString("Model", string.Empty);
        // Each group is switched on and its bones are then repainted with mats, which undoes the
        // green highlight OpenModel gives a selected part.
        Carpals_R.SetActive(true);
        Capitate_R.GetComponent<Renderer>().material.color = mats;
        Hamate_R.GetComponent<Renderer>().material.color = mats;
        Lunate_R.GetComponent<Renderer>().material.color = mats;
        Pisiform_R.GetComponent<Renderer>().material.color = mats;
        Scaphoid_R.GetComponent<Renderer>().material.color = mats;
        Trapezium_R.GetComponent<Renderer>().material.color = mats;
        Trapezoid_R.GetComponent<Renderer>().material.color = mats;
        Triquetral_R.GetComponent<Renderer>().material.color = mats;
        Metacarpals_R.SetActive(true);
        Metacarpal_R1.GetComponent<Renderer>().material.color = mats;
        Metacarpal_R2.GetComponent<Renderer>().material.color = mats;
        Metacarpal_R3.GetComponent<Renderer>().material.color = mats;
        Metacarpal_R4.GetComponent<Renderer>().material.color = mats;
        Metacarpal_R5.GetComponent<Renderer>().material.color = mats;
        Phalanges_R.SetActive(true);
        Distal_Phalanges_R.SetActive(true);
        Distal_Phalanges_R1.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanges_R2.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanges_R3.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanges_R4.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanges_R5.GetComponent<Renderer>().material.color = mats;
        Intermediate_Phalanges_R.SetActive(true);
        Intermediate_Phalanges_R2.GetComponent<Renderer>().material.color = mats;
        Intermediate_Phalanges_R3.GetComponent<Renderer>().material.color = mats;
        Intermediate_Phalanges_R4.GetComponent<Renderer>().material.color = mats;
        Intermediate_Phalanges_R5.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanges_R.SetActive(true);
        Proximal_Phalanges_R1.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanges_R2.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanges_R3.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanges_R4.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanges_R5.GetComponent<Renderer>().material.color = mats;

        Human1.SetActive(true);
        // Hand close-up: position (-44, -64, 2.7), scale 100, no rotation.
        Human1.transform.localPosition = new Vector3(-44f, -64f, 2.7f);
            Human1.transform.localScale = new Vector3(100,100,100);
       Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

        // GameObject.Find sees only active objects, so a hidden or missing label is skipped.
        GameObject TXTobject = GameObject.Find("TXTHand");
        if (TXTobject != null) {
            Text text = TXTobject.GetComponent<Text>();
            string tmp = "Hand";
            tmp = tmp.Replace("_", " ");
            text.text = tmp;
        }
    }

    // Update is called once per frame
    void Update() {
    }
}
