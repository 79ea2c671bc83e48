/*
 * Switches a human model between a full-body view and a close-up of the head, and restores the
 * head's muscle groups to a base tint. OpenMuscularHeadModel keeps only Head active among the
 * region objects, hides Skeletal, swaps HeadMenu in for MuskularMenu, and scales Human1 up to 100
 * so the head fills the view. BackButton shows all regions and the main menu again, calls
 * RefreshModel, then places Human1 for the full body. RefreshModel reactivates the ear, facial,
 * nasal and scalp group objects, recolours their muscles with mats, and sets the "TXTMuscularHead"
 * label.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OpenMuscularHead : MonoBehaviour {

	public GameObject MuskularMenu;
	public GameObject HeadMenu;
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
	/// Base tint set once in Start. If RefreshModel runs before Start, it writes default(Color),
	/// which is transparent black.
	/// </summary>
	private Color mats;

	void Start ()
	{
		mats = new Color(0.815f, 0.735f, 0.642f, 1f);
	}

	/// <summary>
	/// Places Human1 at y -139 with scale 100. At that scale the offset brings the head region into
	/// frame, unlike the scale-30 framings in the arm and leg scripts.
	/// </summary>
	public void OpenMuscularHeadModel () {
		PlayerPrefs.SetString ("Model", "");
		Human1.SetActive (true);
		MuskularMenu.SetActive (false);
		HeadMenu.SetActive (true);

		Human1.transform.localPosition = new Vector3(0.05339149f, -139f, 2.7f);
		Human1.transform.localScale = new Vector3(100f, 100f, 100f);
		Human1.transform.localRotation = Quaternion.identity;
		// The camera's field of view changes only when RotateOBJ reports a nonzero value.
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

		// Head is the only region object left active; Skeletal is hidden as well.
		Head.SetActive (true);
		Arm_L.SetActive (false);
		Arm_R.SetActive (false);
		Leg_L.SetActive (false);
		Leg_R.SetActive (false);
		Neck.SetActive (false);
		Torso_Back.SetActive (false);
		Torso_Deep.SetActive (false);
		Torso_Front.SetActive (false);
		Eyes.SetActive (false);
		Skeletal.SetActive (false);
	}

	/// <summary>
	/// Human1 is not reactivated here; it keeps whatever active state it already had. Skeletal also
	/// stays in its current state.
	/// </summary>
	public void BackButton ()
	{
		Head.SetActive (true);
		Arm_L.SetActive (true);
		Arm_R.SetActive (true);
		Leg_L.SetActive (true);
		Leg_R.SetActive (true);
		Neck.SetActive (true);
		Torso_Back.SetActive (true);
		Torso_Deep.SetActive (true);
		Torso_Front.SetActive (true);
		Eyes.SetActive (true);

		MuskularMenu.SetActive (true);
		HeadMenu.SetActive (false);

		// RefreshModel moves Human1 back to the head close-up placement. The full-body placement
		// that follows has to come after it, or the view would stay zoomed on the head.
		RefreshModel ();

		// Full-body placement for this script uses y 8.5 at scale 20, which differs from the y 8
		// used by the arm and leg scripts.
		Human1.transform.localPosition = new Vector3(0.05339149f, 8.5f, 2.7f);
		Human1.transform.localScale = new Vector3(20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
	}

	public void RefreshModel ()
	{
		PlayerPrefs.SetString ("Model", "");
		// Each group object (Ear, Facial, Nasal, Scalp) is switched on before its muscles are
		// tinted, so a group hidden elsewhere reappears on refresh.
		Ear.SetActive (true);
		// Every muscle Renderer in the group gets mats. A missing Renderer or unassigned field
		// stops the method partway, leaving later groups untinted.
		Auricularis_Anterior_L.GetComponent<Renderer> ().material.color = mats;
		Auricularis_Anterior_R.GetComponent<Renderer> ().material.color = mats;
		Auricularis_Posterior_L.GetComponent<Renderer> ().material.color = mats;
		Auricularis_Posterior_R.GetComponent<Renderer> ().material.color = mats;
		Auricularis_Superior_L.GetComponent<Renderer> ().material.color = mats;
		Auricularis_Superior_R.GetComponent<Renderer> ().material.color = mats;
		Ear_Cartilage_L.GetComponent<Renderer> ().material.color = mats;
		Ear_Cartilage_R.GetComponent<Renderer> ().material.color = mats;
		Facial.SetActive (true);
		Buccinator_L.GetComponent<Renderer> ().material.color = mats;
		Buccinator_R.GetComponent<Renderer> ().material.color = mats;
		Depressor_Anguli_Oris_L.GetComponent<Renderer> ().material.color = mats;
		Depressor_Anguli_Oris_R.GetComponent<Renderer> ().material.color = mats;
		Lips.GetComponent<Renderer> ().material.color = mats;
		Masseter_L.GetComponent<Renderer> ().material.color = mats;
		Masseter_R.GetComponent<Renderer> ().material.color = mats;
		Orbicularis_Oculi_L.GetComponent<Renderer> ().material.color = mats;
		Orbicularis_Oculi_R.GetComponent<Renderer> ().material.color = mats;
		Orbicularis_Oris.GetComponent<Renderer> ().material.color = mats;
		Nasal.SetActive (true);
		Nasal_Lower_Cartilage_L.GetComponent<Renderer> ().material.color = mats;
		Nasal_Lower_Cartilage_R.GetComponent<Renderer> ().material.color = mats;
		Nasal_Upper_Cartilage_L.GetComponent<Renderer> ().material.color = mats;
		Nasal_Upper_Cartilage_R.GetComponent<Renderer> ().material.color = mats;
		Nasalis_L.GetComponent<Renderer> ().material.color = mats;
		Nasalis_R.GetComponent<Renderer> ().material.color = mats;
		Scalp.SetActive (true);
		Aponeurosis.GetComponent<Renderer> ().material.color = mats;
		Frontalis_L.GetComponent<Renderer> ().material.color = mats;
		Frontalis_R.GetComponent<Renderer> ().material.color = mats;
		Occipital_L.GetComponent<Renderer> ().material.color = mats;
		Occipital_R.GetComponent<Renderer> ().material.color = mats;
		Temporalis_L.GetComponent<Renderer> ().material.color = mats;
		Temporalis_R.GetComponent<Renderer> ().material.color = mats;

		// Same close-up placement as OpenMuscularHeadModel, so a refresh also resets any move,
		// scale or rotation applied in the meantime.
		Human1.transform.localPosition = new Vector3(0.05339149f, -139f, 2.7f);
		Human1.transform.localScale = new Vector3(100f, 100f, 100f);
		Human1.transform.localRotation = Quaternion.identity;
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

		// Find skips inactive objects, so the label is updated only while it is active in the
		// scene.
		GameObject modeltxt = GameObject.Find ("TXTMuscularHead");
		if (modeltxt != null) {
			Text txt = modeltxt.GetComponent<Text> ();
			// "Head" has no underscore, so Replace leaves it unchanged and the label reads "Head".
			var smodel = "Head";
			smodel = smodel.Replace("_", " ");
			txt.text = smodel;
		}
	}

	void Update () {
	}
}
