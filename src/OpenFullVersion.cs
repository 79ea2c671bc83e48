using UnityEngine;
using UnityEngine.UI;

public class OpenFullVersion : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    /// <summary>
    /// Opens the store page of the full version in the platform browser or store app.
    /// </summary>
    public void OpenVersion() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.humananatomy");
    }

    // Update is called once per frame
    void Update () {
	}
}
