/*
 * Drives the right-foot close-up of the shared Human1 model and the return from it to the
 * right-leg view. RefreshModel switches the foot bone groups on, repaints each listed foot bone
 * with mats, moves Human1 to a fixed close-up pose and resets the TXTFeet label. BackButton calls
 * RefreshModel first, then overrides the pose and the visible groups for the leg view. mats is
 * filled in Start, so neither method should run before Start; until then it holds Unity's default
 * Color, transparent black.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenFeet : MonoBehaviour {
    public GameObject LegMenu, Human1, MenuAds;
    /// <summary>
    /// Tint written back over bones that OpenModel has painted green.
    /// </summary>
    private Color mats ;

    public GameObject Arm_L_1, Arm_R_1, Leg_L_1, Leg_R_1;

    public GameObject Skull, Spine, Ribcage;
    public GameObject Femur_R, Fibula_R, Ilium_R, Patella_R, Tibia_R;
    public GameObject Feet_R;
    public GameObject Metatarsals_R, Metatarsal_R1, Metatarsal_R2, Metatarsal_R3, Metatarsal_R4, Metatarsal_R5;
    public GameObject Phalanges_R_1, Distal_Phalanges_R_1, Distal_Phalanx_R1, Distal_Phalanx_R2, Distal_Phalanx_R4, Distal_Phalanx_R5, Distal_Phalanx_R6, Middle_Phalanges_R, Middle_Phalanx_R2, Middle_Phalanx_R3, Middle_Phalanx_R4, Middle_Phalanx_R5, Proximal_Phalanges_R_1, Proximal_Phalanx_R1, Proximal_Phalanx_R2, Proximal_Phalanx_R3, Proximal_Phalanx_R4, Proximal_Phalanx_R5;
    public GameObject Tarsals_R, Calcaneus_R, Cuboid_R, Intermediate_Cuneiform_R, Laterial_Cuneiform_R, Medial_Cuneiform_R, Navicular_R, Talus_R;
    // Use this for initialization
    void Start() {
        mats = new Color(0.815f, 0.735f, 0.642f, 1f); 
    }

    /// <summary>
    /// Only shows MenuAds; the model and its pose stay as they are.
    /// </summary>
    public void OpenFeetMenu() {
        MenuAds.SetActive(true);
    }

    /// <summary>
    /// RefreshModel must stay ahead of the steps below: it sets the foot close-up pose and label,
    /// and those steps then overwrite the pose and the visible groups.
    /// </summary>
    public void BackButton() {
        RefreshModel();
        Skull.SetActive(true);
        Spine.SetActive(true);

        LegMenu.SetActive(true);
        Femur_R.SetActive(true);
        Fibula_R.SetActive(true);
        Ilium_R.SetActive(true);
        Patella_R.SetActive(true);
        Tibia_R.SetActive(true);

        // The later calls decide the final state: Skull and Spine, switched on above, end
        // inactive, and of the groups set here only Leg_R_1 is left active.
        Arm_L_1.SetActive(false); Leg_L_1.SetActive(false); Leg_R_1.SetActive(true);
        Ribcage.SetActive(false); Skull.SetActive(false); Spine.SetActive(false);

        // This is the same pose OpenLeg uses for its leg view: position (0.2, 12.1, 2.7), uniform
        // scale 30, no rotation.
        Human1.transform.localPosition = new Vector3(0.2f, 12.1f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        // A RotateOBJ fieldOfView of 0 leaves the main camera's current field of view unchanged;
        // any other value replaces it.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
    }
    public void RefreshModel()
    {
        // Each parent group is switched on before its bones are repainted, so a group hidden
        // earlier shows again in the neutral tint.
        Feet_R.SetActive(true);
        Metatarsals_R.SetActive(true);
        Metatarsal_R1.GetComponent<Renderer>().material.color = mats;
        Metatarsal_R2.GetComponent<Renderer>().material.color = mats;
        Metatarsal_R3.GetComponent<Renderer>().material.color = mats;
        Metatarsal_R4.GetComponent<Renderer>().material.color = mats;
        Metatarsal_R5.GetComponent<Renderer>().material.color = mats;
        Phalanges_R_1.SetActive(true);
        Distal_Phalanges_R_1.SetActive(true);
        Distal_Phalanx_R1.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanx_R2.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanx_R4.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanx_R5.GetComponent<Renderer>().material.color = mats;
        Distal_Phalanx_R6.GetComponent<Renderer>().material.color = mats;
        Middle_Phalanges_R.SetActive(true);
        Middle_Phalanx_R2.GetComponent<Renderer>().material.color = mats;
        Middle_Phalanx_R3.GetComponent<Renderer>().material.color = mats;
        Middle_Phalanx_R4.GetComponent<Renderer>().material.color = mats;
        Middle_Phalanx_R5.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanges_R_1.SetActive(true);
        Proximal_Phalanx_R1.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanx_R2.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanx_R3.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanx_R4.GetComponent<Renderer>().material.color = mats;
        Proximal_Phalanx_R5.GetComponent<Renderer>().material.color = mats;
        Tarsals_R.SetActive(true);
        Calcaneus_R.GetComponent<Renderer>().material.color = mats;
        Cuboid_R.GetComponent<Renderer>().material.color = mats;
        Intermediate_Cuneiform_R.GetComponent<Renderer>().material.color = mats;
        Laterial_Cuneiform_R.GetComponent<Renderer>().material.color = mats;
        Medial_Cuneiform_R.GetComponent<Renderer>().material.color = mats;
        Navicular_R.GetComponent<Renderer>().material.color = mats;
        Talus_R.GetComponent<Renderer>().material.color = mats;

        Human1.SetActive(true);
        // In the close-up pose the scale is 200, against 30 in the leg view. Setting
        // localEulerAngles replaces the whole rotation, so any earlier turn of the model is
        // discarded.
        Human1.transform.localPosition = new Vector3(-30f, 26f, -7.398748f);
        Human1.transform.localScale = new Vector3(200f, 200f, 200f);
        Human1.transform.localEulerAngles = new Vector3(28.738f, 31.902f, 0);

        // GameObject.Find returns only active objects, so the label is reset only while it sits in
        // an active hierarchy; otherwise this step is skipped.
        GameObject TXTobject = GameObject.Find("TXTFeet");
        if (TXTobject != null) {
            Text text = TXTobject.GetComponent<Text>();
            string tmp = "Feet";
            tmp = tmp.Replace("_", " ");
            text.text = tmp;
        }
    }

    // Update is called once per frame
    void Update() {
    }
}
