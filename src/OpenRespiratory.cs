/*
 * Opens and closes the respiratory-system view from the main menu. OpenRespiratoryModel frames
 * Human1 at scale 50 and keeps only the Respiratory group active of six groups. BackButton calls
 * RefreshModel, which reactivates the six respiratory parts and resets the TXTRespiratory label,
 * and then hides the model and the groups at the default framing.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenRespiratory : MonoBehaviour {
    public GameObject MainMenu;
    public GameObject RespiratoryMenu;

    public GameObject Human1;

    public GameObject Eyes;
    public GameObject Skeletal;
    public GameObject Muscular;
    public GameObject Digestive;
    public GameObject Reproductive;
    public GameObject Respiratory;

    public GameObject Diaphram;
    public GameObject Larynx;
    public GameObject Lung_L;
    public GameObject Lung_R;
    public GameObject Thyroid_Gland;
    public GameObject Trachea;

    // Start is called before the first frame update
    void Start() {

    }

    public void OpenRespiratoryModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);

        RespiratoryMenu.SetActive(true);
        MainMenu.SetActive(false);

        // Respiratory framing uses y -37.1 with scale 50, 2.5 times the default 20. RefreshModel
        // duplicates these values.
        Human1.transform.localPosition = new Vector3(0f, -37.1f, 2.7f);
        Human1.transform.localScale = new Vector3(50, 50, 50);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // Six groups are switched here, and Respiratory is the only one left active.
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Reproductive.SetActive(false);
        Digestive.SetActive(false);
        Respiratory.SetActive(true);

    }

    /// <summary>
    /// RefreshModel runs while Respiratory is still active. Its framing is then replaced by the
    /// default position and scale 20 once Human1 is hidden.
    /// </summary>
    public void BackButton() {
        Eyes.SetActive(false);

        RespiratoryMenu.SetActive(false);
        MainMenu.SetActive(true);
        RefreshModel();
        Human1.SetActive(false);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Digestive.SetActive(false);
        Reproductive.SetActive(false);
        Respiratory.SetActive(false);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }
    }

    /// <summary>
    /// Reactivates each of the six respiratory parts so the next open shows all of them.
    /// </summary>
    public void RefreshModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Diaphram.SetActive(true);
        Larynx.SetActive(true);
        Lung_L.SetActive(true);
        Lung_R.SetActive(true);
        Thyroid_Gland.SetActive(true);
        Trachea.SetActive(true);

        Human1.transform.localPosition = new Vector3(0f, -37.1f, 2.7f);
        Human1.transform.localScale = new Vector3(50, 50, 50);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // Find sees only active objects, so a missing or hidden TXTRespiratory skips the label.
        // "Respiratory" passes through Replace unchanged.
        GameObject temp = GameObject.Find("TXTRespiratory");
        if (temp != null) {
            Text text = temp.GetComponent<Text>();
            string samp = "Respiratory";
            samp = samp.Replace("_", " ");
            text.text = samp;
        }
    }

    // Update is called once per frame
    void Update() {

    }
}
