using UnityEngine;
public class OpenAds : MonoBehaviour
{

    public GameObject MenuAds;
	// Use this for initialization
	void Start ()
    {
	
	}
    public void ShowAds()
    {
        MenuAds.SetActive(true);
    }
    public void CloseAds()
    {
       
        MenuAds.SetActive(false);
    }
    public void GotoAds()
    {
        // Opens the link through the platform's URL handler. MenuAds stays as it is.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.lanlelin.humananatomy");
    }
	// Update is called once per frame
	void Update () {
	
	}
}
