/*
 * Handles a click on a part button. It records the button's name in the "Model" preference, then
 * either toggles the part's visibility or highlights it green and copies the button's caption into
 * whichever section title labels are active. The static LastModel links all buttons, so a new
 * highlight returns the previously highlighted part to mats.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenModel : MonoBehaviour {
    public GameObject Model;
    /// <summary>
    /// Static, so all OpenModel buttons share one highlighted part; a button's Start leaves it as it
    /// is, so a menu opened later still restores it.
    /// </summary>
    public static GameObject LastModel;
    public AudioClip otherClip;
    private bool bState = true;
    private Color mats;
    void Start() {
        bState = true;
        try {
            mats = new Color(0.815f, 0.735f, 0.642f, 1f);
            Debug.Log("mat: " + mats);
        }
        catch (System.Exception) {
        }
    }

    public void OpenModelMenu() {
        // bState starts true, so the first click sets it false. For the four listed names that
        // click hides the part, and the next click shows it again.
        bState = !bState;
        PlayVoice();
        if (Model.name == "skull" || Model.name == "Mandible" || Model.name == "Platysma_L" || Model.name == "Platysma_R") {
            Model.SetActive(bState);
            SetTitle("TXTSkull");
        }
        else {
            try {
                Model.GetComponent<Renderer>().material.color = Color.green;
                SetTitle("TXTSkeletal");
                SetTitle("TXTSkull");
                SetTitle("TXTArm");
                SetTitle("TXTHand");
                SetTitle("TXTLeg");
                SetTitle("TXTFeet");
                SetTitle("TXTRibs");
                SetTitle("TXTSpine");
                SetTitle("TXTMuscular");
                SetTitle("TXTMuscularHead");
                SetTitle("TXTFacial_Deep");
                SetTitle("TXTMuscularArm");
                SetTitle("TXTMuscularNeck");
                SetTitle("TXTMuscularLeg");
                SetTitle("TXTTorso_Back");
                SetTitle("TXTTorso_Deep");
                SetTitle("TXTTorso_Front");
                // A part clicked twice stays green; only a part with a different name is restored.
                if (LastModel != null && LastModel.name != Model.name) {
                    LastModel.GetComponent<Renderer>().material.color = mats;
                }
                LastModel = Model;
            }
            catch (System.Exception) {
                // If any step throws, such as with a Model lacking a Renderer, visibility is
                // toggled instead.
                Model.SetActive(bState);
            }
        }
    }
    private void SetTitle(string name) {
        GameObject TXTobject = GameObject.Find(name);
        if (TXTobject != null) {
            Text text = TXTobject.GetComponent<Text>();
            // The caption comes from this button's first child, which must carry a Text.
            // Underscores become spaces, so "Distal_Phalanx" reads "Distal Phalanx".
            string tmp = transform.GetChild(0).GetComponent<Text>().text;
            tmp = tmp.Replace("_", " ");
            text.text = tmp;
        }
    }
    public void PlayVoice() {
        PlayerPrefs.SetString("Model", this.gameObject.name);
    }
    void Update()
    {
    }
}
