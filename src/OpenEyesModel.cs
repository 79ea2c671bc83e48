/*
 * Toggles one eye part on or off from its menu button and keeps the matching lens colour in step
 * with whether its iris is visible. It also records the button's name in the "Model" PlayerPrefs
 * key and shows the button's label in the TXTEyes text.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenEyesModel : MonoBehaviour {
    public GameObject Model;
    public GameObject IrisModel_L;
    public GameObject IrisModel_R;
     public GameObject Lens_R;
	 public GameObject Lens_L;
	public bool bState = true;
	public AudioClip otherClip;
    private Color mats;
	// Use this for initialization
	void Start () {
		bState = true;
	}
	public void OpenModelMenu(){
		// bState starts true, so the first click hides Model and the second shows it again.
		bState = !bState;
		PlayVoice();
		Model.SetActive(bState);
		// Model's name picks the branch. For "Iris_L", Lens_L turns grey if IrisModel_L is
		// inactive and black if it is active. For "Lens_L" there is only the grey case, so showing
		// the lens again keeps its colour.
		if(IrisModel_L.activeSelf == false && Model.name != "Optic_Chiasm" && Model.name == "Lens_L"){
            Lens_L.GetComponent<Renderer>().material.color = Color.grey;
        }else if(IrisModel_R.activeSelf == false && Model.name != "Optic_Chiasm" && Model.name == "Lens_R"){
            Lens_R.GetComponent<Renderer>().material.color = Color.grey;
        }else if(IrisModel_L.activeSelf == false && Model.name != "Optic_Chiasm" && Model.name == "Iris_L"){
            Lens_L.GetComponent<Renderer>().material.color = Color.grey;
        }else if(IrisModel_R.activeSelf == false && Model.name != "Optic_Chiasm" && Model.name == "Iris_R"){
            Lens_R.GetComponent<Renderer>().material.color = Color.grey;
        }else if(IrisModel_L.activeSelf == true && Model.name != "Optic_Chiasm" && Model.name == "Iris_L"){
            Lens_L.GetComponent<Renderer>().material.color = Color.black;
        }else if(IrisModel_R.activeSelf == true && Model.name != "Optic_Chiasm" && Model.name == "Iris_R"){
            Lens_R.GetComponent<Renderer>().material.color = Color.black;
        }

        GameObject obj = GameObject.Find("TXTEyes"); 
        if (obj != null)
        {
            // Get the text component of the GameObject
            Text text = obj.GetComponent<Text>();
            // The label comes from the button's first child Text, e.g. "Lens_L" is shown as "Lens
            // L".
            string what = gameObject.transform.GetChild(0).GetComponent<Text>().text;
            what = what.Replace("_", " ");			
            text.text = what;
        }
	}

	public void PlayVoice(){
		PlayerPrefs.SetString("Model",gameObject.name);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
