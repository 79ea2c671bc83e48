/*
 * Shows or hides Model each time this object is clicked and stores this object's name under the
 * "Model" PlayerPrefs key. When a click hides Model, it also copies this object's first child's
 * label text into seven title labels found by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
public class OpenTrueModel : MonoBehaviour
{
    public GameObject Model;
    public AudioClip otherClip;

    bool bState = true;
    void Start()
    {
        bState = true;
    }

    public void OpenModelMenu()
    {
        // bState starts true, so the first click hides Model and the second shows it again.
        bState = !bState;
        Model.SetActive(bState);

        PlayVoice();

        if (!bState)
        {
            SetTitle("TXTDigestive");
            SetTitle("TXTReproductive");
            SetTitle("TXTRespiratory");
            SetTitle("TXTUrinary");
            SetTitle("TXTBody");
            SetTitle("TXTNervous");
            SetTitle("TXTBrain");
        }
    }
    void SetTitle(string name)
    {
        // GameObject.Find returns only active objects, so titles that are missing or inactive are
        // skipped. An example label "Kidney_L" is written out as "Kidney L".
        GameObject go = GameObject.Find(name);
        if (go != null)
        {
            Text txt = go.GetComponent<Text>();
            string str = this.gameObject.transform.GetChild(0).GetComponent<Text>().text;
            str = str.Replace("_", " ");
            txt.text = str;
        }
    }
    public void PlayVoice()
    {
        PlayerPrefs.SetString("Model", this.gameObject.name);
    }
    void OnMouseDown()
    {
        OpenModelMenu();
        Debug.Log("Mouse Click");

    }
    // Update is called once per frame
    void Update()
    {

    }
}
