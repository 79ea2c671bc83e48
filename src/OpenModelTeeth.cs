/*
 * Teeth-section version of the part button, with the same toggle-or-highlight logic as OpenModel.
 * It writes only the TXTTeeth label and returns the previously highlighted part to white. Its
 * LastModel is a separate static from OpenModel's.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenModelTeeth : MonoBehaviour {
    public GameObject Model;
    public static GameObject LastModel;
    public AudioClip otherClip;
    private bool bState = true;
    private Color mats;
	void Start () {
        bState = true;
        // Every teeth button's Start clears the shared record, so a part highlighted before then
        // is not returned to white by the next selection.
        LastModel = null;
        try {
            mats = Color.white;
            Debug.Log("mat: " + mats);
        }
        catch (System.Exception) {
        }
    }
	
    public void OpenModelMenu() {
        bState = !bState;
        PlayVoice();
        if (Model.name == "skull" || Model.name == "Mandible" || Model.name == "Platysma_L" || Model.name == "Platysma_R") {
            Model.SetActive(bState);
            SetTitle("TXTTeeth");
        }
        else {
            try {
                Model.GetComponent<Renderer>().material.color = Color.green;
                SetTitle("TXTTeeth");
                if (LastModel != null && LastModel.name != Model.name) {
                    LastModel.GetComponent<Renderer>().material.color = mats;
                }
                LastModel = Model;
            }
            catch (System.Exception) {
                Model.SetActive(bState);
            }
        }
    }
    public void PlayVoice()
    {
        PlayerPrefs.SetString("Model", this.gameObject.name);
    }
    private void SetTitle(string name) {
        GameObject TXTobject = GameObject.Find(name);
        if(TXTobject!=null)
        {
            Text text = TXTobject.GetComponent<Text>();
            // This button must have a child carrying a Text. Underscores in its caption become
            // spaces.
            string tmp = transform.GetChild(0).GetComponent<Text>().text;
            tmp = tmp.Replace("_", " ");
            text.text = tmp;
        }
    }
	void Update () {
		
	}
}
