/*
 * Switches the skeletal view to a close-up of the ribcage and back, through public handlers meant
 * for UI buttons. OpenRibsModel frames Human1 at scale 50, hides the limbs, skull and spine, and
 * swaps the skeletal menu for the ribs menu. BackButton reactivates those parts and calls
 * RefreshModel, then restores the default framing. RefreshModel reapplies the rib framing,
 * recolors 27 rib-area renderers with one base color, reactivates both rib-side parents and sets
 * the TXTRibs label. The base color is only assigned in Start, so RefreshModel must not run before
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenRibs : MonoBehaviour {
    public GameObject RibsMenu;
    public GameObject SkeletalMenu;

    public GameObject Human1;

    /// <summary>
    /// Base color shared by the costal cartilages, the sternum and all 24 ribs. RefreshModel writes
    /// it to undo any recoloring.
    /// </summary>
    private Color mats;

    public GameObject Arm_L_1;
    public GameObject Arm_R_1;
    public GameObject Leg_L_1;
    public GameObject Leg_R_1;

    public GameObject Skull;
    public GameObject Spine;
    public GameObject Ribcage;

    public GameObject Costal_Cartilage_L;
    public GameObject Costal_Cartilage_R;
    public GameObject Sternum;
    public GameObject Ribs_L;
    public GameObject Rib_L1;
    public GameObject Rib_L2;
    public GameObject Rib_L3;
    public GameObject Rib_L4;
    public GameObject Rib_L5;
    public GameObject Rib_L6;
    public GameObject Rib_L7;
    public GameObject Rib_L8;
    public GameObject Rib_L9;
    public GameObject Rib_L10;
    public GameObject Rib_L11;
    public GameObject Rib_L12;
    public GameObject Ribs_R;
    public GameObject Rib_R1;
    public GameObject Rib_R2;
    public GameObject Rib_R3;
    public GameObject Rib_R4;
    public GameObject Rib_R5;
    public GameObject Rib_R6;
    public GameObject Rib_R7;
    public GameObject Rib_R8;
    public GameObject Rib_R9;
    public GameObject Rib_R10;
    public GameObject Rib_R11;
    public GameObject Rib_R12;

    // Start is called before the first frame update
    void Start() {
        // Default Color has zero alpha, so assigning the base color here is what makes recolored
        // parts opaque.
        mats = new Color(0.815f, 0.735f, 0.642f, 1f);
    }

    public void OpenRibsModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);
        // Rib framing uses y -40.1 with scale 50, 2.5 times the default 20. RefreshModel repeats
        // these values exactly.
        Human1.transform.localPosition = new Vector3(0.2f, -40.1f, 2.7f);
        Human1.transform.localScale = new Vector3(50, 50, 50);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // Only Ribcage stays active among these skeletal parts while the ribs menu is open.
        Arm_L_1.SetActive(false);
        Arm_R_1.SetActive(false);
        Leg_L_1.SetActive(false);
        Leg_R_1.SetActive(false);

        Skull.SetActive(false);
        Spine.SetActive(false);
        Ribcage.SetActive(true);

        RibsMenu.SetActive(true);
        SkeletalMenu.SetActive(false);

    }

    /// <summary>
    /// All seven parts hidden by OpenRibsModel are reactivated before RefreshModel runs. The rib
    /// framing it applies is then overwritten by the default position and scale 20.
    /// </summary>
    public void BackButton() {
        Arm_L_1.SetActive(true);
        Arm_R_1.SetActive(true);
        Leg_L_1.SetActive(true);
        Leg_R_1.SetActive(true);

        Skull.SetActive(true);
        Spine.SetActive(true);
        Ribcage.SetActive(true);

        RefreshModel();

        RibsMenu.SetActive(false);
        SkeletalMenu.SetActive(true);
        Human1.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20,20,20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }
    }

    /// <summary>
    /// Unlike the other refresh methods, this one also activates Human1 itself and reframes it
    /// before recoloring.
    /// </summary>
    public void RefreshModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.2f, -40.1f, 2.7f);
        Human1.transform.localScale = new Vector3(50, 50, 50);
        Human1.transform.localRotation = Quaternion.identity;
        if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }


        // Costal cartilages and sternum take the base color too, so the whole ribcage shares one
        // tone.
        Costal_Cartilage_L.GetComponent<Renderer>().material.color = mats;
        Costal_Cartilage_R.GetComponent<Renderer>().material.color = mats;
        Sternum.GetComponent<Renderer>().material.color = mats;

        // Each side's parent object is reactivated, and each of its 12 ribs gets the base color.
        // That gives 27 renderers in all, counting the three above.
        Ribs_L.SetActive(true);
        Rib_L1.GetComponent<Renderer>().material.color = mats;
        Rib_L2.GetComponent<Renderer>().material.color = mats;
        Rib_L3.GetComponent<Renderer>().material.color = mats;
        Rib_L4.GetComponent<Renderer>().material.color = mats;
        Rib_L5.GetComponent<Renderer>().material.color = mats;
        Rib_L6.GetComponent<Renderer>().material.color = mats;
        Rib_L7.GetComponent<Renderer>().material.color = mats;
        Rib_L8.GetComponent<Renderer>().material.color = mats;
        Rib_L9.GetComponent<Renderer>().material.color = mats;
        Rib_L10.GetComponent<Renderer>().material.color = mats;
        Rib_L11.GetComponent<Renderer>().material.color = mats;
        Rib_L12.GetComponent<Renderer>().material.color = mats;
        Ribs_R.SetActive(true);
        Rib_R1.GetComponent<Renderer>().material.color = mats;
        Rib_R2.GetComponent<Renderer>().material.color = mats;
        Rib_R3.GetComponent<Renderer>().material.color = mats;
        Rib_R4.GetComponent<Renderer>().material.color = mats;
        Rib_R5.GetComponent<Renderer>().material.color = mats;
        Rib_R6.GetComponent<Renderer>().material.color = mats;
        Rib_R7.GetComponent<Renderer>().material.color = mats;
        Rib_R8.GetComponent<Renderer>().material.color = mats;
        Rib_R9.GetComponent<Renderer>().material.color = mats;
        Rib_R10.GetComponent<Renderer>().material.color = mats;
        Rib_R11.GetComponent<Renderer>().material.color = mats;
        Rib_R12.GetComponent<Renderer>().material.color = mats;

        // The label object is named TXTRibs but shows "Ribcage". Replace leaves that text
        // unchanged, and a missing or inactive label is skipped.
        GameObject temp = GameObject.Find("TXTRibs");
        if (temp != null) {
            Text text = temp.GetComponent<Text>();
            string samp = "Ribcage";
            samp = samp.Replace("_", " ");
            text.text = samp;
        }
    }

    // Update is called once per frame
    void Update() {

    }


}
