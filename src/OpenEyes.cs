/*
 * Opens and resets the eye view of Human1, working with the OpenEyesModel buttons that toggle
 * single eye parts. The OpenEyesModel method hides the main menu, moves Human1 close in at scale
 * 120 and shows the Eyes group. RefreshModel undoes any part toggling: it re-shows the iris, lens
 * and optic chiasm objects, paints both lenses black and sets each button's bState back to true.
 * BackButton runs RefreshModel and returns Human1 to the main-menu pose.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class OpenEyes : MonoBehaviour {
	public GameObject Iris_L_Menu;
	public GameObject Iris_R_Menu;
	public GameObject Lens_L_Menu;
	public GameObject Lens_R_Menu;
	public GameObject Optic_Chiasm_Menu;
	
	public GameObject MainMenu;
	public GameObject EyesMenu;
	
	public GameObject Human1;
	
	public GameObject Muscular;
    public GameObject Eyes;
    public GameObject Skeletal;

    public GameObject Iris_L;
    public GameObject Iris_R;
	public GameObject Lens_L;
	public GameObject Lens_R;
	public GameObject Optic_Chiasm;
    private Color mats;
	// Use this for initialization
	void Start () {
        mats = new Color(0.815f, 0.735f, 0.642f, 1);
	}
	public void OpenEyesModel(){
        PlayerPrefs.SetString("Model", string.Empty);
        Human1.SetActive(true);
        EyesMenu.SetActive(true);
		MainMenu.SetActive (false);

		// Eye pose is y -172.3 and scale 120; BackButton later restores y 8 and scale 20.
		Human1.transform.localPosition = new Vector3( 0.1f, -172.3f ,2.7f);
		Human1.transform.localScale = new Vector3( 120f, 120f, 120f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }

        Eyes.SetActive( true );
        Skeletal.SetActive( false );
	}
	
	public void BackButton(){
        PlayerPrefs.SetString("Model", string.Empty);
		Eyes.SetActive( true );

        EyesMenu.SetActive(false);
        MainMenu.SetActive(true);
		// RefreshModel is called before the pose is reset, so its eye pose is replaced by the
		// main-menu pose that follows.
		RefreshModel();
		Human1.SetActive(true);
		Human1.transform.localPosition = new Vector3( 0.05339149f, 8f ,2.7f);
		Human1.transform.localScale = new Vector3( 20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
	}
	
	public void RefreshModel(){
        PlayerPrefs.SetString("Model", string.Empty);
        // Black is the lens colour while its iris is shown; the part buttons turn a lens grey when
        // the iris is hidden.
        Lens_L.GetComponent<Renderer>().material.color = Color.black;
        Lens_R.GetComponent<Renderer>().material.color = Color.black;
        Iris_L.SetActive(true);
		Iris_R.SetActive(true);
		Lens_L.SetActive(true);
		Lens_R.SetActive(true);
		Optic_Chiasm.SetActive(true);
		// With bState true, the next click on each part button flips it to false and hides its
		// part, matching the all-shown state set above.
		Iris_L_Menu.GetComponent<OpenEyesModel>().bState = true;
		Iris_R_Menu.GetComponent<OpenEyesModel>().bState = true;
		Lens_L_Menu.GetComponent<OpenEyesModel>().bState = true;
		Lens_R_Menu.GetComponent<OpenEyesModel>().bState = true;
		Optic_Chiasm_Menu.GetComponent<OpenEyesModel>().bState = true;

		Human1.transform.localPosition = new Vector3( 0.1f, -172.3f ,2.7f);
		Human1.transform.localScale = new Vector3( 120f, 120f, 120f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        GameObject obj = GameObject.Find("TXTEyes"); 
        if (obj != null)
        {
            // Get the text component of the GameObject
            Text text = obj.GetComponent<Text>();
            string what = "Eyes";
            what = what.Replace("_", " ");			
            text.text = what;
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
