/*
 * Switches from the head menu to a deep facial-muscle view of Human1 and back. OpenFacialDeepModel
 * zooms Human1 onto the head. It keeps Head active and hides every other body region, the eyes,
 * the skeleton and the ear, facial, nasal and scalp groups, while the deep muscles such as
 * Corrugator and Zygomaticus are not touched there. BackButton re-activates those groups and the
 * deep muscles. RefreshModel repaints the deep muscles with the stored skin colour, reapplies the
 * pose and sets the TXTFacial_Deep label. Each entry point clears the "Model" PlayerPrefs key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class OpenFacialDeep : MonoBehaviour {
	public GameObject HeadMenu;
    public GameObject FacialDeepMenu;

	public GameObject Human1;
	
    public GameObject Arm_L;
    public GameObject Arm_R;
    public GameObject Leg_L;
    public GameObject Leg_R;
    public GameObject Head;
    public GameObject Neck;
    public GameObject Torso_Back;
    public GameObject Torso_Deep;
    public GameObject Torso_Front;
    public GameObject Eyes;
	public GameObject Skeletal;

	/// <summary>
	/// Fields from Ear through Scalp are hidden when the view opens and re-shown by BackButton.
	/// </summary>
	public GameObject Ear;
	public GameObject Auricularis_Anterior_L;
	public GameObject Auricularis_Anterior_R;
	public GameObject Auricularis_Posterior_L;
	public GameObject Auricularis_Posterior_R;
	public GameObject Auricularis_Superior_L;
	public GameObject Auricularis_Superior_R;
	public GameObject Ear_Cartilage_L;
	public GameObject Ear_Cartilage_R;
	public GameObject Facial;
	public GameObject Buccinator_L;
	public GameObject Buccinator_R;
	public GameObject Depressor_Anguli_Oris_L;
	public GameObject Depressor_Anguli_Oris_R;
	public GameObject Lips;
	public GameObject Masseter_L;
	public GameObject Masseter_R;
	public GameObject Orbicularis_Oculi_L;
	public GameObject Orbicularis_Oculi_R;
	public GameObject Orbicularis_Oris;
	public GameObject Nasal;
	public GameObject Nasal_Lower_Cartilage_L;
	public GameObject Nasal_Lower_Cartilage_R;
	public GameObject Nasal_Upper_Cartilage_L;
	public GameObject Nasal_Upper_Cartilage_R;
	public GameObject Nasalis_L;
	public GameObject Nasalis_R;
	public GameObject Aponeurosis;
	public GameObject Frontalis_L;
	public GameObject Frontalis_R;
	public GameObject Occipital_L;
	public GameObject Occipital_R;
	public GameObject Temporalis_L;
	public GameObject Temporalis_R;
	public GameObject Scalp;
    /// <summary>
    /// Colour that RefreshModel applies to each deep muscle; it is only set in Start, so
    /// RefreshModel needs Start to have run first, otherwise it applies the default Color value.
    /// </summary>
    private Color mats;
	/// <summary>
	/// Fields from Corrugator_L onward are not hidden on opening; BackButton re-activates them and
	/// RefreshModel repaints each with mats.
	/// </summary>
	public GameObject Corrugator_L;
	public GameObject Corrugator_R;
	public GameObject Depressor_Labii_Inferioris_L;
	public GameObject Depressor_Labii_Inferioris_R;
	public GameObject Depressor_Supercilii_L;
	public GameObject Depressor_Supercilii_R;
	public GameObject Levator_Anguli_Oris_L;
	public GameObject Levator_Anguli_Oris_R;
	public GameObject Levator_Labii_Superioris_Alaeque_Nasi_L;
	public GameObject Levator_Labii_Superioris_Alaeque_Nasi_R;
	public GameObject Levator_Labii_Superioris_L;
	public GameObject Levator_Labii_Superioris_R;
	public GameObject Mentalis_L;
	public GameObject Mentalis_R;
	public GameObject Procerus_L;
	public GameObject Procerus_R;
	public GameObject Risorius_L;
	public GameObject Risorius_R;
	public GameObject Zygomaticus_Major_L;
	public GameObject Zygomaticus_Major_R;
	public GameObject Zygomaticus_Minor_L;
	public GameObject Zygomaticus_Minor_R;
	
	// Use this for initialization
	void Start() {
        // RGBA components in the 0-1 range with full opacity; RefreshModel writes this colour onto
        // each deep muscle's material.
        mats = new Color(0.815f, 0.735f, 0.642f, 1);
	}

	public void OpenFacialDeepModel(){
        // Clears the shared "Model" key so no part name set earlier by a part button carries into
        // this view.
        PlayerPrefs.SetString("Model", string.Empty);
		Human1.SetActive(true);
        FacialDeepMenu.SetActive(true);
        HeadMenu.SetActive(false);
		// Deep-face pose is y -130.78 and scale 100, the same pose RefreshModel reapplies.
		Human1.transform.localPosition = new Vector3( 0.05339149f, -130.78f ,2.7f);
		Human1.transform.localScale = new Vector3( 100f, 100f, 100f);
		Human1.transform.localRotation = Quaternion.identity;
        // A RotateOBJ fieldOfView of zero leaves the main camera's field of view as it is; any
        // other value replaces it.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        // Head is the only body region kept active; the other regions, Eyes and Skeletal are
        // switched off so only the head model remains.
        Head.SetActive(true);
        Arm_L.SetActive(false);
        Arm_R.SetActive(false);
        Leg_L.SetActive(false);
        Leg_R.SetActive(false);
        Neck.SetActive(false);
        Torso_Back.SetActive(false);
        Torso_Deep.SetActive(false);
        Torso_Front.SetActive(false);
        Eyes.SetActive(false);
		Skeletal.SetActive( false );
		// Hiding the ear, face, nose and scalp layers exposes what lies beneath them; the
		// Corrugator-to-Zygomaticus fields are left in their current state.
		Ear.SetActive(false);
		Auricularis_Anterior_L.SetActive(false);
		Auricularis_Anterior_R.SetActive(false);
		Auricularis_Posterior_L.SetActive(false);
		Auricularis_Posterior_R.SetActive(false);
		Auricularis_Superior_L.SetActive(false);
		Auricularis_Superior_R.SetActive(false);
		Ear_Cartilage_L.SetActive(false);
		Ear_Cartilage_R.SetActive(false);
		Facial.SetActive(false);
		Buccinator_L.SetActive(false);
		Buccinator_R.SetActive(false);
		Depressor_Anguli_Oris_L.SetActive(false);
		Depressor_Anguli_Oris_R.SetActive(false);
		Lips.SetActive(false);
		Masseter_L.SetActive(false);
		Masseter_R.SetActive(false);
		Orbicularis_Oculi_L.SetActive(false);
		Orbicularis_Oculi_R.SetActive(false);
		Orbicularis_Oris.SetActive(false);
		Nasal.SetActive(false);
		Nasal_Lower_Cartilage_L.SetActive(false);
		Nasal_Lower_Cartilage_R.SetActive(false);
		Nasal_Upper_Cartilage_L.SetActive(false);
		Nasal_Upper_Cartilage_R.SetActive(false);
		Nasalis_L.SetActive(false);
		Nasalis_R.SetActive(false);
		Aponeurosis.SetActive(false);
		Frontalis_L.SetActive(false);
		Frontalis_R.SetActive(false);
		Occipital_L.SetActive(false);
		Occipital_R.SetActive(false);	
		Temporalis_L.SetActive(false);
		Temporalis_R.SetActive(false);
		Scalp.SetActive(false);
	}
	
	/// <summary>
	/// Returns from the deep-face view to the head menu with every head layer visible again, the
	/// deep muscles recoloured and Human1 at y -139.
	/// </summary>
	public void BackButton(){
        PlayerPrefs.SetString("Model", string.Empty);
        // Regions are set to the same state as on opening; Skeletal is not touched here.
        Head.SetActive(true);
        Arm_L.SetActive(false);
        Arm_R.SetActive(false);
        Leg_L.SetActive(false);
        Leg_R.SetActive(false);
        Neck.SetActive(false);
        Torso_Back.SetActive(false);
        Torso_Deep.SetActive(false);
        Torso_Front.SetActive(false);
        Eyes.SetActive(false);
        
		// Re-activating every layer hidden on opening, plus the deep muscles, resets any parts
		// switched off while in this view.
		Ear.SetActive(true);
		Auricularis_Anterior_L.SetActive(true);
		Auricularis_Anterior_R.SetActive(true);
		Auricularis_Posterior_L.SetActive(true);
		Auricularis_Posterior_R.SetActive(true);
		Auricularis_Superior_L.SetActive(true);
		Auricularis_Superior_R.SetActive(true);
		Ear_Cartilage_L.SetActive(true);
		Ear_Cartilage_R.SetActive(true);
		Facial.SetActive(true);
		Buccinator_L.SetActive(true);
		Buccinator_R.SetActive(true);
		Depressor_Anguli_Oris_L.SetActive(true);
		Depressor_Anguli_Oris_R.SetActive(true);
		Lips.SetActive(true);
		Masseter_L.SetActive(true);
		Masseter_R.SetActive(true);
		Orbicularis_Oculi_L.SetActive(true);
		Orbicularis_Oculi_R.SetActive(true);
		Orbicularis_Oris.SetActive(true);
		Nasal.SetActive(true);
		Nasal_Lower_Cartilage_L.SetActive(true);
		Nasal_Lower_Cartilage_R.SetActive(true);
		Nasal_Upper_Cartilage_L.SetActive(true);
		Nasal_Upper_Cartilage_R.SetActive(true);
		Nasalis_L.SetActive(true);
		Nasalis_R.SetActive(true);
		Aponeurosis.SetActive(true);
		Frontalis_L.SetActive(true);
		Frontalis_R.SetActive(true);
		Occipital_L.SetActive(true);
		Occipital_R.SetActive(true);
		Temporalis_L.SetActive(true);
		Temporalis_R.SetActive(true);
		Scalp.SetActive(true);
		Corrugator_L.SetActive(true);
		Corrugator_R.SetActive(true);
		Depressor_Labii_Inferioris_L.SetActive(true);
		Depressor_Labii_Inferioris_R.SetActive(true);
		Depressor_Supercilii_L.SetActive(true);
		Depressor_Supercilii_R.SetActive(true);
		Levator_Anguli_Oris_L.SetActive(true);
		Levator_Anguli_Oris_R.SetActive(true);
		Levator_Labii_Superioris_Alaeque_Nasi_L.SetActive(true);
		Levator_Labii_Superioris_Alaeque_Nasi_R.SetActive(true);
		Levator_Labii_Superioris_L.SetActive(true);
		Levator_Labii_Superioris_R.SetActive(true);
		Mentalis_L.SetActive(true);
		Mentalis_R.SetActive(true);
		Procerus_L.SetActive(true);
		Procerus_R.SetActive(true);
		Risorius_L.SetActive(true);
		Risorius_R.SetActive(true);
		Zygomaticus_Major_L.SetActive(true);
		Zygomaticus_Major_R.SetActive(true);
		Zygomaticus_Minor_L.SetActive(true);
		Zygomaticus_Minor_R.SetActive(true);
		// Restores the deep muscles' colour and sets the label while FacialDeepMenu is still
		// active.
		RefreshModel();
        FacialDeepMenu.SetActive(false);
        HeadMenu.SetActive(true);
		// Called again after the menus are swapped, so the label lookup runs with HeadMenu active
		// and FacialDeepMenu inactive.
		RefreshModel();
		// Overrides the y of -130.78 just set by RefreshModel with -139, so Human1 returns to the
		// head menu at y -139 rather than the deep-face y of -130.78.
		Human1.transform.localPosition = new Vector3( 0.05339149f, -139f ,2.7f);
		Human1.transform.localScale = new Vector3( 100f, 100f, 100f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
	}
	
	/// <summary>
	/// Resets the deep view without changing visibility: muscle colours, Human1's pose, camera
	/// field of view and the label.
	/// </summary>
	public void RefreshModel(){
        PlayerPrefs.SetString("Model", string.Empty);
		// Only the deep muscles are repainted; the colours of the other layers are not changed
		// here.
		Corrugator_L.GetComponent<Renderer>().material.color = mats;
		Corrugator_R.GetComponent<Renderer>().material.color = mats;
		Depressor_Labii_Inferioris_L.GetComponent<Renderer>().material.color = mats;
		Depressor_Labii_Inferioris_R.GetComponent<Renderer>().material.color = mats;
		Depressor_Supercilii_L.GetComponent<Renderer>().material.color = mats;
		Depressor_Supercilii_R.GetComponent<Renderer>().material.color = mats;
		Levator_Anguli_Oris_L.GetComponent<Renderer>().material.color = mats;
		Levator_Anguli_Oris_R.GetComponent<Renderer>().material.color = mats;
		Levator_Labii_Superioris_Alaeque_Nasi_L.GetComponent<Renderer>().material.color = mats;
		Levator_Labii_Superioris_Alaeque_Nasi_R.GetComponent<Renderer>().material.color = mats;
		Levator_Labii_Superioris_L.GetComponent<Renderer>().material.color = mats;
		Levator_Labii_Superioris_R.GetComponent<Renderer>().material.color = mats;
		Mentalis_L.GetComponent<Renderer>().material.color = mats;
		Mentalis_R.GetComponent<Renderer>().material.color = mats;
		Procerus_L.GetComponent<Renderer>().material.color = mats;
		Procerus_R.GetComponent<Renderer>().material.color = mats;
		Risorius_L.GetComponent<Renderer>().material.color = mats;
		Risorius_R.GetComponent<Renderer>().material.color = mats;
		Zygomaticus_Major_L.GetComponent<Renderer>().material.color = mats;
		Zygomaticus_Major_R.GetComponent<Renderer>().material.color = mats;
		Zygomaticus_Minor_L.GetComponent<Renderer>().material.color = mats;
		Zygomaticus_Minor_R.GetComponent<Renderer>().material.color = mats;

		Human1.transform.localPosition = new Vector3( 0.05339149f, -130.78f ,2.7f);
		Human1.transform.localScale = new Vector3( 100f, 100f, 100f);
		Human1.transform.localRotation = Quaternion.identity;
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) {
            Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
        }
        // GameObject.Find returns only active objects; if TXTFacial_Deep is inactive or absent,
        // the label step is skipped.
        GameObject obj = GameObject.Find("TXTFacial_Deep"); 
        if (obj != null)
        {
            // Get the text component of the GameObject
            Text text = obj.GetComponent<Text>();
            string what = "Facial_Deep";
            // Example: "Facial_Deep" becomes "Facial Deep" after the underscore is replaced.
            what = what.Replace("_", " ");			
            text.text = what;
        }
	}
	
	// Update is called once per frame
	void Update() {
	
	}
}
