/*
 * Opens and closes the reproductive-system view from the main menu. OpenReproductiveModel zooms
 * Human1 in and leaves only the Reproductive group active of the five groups it controls.
 * BackButton calls RefreshModel, which reactivates all 16 reproductive parts, reapplies the zoom
 * and resets the TXTReproductive label. BackButton then hides Human1 and the groups and restores
 * the default framing for the next view.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenReproductive : MonoBehaviour {
    public GameObject MainMenu;
    public GameObject ReproductiveMenu;

    public GameObject Human1;

    public GameObject Eyes;
    public GameObject Skeletal;
    public GameObject Muscular;
    public GameObject Digestive;
    public GameObject Reproductive;

    public GameObject Bulbourethral_Gland_L;
    public GameObject Bulbourethral_Gland_R;
    public GameObject Copus_Cavernosum_L;
    public GameObject Copus_Cavernosum_R;
    public GameObject Copus_Spongiosum;
    public GameObject Epididymis_L;
    public GameObject Epididymis_R;
    public GameObject Glans;
    public GameObject Prostate_Gland;
    public GameObject Seminal_Vesicle_L;
    public GameObject Seminal_Vesicle_R;
    public GameObject Spermatic_Duct_L;
    public GameObject Spermatic_Duct_R;
    public GameObject Testicle_L;
    public GameObject Testicle_R;
    public GameObject Urethra;

    // Start is called before the first frame update
    void Start() {

    }

    public void OpenReproductiveModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);

        ReproductiveMenu.SetActive(true);
        MainMenu.SetActive(false);

        // The zoomed framing uses y -53.6 with scale 100, five times the default 20. RefreshModel
        // repeats these values, so keep the two in step.
        Human1.transform.localPosition = new Vector3(0f, -53.6f, 2.7f);
        Human1.transform.localScale = new Vector3(100, 100, 100);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // Only Reproductive stays on. Respiratory and the other groups are not touched by this
        // class.
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Reproductive.SetActive(true);
        Digestive.SetActive(false);

    }

    /// <summary>
    /// The zoomed framing that RefreshModel applies is overwritten below by the default position
    /// and scale 20 before the next view opens.
    /// </summary>
    public void BackButton() {
        Eyes.SetActive(false);

        ReproductiveMenu.SetActive(false);
        MainMenu.SetActive(true);
        RefreshModel();
        Human1.SetActive(false);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Digestive.SetActive(false);
        Reproductive.SetActive(false);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }
    }

    /// <summary>
    /// Reactivates all 16 reproductive parts, covering seven left/right pairs plus
    /// Copus_Spongiosum, Glans and Prostate_Gland, and clears "Model" first.
    /// </summary>
    public void RefreshModel() {
        PlayerPrefs.SetString("Model", string.Empty);

        Bulbourethral_Gland_L.SetActive(true);
        Bulbourethral_Gland_R.SetActive(true);
        Copus_Cavernosum_L.SetActive(true);
        Copus_Cavernosum_R.SetActive(true);
        Copus_Spongiosum.SetActive(true);
        Epididymis_L.SetActive(true);
        Epididymis_R.SetActive(true);
        Glans.SetActive(true);
        Prostate_Gland.SetActive(true);
        Seminal_Vesicle_L.SetActive(true);
        Seminal_Vesicle_R.SetActive(true);
        Spermatic_Duct_L.SetActive(true);
        Spermatic_Duct_R.SetActive(true);
        Testicle_L.SetActive(true);
        Testicle_R.SetActive(true);
        Urethra.SetActive(true);

        // Same zoomed framing as OpenReproductiveModel. The camera field of view is applied only
        // when RotateOBJ holds a nonzero value.
        Human1.transform.localPosition = new Vector3(0f, -53.6f, 2.7f);
        Human1.transform.localScale = new Vector3(100, 100, 100);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) { Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView; }

        // The label is written only if an active TXTReproductive object exists. The text stays
        // "Reproductive", since it has no underscore.
        GameObject temp = GameObject.Find("TXTReproductive");
        if (temp != null) {
            Text text = temp.GetComponent<Text>();
            string samp = "Reproductive";
            samp = samp.Replace("_", " ");
            text.text = samp;
        }
    }

    // Update is called once per frame
    void Update() {

    }
}
