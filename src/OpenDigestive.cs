/*
 * Moves between the main menu and a zoomed digestive-system view of Human1, and restores that view
 * to its starting state. OpenDigestiveModel swaps the menus, moves and scales Human1 into the
 * digestive pose, and shows only Digestive among the four system groups it holds. RefreshModel
 * re-activates every digestive sub-part, reapplies that pose and resets the TXTDigestive label.
 * BackButton calls RefreshModel so the next opening starts with all sub-parts visible, then hides
 * Human1 and puts it in the main-menu pose. Each entry point clears the "Model" PlayerPrefs key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class OpenDigestive : MonoBehaviour {
	public GameObject MainMenu;
    public GameObject DigestiveMenu;

	public GameObject Human1;
	
	public GameObject Eyes;
	public GameObject Skeletal;
	public GameObject Muscular;
	public GameObject Digestive;

	public GameObject Appendix;
	public GameObject Digestive_Tract;
	public GameObject Gull_Bladder;
	public GameObject Large_Intestine;
	public GameObject Liver;
	public GameObject Pancreas;
	public GameObject Salivary_Glands;
	public GameObject Parotid_Glands;
	public GameObject Parotid_Duct_L;
	public GameObject Parotid_Duct_R;
	public GameObject Parotid_Gland_L;
	public GameObject Parotid_Gland_R;
	public GameObject Sublingual_Glands;
	public GameObject Sublingual_Ducts_L;
	public GameObject Sublingual_Ducts_R;
	public GameObject Sublingual_Gland_L;
	public GameObject Sublingual_Gland_R;
	public GameObject Submandibular_Glands;
	public GameObject Submandibular_Duct_L;
	public GameObject Submandibular_Duct_R;
	public GameObject Submandibular_Gland_L;
	public GameObject Submandibular_Gland_R;
	public GameObject Spleen;
	
	// Use this for initialization
	void Start() {
	}

	public void OpenDigestiveModel(){
        // Clearing the shared "Model" key drops any part name that a part button stored there
        // (OpenEyesModel.PlayVoice writes one).
        PlayerPrefs.SetString("Model", string.Empty);
        Human1.SetActive(true);
        DigestiveMenu.SetActive(true);
		MainMenu.SetActive (false);

		// Digestive pose is y -8.7 and scale 30, against the main-menu pose of y 8 and scale 20
		// that BackButton restores.
		Human1.transform.localPosition = new Vector3( 0f, -8.7f ,2.7f);
		Human1.transform.localScale = new Vector3( 30f, 30f, 30f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        
        // Refresh All other
        
        Eyes.SetActive( false );
        Skeletal.SetActive( false);
        Muscular.SetActive( false);
        Digestive.SetActive(true);
	}
	
	public void BackButton(){
        PlayerPrefs.SetString("Model", string.Empty);
		Eyes.SetActive( false );

        DigestiveMenu.SetActive(false);
        MainMenu.SetActive (true);
		
		// RefreshModel runs before Human1 is hidden, so the sub-parts are re-enabled and the label
		// reset while the model is still active; its digestive pose is then overwritten by the
		// main-menu pose below.
		RefreshModel();
        Human1.SetActive(false);
		Eyes.SetActive(false);
		Skeletal.SetActive( false );
		Muscular.SetActive( false );
		Digestive.SetActive(false);
		Human1.transform.localPosition = new Vector3( 0.05339149f, 8f ,2.7f);
		Human1.transform.localScale = new Vector3( 20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
	}
	
	public void RefreshModel(){
        PlayerPrefs.SetString("Model", string.Empty);

        // Every sub-part is re-activated regardless of which ones were hidden before.
        Appendix.SetActive(true);
        Digestive_Tract.SetActive(true);
        Gull_Bladder.SetActive(true);
        Large_Intestine.SetActive(true);
        Liver.SetActive(true);
        Pancreas.SetActive(true);
        Salivary_Glands.SetActive(true);
        Parotid_Glands.SetActive(true);
        Parotid_Duct_L.SetActive(true);
        Parotid_Duct_R.SetActive(true);
        Parotid_Gland_L.SetActive(true);
        Parotid_Gland_R.SetActive(true);
        Sublingual_Glands.SetActive(true);
        Sublingual_Ducts_L.SetActive(true);
        Sublingual_Ducts_R.SetActive(true);
        Sublingual_Gland_L.SetActive(true);
        Sublingual_Gland_R.SetActive(true);
        Submandibular_Glands.SetActive(true);
        Submandibular_Duct_L.SetActive(true);
        Submandibular_Duct_R.SetActive(true);
        Submandibular_Gland_L.SetActive(true);
        Submandibular_Gland_R.SetActive(true);
        Spleen.SetActive(true);

		Human1.transform.localPosition = new Vector3( 0f, -8.7f ,2.7f);
        Human1.transform.localScale = new Vector3(30f, 30f, 30f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        // GameObject.Find only returns an active object, so if no active TXTDigestive exists the
        // label is left unchanged.
        GameObject obj = GameObject.Find("TXTDigestive"); 
        if (obj != null)
        {
            // Get the text component of the GameObject
            Text text = obj.GetComponent<Text>();
            string what = "Digestive";
            // Turns underscores into spaces for display; "Digestive" has none, so the label
            // becomes "Digestive".
            what = what.Replace("_", " ");			
            text.text = what;
        }
	}
	
	// Update is called once per frame
	void Update() {
	
	}
}
