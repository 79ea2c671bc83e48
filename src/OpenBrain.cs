/*
 * Switches between the main menu and a brain close-up of Human1. OpenBrainModel swaps MainMenu for
 * BrainMenu, hides every top-level system but Nervous, and inside it keeps Central and Brain while
 * hiding the spinal cord, autonomic, peripheral and paired nerve groups. It frames the head at
 * scale 100. BackButton swaps the menus back, calls RefreshModel, reactivates the nerve groups,
 * keeps only Nervous among the systems and restores the full-body framing. RefreshModel
 * reactivates every brain substructure, reapplies the head framing and sets the TXTBrain label.
 * Every public method clears the "Model" preference.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
public class OpenBrain : MonoBehaviour
{

    public GameObject MainMenu;
    public GameObject BrainMenu;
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

    /// <summary>
    /// Nervous-system groups switched on and off by OpenBrainModel and BackButton.
    /// </summary>
    public GameObject Brain;
    public GameObject Autonomic;
    public GameObject Central;
    public GameObject Spinal_Cord;
    public GameObject Peripheral;
    public GameObject Cervical_Nerves_L;
    public GameObject Cervical_Nerves_R;

    public GameObject Coccygeal_Nerve_L;
    public GameObject Coccygeal_Nerve_R;
    public GameObject Facial_Nerves_L;
    public GameObject Facial_Nerves_R;
    public GameObject Lumbar_Nerves_L;
    public GameObject Lumbar_Nerves_R;
    public GameObject Sacral_Nerves_L;
    public GameObject Sacral_Nerves_R;
    public GameObject Thoracic_Nerves_L;
    public GameObject Thoracic_Nerves_R;

    /// <summary>
    /// Brain substructures reactivated by RefreshModel, each mesh part separately; nothing in this
    /// class deactivates them.
    /// </summary>
    public GameObject Cerebellum;
    public GameObject Cerebrum_Color_Lobes_L;
    public GameObject Cerebrum_Color_Lobes_L_MeshPart0;
    public GameObject Cerebrum_Color_Lobes_L_MeshPart1;
    public GameObject Cerebrum_Color_Lobes_R;
    public GameObject Cerebrum_Color_Lobes_R_MeshPart0;
    public GameObject Cerebrum_Color_Lobes_R_MeshPart1;
    public GameObject Cerebrum_L;
    public GameObject Cerebrum_L_MeshPart0;
    public GameObject Cerebrum_L_MeshPart1;
    public GameObject Cerebrum_R;
    public GameObject Cerebrum_R_MeshPart0;
    public GameObject Cerebrum_R_MeshPart1;
    public GameObject Corpus_Callosum_L;
    public GameObject Corpus_Callosum_R;
    public GameObject Limbic_System;
    public GameObject Amygdala_L;
    public GameObject Amygdala_R;
    public GameObject Basal_Ganglia;
    public GameObject Fornix;
    public GameObject Hippocampus;
    public GameObject Olfactory_Bulb_L;
    public GameObject Olfactory_Bulb_R;
    public GameObject Pituitory_Gland;
    public GameObject Thalmus_L;
    public GameObject Thalmus_R;
    public GameObject Ventricles;
    public GameObject Midbrain;
    public GameObject Pons;
    // Use this for initialization
    void Start () {
	
	}
    /// <summary>
    /// Scale 100 and y = -135 bring the head into view, the same framing RefreshModel reapplies.
    /// </summary>
    public void OpenBrainModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Human1.SetActive(true);
        BrainMenu.SetActive(true);
        MainMenu.SetActive(false);
        Human1.transform.localPosition = new Vector3(0.8f, -135f, 2.7f);
        Human1.transform.localScale = new Vector3(100f, 100f, 100f);
        Human1.transform.localRotation = Quaternion.identity;
        // A nonzero fieldOfView on RotateOBJ replaces the main camera's value; 0 leaves it
        // unchanged.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Reproductive.SetActive(false);
        Digestive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        Cardiovascular.SetActive(false);
        // Of the groups this class controls, only Nervous, Central and Brain are left active for
        // the close-up.
        Nervous.SetActive(true);

        Autonomic.SetActive(false);
        Central.SetActive(true);
        Spinal_Cord.SetActive(false);
        Peripheral.SetActive(false);
        Cervical_Nerves_L.SetActive(false);
        Cervical_Nerves_R.SetActive(false);
        Coccygeal_Nerve_L.SetActive(false);
        Coccygeal_Nerve_R.SetActive(false);
        Facial_Nerves_L.SetActive(false);
        Facial_Nerves_R.SetActive(false);
        Lumbar_Nerves_L.SetActive(false);
        Lumbar_Nerves_R.SetActive(false);
        Sacral_Nerves_L.SetActive(false);
        Sacral_Nerves_R.SetActive(false);
        Thoracic_Nerves_L.SetActive(false);
        Thoracic_Nerves_R.SetActive(false);
        Brain.SetActive(true);
    }
    /// <summary>
    /// Ends with Human1 active, Nervous the only active system and every nerve group shown, at
    /// full-body framing.
    /// </summary>
    public void BackButton()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        Eyes.SetActive(false);
        BrainMenu.SetActive(false);
        MainMenu.SetActive(true);
        // RefreshModel applies the head framing and may update TXTBrain; the transform set at the
        // end replaces that framing with y = 8 at scale 20. GameObject.Find skips inactive
        // objects, so the label changes only if TXTBrain is still active after BrainMenu is
        // hidden.
        RefreshModel();
        // Every nerve group hidden by OpenBrainModel is reactivated, so a later close-up starts
        // from a complete set.
        Autonomic.SetActive(true);
        Central.SetActive(true);
        Spinal_Cord.SetActive(true);
        Peripheral.SetActive(true);
        Cervical_Nerves_L.SetActive(true);
        Cervical_Nerves_R.SetActive(true);
        Coccygeal_Nerve_L.SetActive(true);
        Coccygeal_Nerve_R.SetActive(true);
        Facial_Nerves_L.SetActive(true);
        Facial_Nerves_R.SetActive(true);
        Lumbar_Nerves_L.SetActive(true);
        Lumbar_Nerves_R.SetActive(true);
        Sacral_Nerves_L.SetActive(true);
        Sacral_Nerves_R.SetActive(true);
        Thoracic_Nerves_L.SetActive(true);
        Thoracic_Nerves_R.SetActive(true);
        Brain.SetActive(true);
        Human1.SetActive(true);
        // Eyes, already off, and the other systems are set again after Human1 is reactivated,
        // leaving Nervous as the only active system.
        Eyes.SetActive(false);
        Skeletal.SetActive(false);
        Muscular.SetActive(false);
        Digestive.SetActive(false);
        Reproductive.SetActive(false);
        Respiratory.SetActive(false);
        Urinary.SetActive(false);
        Cardiovascular.SetActive(false);
        Nervous.SetActive(true);
        Brain.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
    }
    /// <summary>
    /// Turns every listed brain substructure back on, including both mesh parts of each cerebrum
    /// object, then reframes the head at scale 100.
    /// </summary>
    public void RefreshModel()
    {
        PlayerPrefs.SetString("Model", string.Empty);
        
        Cerebellum.SetActive(true);
        Cerebrum_Color_Lobes_L.SetActive(true);
        Cerebrum_Color_Lobes_L_MeshPart0.SetActive(true);
        Cerebrum_Color_Lobes_L_MeshPart1.SetActive(true);
        Cerebrum_Color_Lobes_R.SetActive(true);
        Cerebrum_Color_Lobes_R_MeshPart0.SetActive(true);
        Cerebrum_Color_Lobes_R_MeshPart1.SetActive(true);
        Cerebrum_L.SetActive(true);
        Cerebrum_L_MeshPart0.SetActive(true);
        Cerebrum_L_MeshPart1.SetActive(true);
        Cerebrum_R.SetActive(true);
        Cerebrum_R_MeshPart0.SetActive(true);
        Cerebrum_R_MeshPart1.SetActive(true);
        Corpus_Callosum_L.SetActive(true);
        Corpus_Callosum_R.SetActive(true);
        Limbic_System.SetActive(true);
        Amygdala_L.SetActive(true);
        Amygdala_R.SetActive(true);
        Basal_Ganglia.SetActive(true);
        Fornix.SetActive(true);
        Hippocampus.SetActive(true);
        Olfactory_Bulb_L.SetActive(true);
        Olfactory_Bulb_R.SetActive(true);
        Pituitory_Gland.SetActive(true);
        Thalmus_L.SetActive(true);
        Thalmus_R.SetActive(true);
        Ventricles.SetActive(true);
        Midbrain.SetActive(true);
        Pons.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.8f, -135f, 2.7f);
        Human1.transform.localScale = new Vector3(100f, 100f, 100f);
        Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
        {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        // Sets the label to "Brain"; the underscore replacement leaves this text unchanged,
        // whereas a name such as Spinal_Cord would become Spinal Cord.
        GameObject myTextObject = GameObject.Find("TXTBrain");
        if (myTextObject != null)
        {
            Text my_text = myTextObject.GetComponent<Text>();
            string NewText = "Brain";
            NewText = NewText.Replace("_", " ");
            my_text.text = NewText;
        }
    }
    // Update is called once per frame
    void Update () {
	
	}
}
