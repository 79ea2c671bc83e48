/*
 * Opens and closes the nervous-system view from the main menu. OpenNervousModel shows Human1 at
 * the default framing and leaves only the Nervous group active among nine system groups.
 * BackButton first calls RefreshModel, which reactivates all 16 nerve objects and resets the
 * TXTNervous label. It then hides Human1 and every system group, so the main menu returns with no
 * model shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenNervous : MonoBehaviour {
    public GameObject MainMenu;
    public GameObject NervousMenu;

    public GameObject Human1;

    public GameObject Eyes;
    public GameObject Skeletal;
    public GameObject Muscular;
    public GameObject Digestive;
    public GameObject Reproductive;
    public GameObject Respiratory;
    public GameObject Urinary;
    public GameObject Cardiovascular;
    public GameObject Nervous;

    public GameObject Autonomic;
    public GameObject Central;
    public GameObject Spinal_Cord;
    public GameObject Peripheral;
    public GameObject Cervical_Nerves_L;
    public GameObject Cervical_Nerves_R;
    public GameObject Coccygeal_Nerve_L;
    public GameObject Coccygeal_Nerve_R;
    public GameObject Facial_Nerves_L;
    public GameObject Facial_Nerves_R;
    public GameObject Lumbar_Nerves_L;
    public GameObject Lumbar_Nerves_R;
    public GameObject Sacral_Nerves_L;
    public GameObject Sacral_Nerves_R;
    public GameObject Thoracic_Nerves_L;
    public GameObject Thoracic_Nerves_R;

    // Start is called before the first frame update
    void Start() {

    }

    public void OpenNervousModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);

        NervousMenu.SetActive(true);
        MainMenu.SetActive(false);

        // This view does not zoom. It uses the same position and scale 20 that BackButton
        // restores.
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // Nine system groups are switched here, and Nervous is the only one left on.
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Reproductive.SetActive(false);
        Digestive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        Cardiovascular.SetActive(false);
        Nervous.SetActive(true);

    }

    /// <summary>
    /// The menus are switched before RefreshModel runs. Its label lookup can therefore only find
    /// TXTNervous if that object is still active after the switch.
    /// </summary>
    public void BackButton() {
        Eyes.SetActive(false);

        NervousMenu.SetActive(false);
        MainMenu.SetActive(true);
        RefreshModel();
        // Human1 and every group are hidden after RefreshModel. Because of that, the reactivated
        // nerve parts only become visible on the next OpenNervousModel call.
        Human1.SetActive(false);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Digestive.SetActive(false);
        Reproductive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        Cardiovascular.SetActive(false);
        Nervous.SetActive(false);
        // Resetting the transform while Human1 is hidden means the next view starts from the
        // default pose and rotation.
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }
    }

    public void RefreshModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        // Reactivates all 16 nerve objects, the four top-level groups plus six left/right nerve
        // pairs.
        Autonomic.SetActive(true);
        Central.SetActive(true);
        Spinal_Cord.SetActive(true);
        Peripheral.SetActive(true);
        Cervical_Nerves_L.SetActive(true);
        Cervical_Nerves_R.SetActive(true);
        Coccygeal_Nerve_L.SetActive(true);
        Coccygeal_Nerve_R.SetActive(true);
        Facial_Nerves_L.SetActive(true);
        Facial_Nerves_R.SetActive(true);
        Lumbar_Nerves_L.SetActive(true);
        Lumbar_Nerves_R.SetActive(true);
        Sacral_Nerves_L.SetActive(true);
        Sacral_Nerves_R.SetActive(true);
        Thoracic_Nerves_L.SetActive(true);
        Thoracic_Nerves_R.SetActive(true);

        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // The label lookup is skipped if no active TXTNervous exists. "Nervous" has no underscore,
        // so the text is unchanged by Replace.
        GameObject temp = GameObject.Find("TXTNervous");
        if (temp != null) {
            Text text = temp.GetComponent<Text>();
            string samp = "Nervous";
            samp = samp.Replace("_", " ");
            text.text = samp;
        }
    }

    // Update is called once per frame
    void Update() {

    }
}
