/*
 * Lets each clicked part toggle between a green highlight and its starting colour, writing the
 * part's name into the TXTRespiratory label when it is highlighted.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class EventHandlingHuman : EventTrigger
{
    Color mats;
    private static Color Lastmats;
    public static GameObject LastModel = null;
    private Text my_text;
    /// <summary>
    /// Each part keeps its own flag, and its Start resets it to true.
    /// </summary>
    private bool bState = true;

    public void Start()
    {
        bState = true;
        LastModel = null;
        // The colour read here is what a second click restores; every instance's Start also resets
        // the shared LastModel to null.
        mats = this.gameObject.GetComponent<Renderer>().material.GetColor("_Color");
    }

    void OnMouseDown()
    {
        Debug.Log("OnMouseDown");
        // bState starts true, so the first click flips it to false and highlights the part, and a
        // name like A_B is shown as A B.
        bState = !bState;
        if (bState == true)
        {
            this.GetComponent<Renderer>().material.color = mats;
        }
        else
        {
            this.GetComponent<Renderer>().material.color = Color.green;
            GameObject myTextObject = GameObject.Find("TXTRespiratory");
            if (myTextObject != null)
            {
                my_text = myTextObject.GetComponent<Text>();
                string NewText = this.name;
                NewText = NewText.Replace("_", " ");
                my_text.text = NewText;
            }
        }
            

    }
}
