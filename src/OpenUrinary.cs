/*
 * Switches the UI between the main menu and a urinary view. OpenUrinaryModel enlarges Human1 and
 * shows only the Urinary group. BackButton first calls RefreshModel, which re-enables every
 * urinary part and resets the title, then hides all groups and shrinks Human1 back. Each of these
 * paths clears the "Model" PlayerPrefs key and restores the camera field of view recorded by
 * RotateOBJ.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenUrinary : MonoBehaviour
{
    public GameObject MainMenu;
    public GameObject UrinaryMenu;

    public GameObject Human1;
    /// <summary>
    /// These are the body-system groups under Human1. Each method sets every one of them
    /// explicitly, so only the intended group stays visible.
    /// </summary>
    public GameObject Eyes,Skeletal,Muscular, Digestive, Reproductive, Respiratory, Urinary;

    #region Urinary
    public GameObject Adrenal_Gland_L;
    public GameObject Adrenal_Gland_R, Bladder, Kidney_L;
    public GameObject Kidney_R, Ureter_L, Ureter_R;
    #endregion // Urinary
    void Start()
    {

    }
    public void OpenUrinaryModel()
    {
        // Clearing the key drops whatever model an earlier click stored.
        PlayerPrefs.SetString("Model", string.Empty);

        Human1.SetActive(true);
        UrinaryMenu.SetActive(true);
        MainMenu.SetActive(false);

        // The view pose is scale 80; the main-menu pose in BackButton is scale 20, with Human1
        // raised.
        Human1.transform.localPosition = new Vector3(0, -56.2f, 2.7f);
        Human1.transform.localScale = new Vector3(80, 80, 80);
        Human1.transform.localRotation = Quaternion.identity;
        // Human1 must carry a RotateOBJ. Its fieldOfView stays 0 until the first zoom, so the
        // camera is reset only after the user has zoomed. The reset puts back the value from
        // before that zoom.
        if(Human1.GetComponent<RotateOBJ>().fieldOfView!=0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Reproductive.SetActive(false);
        Digestive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(true);
    }
    public void BackButton()
    {
        Eyes.SetActive(false);
        UrinaryMenu.SetActive(false);

        MainMenu.SetActive(true);

        // RefreshModel runs before the groups are hidden. Its enlarged pose is then overwritten by
        // the smaller pose below.
        RefreshModel();
        Human1.SetActive(false);
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Digestive.SetActive(false);
        Reproductive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        
        Human1.transform.localPosition = new Vector3(0.05339149f, 8, 2.7f);
        Human1.transform.localScale = new Vector3(20, 20, 20);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
    }
    public void RefreshModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);

        #region Urinary
        // Every part is made visible again so the group appears complete the next time it is
        // opened.
        Adrenal_Gland_L.SetActive(true);
        Adrenal_Gland_R.SetActive(true);
        Bladder.SetActive(true);
        Kidney_L.SetActive(true);
        Kidney_R.SetActive(true);
        Ureter_L.SetActive(true);
        Ureter_R.SetActive(true);
        #endregion  // Urinary
        Human1.transform.localPosition = new Vector3(0, -56.2f, 2.7f);
        Human1.transform.localScale = new Vector3(80, 80, 80);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        #region Urinary
        // The title goes back to "Urinary", undoing any part name that OpenTrueModel wrote into
        // it.
        GameObject go = GameObject.Find("TXTUrinary");
        if (go != null)
        {
            Text txt = go.GetComponent<Text>();
            string str = "Urinary";
            str = str.Replace("_", " ");
            txt.text = str;
        }
        #endregion // Urinary
    }
    void Update()
    {

    }
}
