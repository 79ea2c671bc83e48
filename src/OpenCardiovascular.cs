/*
 * Switches the scene between the main menu and the cardiovascular view of the Human1 model.
 * OpenCardiovascularMenu hides the main menu and every other body system listed here, shows the
 * three cardiovascular objects and places Human1 at a fixed pose. BackButton reverses that menu
 * and object visibility and, through RefreshModel, puts Human1 back in that same pose.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenCardiovascular : MonoBehaviour {
	
	public GameObject Human1;
	public GameObject MainMenu;
	
	public GameObject Cardiovascular;
    public GameObject Cardiovascular1;
    public GameObject CardioMenu;
	
	public GameObject Eyes;
    public GameObject Skeletal;
    public GameObject Muscular;
    public GameObject Digestive;
    public GameObject Reproductive;
    public GameObject Respiratory;
    public GameObject Urinary;
	public GameObject Nervous;

	// Use this for initialization
	void Start () {
	}

	public void OpenCardiovascularMenu(){
        
		Human1.SetActive(true);
		// Main-menu pose shared by all three methods here: (0.053, 8, 2.7), uniform scale 20, no
		// rotation.
		Human1.transform.localPosition = new Vector3( 0.05339149f, 8f ,2.7f);
		Human1.transform.localScale = new Vector3( 20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
        // A RotateOBJ fieldOfView of zero means the main camera keeps its current field of view;
        // any other value is copied onto it.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
		MainMenu.SetActive(false);

		Cardiovascular.SetActive( true );
        Cardiovascular1.SetActive( true );
        CardioMenu.SetActive( true );
		
		// Refresh All other
		
		Eyes.SetActive( false );
		Skeletal.SetActive( false );
		Muscular.SetActive( false );
        Reproductive.SetActive( false);
        Digestive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        Cardiovascular.SetActive( true );
		Nervous.SetActive( false );
	}
	
	public void BackButton(){
		
		Cardiovascular.SetActive( false );
        Cardiovascular1.SetActive(false);
        CardioMenu.SetActive(false);
		MainMenu.SetActive (true);
		
        RefreshModel();
		
		Human1.transform.localPosition = new Vector3( 0.05339149f, 8f ,2.7f);
		Human1.transform.localScale = new Vector3( 20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
	}
	
	public void RefreshModel(){
		
		// Only re-activates Human1 and resets its pose and camera; the cardiovascular objects'
		// visibility is left to the caller.
		Human1.SetActive( true );
		Human1.transform.localPosition = new Vector3( 0.05339149f, 8f ,2.7f);
		Human1.transform.localScale = new Vector3( 20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
