/*
 * Switches a human model between a full-body view and a right-arm close-up, and resets the arm's
 * muscles to one base tint. OpenArmModel turns off every region object except Arm_R, and also
 * Skeletal. It swaps ArmMenu in for MuscularMenu and moves and scales Human1 for the close-up.
 * BackButton reverses the menus and regions, calls RefreshModel to reset colours and the label,
 * then places Human1 for the full body. The mats colour is only set in Start, so RefreshModel
 * relies on Start having run first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OpenMuscularArm : MonoBehaviour {

	public GameObject MuscularMenu;
	public GameObject ArmMenu;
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

	public GameObject Abductor_Digiti_Minimi_Hand_R;
	public GameObject Abductor_Pollicis_Longus_R;
	public GameObject Abductor_Pollicis_R;
	public GameObject Biceps_R;
	public GameObject Brachialis_R;
	public GameObject Brachioradialis_R;
	public GameObject Brevis_R;
	public GameObject Deltoid_R;
	public GameObject Dorsal_Interossei_Hand_R;
	public GameObject Extensor_Carpi_Radialis_Brevis_R;
	public GameObject Extensor_Carpi_Radialis_Longues_R;
	public GameObject Extensor_Carpi_Ulnaris_R;
	public GameObject Extensor_Digitorum_R;
	public GameObject Extensor_Pollicis_Brevis_R;
	public GameObject Extensor_Pollicis_Longus_R;
	public GameObject Flexor_Carpi_Radialis_R;
	public GameObject Flexor_Carpi_Ulnaris_R;
	public GameObject Flexor_Digitorum_Profundus_R;
	public GameObject Flexor_Digitorum_Superficialis_R;
	public GameObject Lumbrical_R;
	public GameObject Retinaculum_Wrist_R;
	public GameObject Triceps_R;

	/// <summary>
	/// Base tint that RefreshModel writes into each arm muscle's material. Until Start runs it
	/// holds default(Color), which is fully transparent black (0, 0, 0, 0).
	/// </summary>
	private Color mats;

	void Start ()
	{
		mats = new Color(0.815f, 0.735f, 0.642f, 1f);
	}

	/// <summary>
	/// Entry into the arm close-up. Human1 is placed at (-12.6, 0.2, 2.7) with scale 30 and no
	/// rotation, which is the same placement RefreshModel uses.
	/// </summary>
	public void OpenArmModel () {
		PlayerPrefs.SetString ("Model", "");
		Human1.SetActive (true);
		ArmMenu.SetActive (true);
		MuscularMenu.SetActive (false);

		Human1.transform.localPosition = new Vector3(-12.6f, 0.2f, 2.7f);
		Human1.transform.localScale = new Vector3(30f, 30f, 30f);
		Human1.transform.localRotation = Quaternion.identity;
		// A RotateOBJ fieldOfView of 0 leaves the main camera's field of view unchanged; any other
		// value replaces it.
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

		// Of the region objects, only Arm_R stays active.
		Head.SetActive (false);
		Arm_L.SetActive (false);
		Arm_R.SetActive (true);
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
	/// Returns to the full-body view. Skeletal is not switched back on here, so it stays as
	/// OpenArmModel left it.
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

		ArmMenu.SetActive (false);
		MuscularMenu.SetActive (true);

		// RefreshModel applies the arm close-up placement and camera. The full-body placement
		// below must come after it to take effect; in the opposite order the model would stay
		// framed on the arm.
		RefreshModel ();

		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
		Human1.transform.localScale = new Vector3(20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
	}

	public void RefreshModel ()
	{
		PlayerPrefs.SetString ("Model", "");
		// Each muscle's Renderer gets the mats tint. A field that is unassigned or has no Renderer
		// stops the method here, before the placement and label steps.
		Abductor_Digiti_Minimi_Hand_R.GetComponent<Renderer> ().material.color = mats;
		Abductor_Pollicis_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Abductor_Pollicis_R.GetComponent<Renderer> ().material.color = mats;
		Biceps_R.GetComponent<Renderer> ().material.color = mats;
		Brachialis_R.GetComponent<Renderer> ().material.color = mats;
		Brachioradialis_R.GetComponent<Renderer> ().material.color = mats;
		Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Deltoid_R.GetComponent<Renderer> ().material.color = mats;
		Dorsal_Interossei_Hand_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Carpi_Radialis_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Carpi_Radialis_Longues_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Carpi_Ulnaris_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Digitorum_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Pollicis_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Pollicis_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Carpi_Radialis_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Carpi_Ulnaris_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Digitorum_Profundus_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Digitorum_Superficialis_R.GetComponent<Renderer> ().material.color = mats;
		Lumbrical_R.GetComponent<Renderer> ().material.color = mats;
		Retinaculum_Wrist_R.GetComponent<Renderer> ().material.color = mats;
		Triceps_R.GetComponent<Renderer> ().material.color = mats;

		Human1.transform.localPosition = new Vector3(-12.6f, 0.2f, 2.7f);
		Human1.transform.localScale = new Vector3(30f, 30f, 30f);
		Human1.transform.localRotation = Quaternion.identity;
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

		// GameObject.Find returns only active objects, so an inactive or absent label skips the
		// text step without error.
		GameObject modeltxt = GameObject.Find ("TXTMuscularArm");
		if (modeltxt != null) {
			Text txt = modeltxt.GetComponent<Text> ();
			// Replace turns underscores into spaces. "Arm" has none, so the label reads "Arm".
			var smodel = "Arm";
			smodel = smodel.Replace("_", " ");
			txt.text = smodel;
		}
	}

	void Update () {
	}
}
