/*
 * Switches the shared human model between the full muscular view and a close-up of the neck,
 * through public handlers meant for UI buttons. OpenNeckModel shows the neck menu, hides every
 * body region except Neck, and frames Human1 at three times the default scale. BackButton
 * reactivates the regions and calls RefreshModel, then puts Human1 back at the default framing.
 * RefreshModel clears the "Model" PlayerPrefs key, restores each neck muscle to one base color and
 * resets the TXTMuscularNeck label. The base color is only assigned in Start, so a RefreshModel
 * call before Start paints with the default Color value.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenMuscularNeck : MonoBehaviour {
    public GameObject MuscularMenu;
    public GameObject NeckMenu;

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

    /// <summary>
    /// Base color that RefreshModel writes into each neck muscle's material, so any color change
    /// made earlier is undone.
    /// </summary>
    private Color mats;

    public GameObject Hyoid;
    public GameObject Levator_Scapulaes_L;
    public GameObject Levator_Scapulaes_R;
    public GameObject Mylohyoid_L;
    public GameObject Mylohyoid_R;
    public GameObject Omohyoid_L;
    public GameObject Omohyoid_R;
    public GameObject Platysma_L;
    public GameObject Platysma_R;
    public GameObject Scalenus_Midius_L;
    public GameObject Scalenus_Midius_R;
    public GameObject Semispinalis_Capitis_L;
    public GameObject Semispinalis_Capitis_R;
    public GameObject Splenius_Capitis_L;
    public GameObject Splenius_Capitis_R;
    public GameObject Sternocleidomastoid_L;
    public GameObject Sternocleidomastoid_R;
    public GameObject Sternohyoid_L;
    public GameObject Sternohyoid_R;

    // Start is called before the first frame update
    void Start() {
        mats = new Color(0.815f, 0.735f, 0.642f, 1f);
    }

    public void OpenNeckModel() {
        // The "Model" key is cleared on every path through this class, since BackButton also
        // reaches RefreshModel.
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);

        NeckMenu.SetActive(true);
        MuscularMenu.SetActive(false);

        // Neck framing puts the model at y -56.8 with scale 60, three times the scale 20 that
        // BackButton uses. RefreshModel repeats these exact values, so change both places
        // together.
        Human1.transform.localPosition = new Vector3(0.3f, -56.8f, 2.7f);
        Human1.transform.localScale = new Vector3(60, 60, 60);
        Human1.transform.localRotation = Quaternion.identity;
        // The camera takes RotateOBJ's field of view only when it is nonzero. A zero leaves the
        // current camera setting as it is.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // Of the region objects, only Neck stays active here, and Skeletal is hidden as well.
        Head.SetActive(false);
        Arm_L.SetActive(false);
        Arm_R.SetActive(false);
        Leg_L.SetActive(false);
        Leg_R.SetActive(false);
        Neck.SetActive(true);
        Torso_Back.SetActive(false);
        Torso_Deep.SetActive(false);
        Torso_Front.SetActive(false);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);

    }

    /// <summary>
    /// RefreshModel runs after the regions are reactivated and moves Human1 to the neck framing.
    /// The lines after it then overwrite that with the default position (0.053, 8, 2.7) and scale
    /// 20, so the default framing is the one that remains.
    /// </summary>
    public void BackButton() {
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

        NeckMenu.SetActive(false);
        MuscularMenu.SetActive(true);
        RefreshModel();
        Human1.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }
    }

    /// <summary>
    /// Restores the neck muscles by resetting each renderer's material color to the stored base
    /// color. It then reapplies the neck framing and the label.
    /// </summary>
    public void RefreshModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Hyoid.GetComponent<Renderer>().material.color = mats;
        Levator_Scapulaes_L.GetComponent<Renderer>().material.color = mats;
        Levator_Scapulaes_R.GetComponent<Renderer>().material.color = mats;
        Mylohyoid_L.GetComponent<Renderer>().material.color = mats;
        Mylohyoid_R.GetComponent<Renderer>().material.color = mats;
        Omohyoid_L.GetComponent<Renderer>().material.color = mats;
        Omohyoid_R.GetComponent<Renderer>().material.color = mats;
        // The Platysma pair is reactivated rather than recolored.
        Platysma_L.SetActive(true);
        Platysma_R.SetActive(true);
        Scalenus_Midius_L.GetComponent<Renderer>().material.color = mats;
        Scalenus_Midius_R.GetComponent<Renderer>().material.color = mats;
        Semispinalis_Capitis_L.GetComponent<Renderer>().material.color = mats;
        Semispinalis_Capitis_R.GetComponent<Renderer>().material.color = mats;
        Splenius_Capitis_L.GetComponent<Renderer>().material.color = mats;
        Splenius_Capitis_R.GetComponent<Renderer>().material.color = mats;
        Sternocleidomastoid_L.GetComponent<Renderer>().material.color = mats;
        Sternocleidomastoid_R.GetComponent<Renderer>().material.color = mats;
        Sternohyoid_L.GetComponent<Renderer>().material.color = mats;
        Sternohyoid_R.GetComponent<Renderer>().material.color = mats;

        Human1.transform.localPosition = new Vector3(0.3f, -56.8f, 2.7f);
        Human1.transform.localScale = new Vector3(60, 60, 60);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // GameObject.Find only returns active objects and gives null otherwise, so the label
        // update is skipped when TXTMuscularNeck is inactive or missing. "Neck" has no underscore,
        // so Replace leaves it as "Neck".
        GameObject temp = GameObject.Find("TXTMuscularNeck");
        if (temp != null) {
            Text text = temp.GetComponent<Text>();
            string samp = "Neck";
            samp = samp.Replace("_", " ");
            text.text = samp;
        }
    }

    // Update is called once per frame
    void Update() {

    }
}
