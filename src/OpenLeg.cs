/*
 * Switches the shared Human1 model between the full-skeleton view and a right-leg view.
 * OpenLegModel hides the other limb and trunk groups, poses Human1 for the leg and swaps
 * SkeletalMenu for LegMenu. BackButton restores all the groups and calls RefreshModel, which
 * repaints the five leg bones and resets the TXTLeg label; it then swaps the menus back and poses
 * the full body. mats is set in Start and must be ready before RefreshModel repaints.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenLeg : MonoBehaviour {
    public GameObject LegMenu, SkeletalMenu, Human1;
    public GameObject Arm_L_1, Arm_R_1, Leg_L_1, Leg_R_1;

    public GameObject Skull, Spine, Ribcage;
    public GameObject Femur_R, Fibula_R, Ilium_R, Patella_R, Tibia_R;
    private Color mats ;
    // Use this for initialization
    void Start() {
        mats = new Color(0.815f, 0.735f, 0.642f, 1f); 
    }

    public void OpenLegModel() {
        // Clears the "Model" key that OpenModel.PlayVoice sets, as RefreshModel also does.
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.2f, 12.1f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

        Arm_L_1.SetActive(false); Arm_R_1.SetActive(false); Leg_L_1.SetActive(false); Leg_R_1.SetActive(true);
        Skull.SetActive(false); Spine.SetActive(false);
        Ribcage.SetActive(false);

        LegMenu.SetActive(true);
        SkeletalMenu.SetActive(false);
    }

    public void BackButton() {
        // All groups are switched back on so the full skeleton shows after returning.
        Arm_L_1.SetActive(true); Arm_R_1.SetActive(true); Leg_L_1.SetActive(true); Leg_R_1.SetActive(true);
        Skull.SetActive(true); Spine.SetActive(true);
        Ribcage.SetActive(true);

        // This call runs while LegMenu is still active. GameObject.Find skips inactive objects, so
        // a TXTLeg label inside that menu is found only before the menu is hidden below. The leg
        // pose RefreshModel sets is overwritten right after.
        RefreshModel();

        LegMenu.SetActive(false);
        SkeletalMenu.SetActive(true);
        Human1.SetActive(true);
        // Full-body pose, the same one OpenMuscular uses: position (0.053, 8, 2.7), scale 20, no
        // rotation.
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
    }

    public void RefreshModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);

        Femur_R.GetComponent<Renderer>().material.color = mats;
        Fibula_R.GetComponent<Renderer>().material.color = mats;
        Ilium_R.GetComponent<Renderer>().material.color = mats;
        Patella_R.GetComponent<Renderer>().material.color = mats;
        Tibia_R.GetComponent<Renderer>().material.color = mats;

        Human1.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.2f, 12.1f, 2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

        GameObject TXTobject = GameObject.Find("TXTLeg");
        if (TXTobject != null) {
            Text text = TXTobject.GetComponent<Text>();
            string tmp = "Leg";
            tmp = tmp.Replace("_", " ");
            text.text = tmp;
        }
    }

    // Update is called once per frame
    void Update() {
    }
}
