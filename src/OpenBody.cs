/*
 * Opens and closes the whole-body view from the main menu. OpenBodyModel shows Human1 with every
 * body system, switches MainMenu for BodyMenu, and applies the full-body framing (y = 8, scale
 * 20). BackButton swaps the menus back, calls RefreshModel, then deactivates Human1 and every
 * system. RefreshModel reactivates all systems, reapplies the same framing and sets the TXTBody
 * label.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class OpenBody : MonoBehaviour
{
    public GameObject MainMenu;
    public GameObject BodyMenu;
    public GameObject Human1;
    public GameObject Eyes;
    public GameObject Skeletal;
    public GameObject Muscular;
    public GameObject Digestive;
    public GameObject Reproductive;
    public GameObject Respiratory;
    public GameObject Urinary;
    public GameObject Cardiovascular;
    public GameObject Nervous;

    // Use this for initialization
    void Start () {
	
	}
    /// <summary>
    /// Every system group is activated, so the full figure appears whatever an earlier view had
    /// hidden.
    /// </summary>
    public void OpenBodyModel()
    {
        Human1.SetActive(true);
        BodyMenu.SetActive(true);
        MainMenu.SetActive(false);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        // A nonzero fieldOfView on RotateOBJ replaces the main camera's value; 0 leaves it as it
        // is.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Eyes.SetActive(true);
        Skeletal.SetActive(true);
        Muscular.SetActive(true);
        Reproductive.SetActive(true);
        Digestive.SetActive(true);
        Respiratory.SetActive(true);
        Urinary.SetActive(true);
        Cardiovascular.SetActive(true);
        Nervous.SetActive(true);
    }
    public void BackButton()
    {
        
        // Eyes are hidden before the menus switch and again after RefreshModel, which turns them
        // back on.
        Eyes.SetActive(false);
        BodyMenu.SetActive(false);
        MainMenu.SetActive(true);
        // RefreshModel runs after BodyMenu is hidden, and GameObject.Find skips inactive objects,
        // so its label update takes effect only if TXTBody is still active. The system activations
        // it makes are undone by the lines that follow.
        RefreshModel();
        Human1.SetActive(false);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Digestive.SetActive(false);
        Reproductive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        Cardiovascular.SetActive(false);
        Nervous.SetActive(false);
        // The framing is reset even though Human1 is now inactive, so the next opening starts from
        // y = 8 at scale 20.
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
    }
    public void RefreshModel()
    {
        Eyes.SetActive(true);
        Skeletal.SetActive(true);
        Muscular.SetActive(true);
        Digestive.SetActive(true);
        Reproductive.SetActive(true);
        Respiratory.SetActive(true);
        Urinary.SetActive(true);
        Cardiovascular.SetActive(true);
        Nervous.SetActive(true);

        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        GameObject myTextObject = GameObject.Find("TXTBody");
        if (myTextObject != null)
        {
            Text my_text = myTextObject.GetComponent<Text>();
            string NewText = "Body";
            NewText = NewText.Replace("_", " ");
            my_text.text = NewText;
        }
    }
    // Update is called once per frame
    void Update () {
	
	}
}
