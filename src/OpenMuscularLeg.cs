/*
 * Switches a human model between a full-body view and a close-up of the right leg, and restores
 * the leg muscles to a base tint. OpenArmModel leaves only Leg_R active among the region objects,
 * hides Skeletal, swaps LegMenu in for MuscularMenu, and frames Human1 on the leg. BackButton
 * clears the "Model" preference, shows every region and the main menu, calls RefreshModel, then
 * places Human1 for the full body. RefreshModel reactivates the lower and upper leg groups, tints
 * each of their muscles with mats, reframes the leg, and sets the "TXTMuscularLeg" label. The mats
 * colour comes from Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OpenMuscularLeg : MonoBehaviour {

	public GameObject MuscularMenu;
	public GameObject LegMenu;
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
	/// Base tint for the leg muscles, assigned in Start. Before that it is default(Color), which is
	/// transparent black.
	/// </summary>
	private Color mats;

	public GameObject Leg_Lower_R;
	public GameObject Abductor_Digiti_Minimi_Foot_R;
	public GameObject Abductor_Hallucis_R;
	public GameObject Dorsal_Interossei_Foot_R;
	public GameObject Extensor_Digitorum_Brevis_R;
	public GameObject Extensor_Digitorum_Longus_R;
	public GameObject Extensor_Hallucis_Longus_R;
	public GameObject Flexor_Digiti_Minimi_Brevis_R;
	public GameObject Flexor_Digitorum_Brevis_R;
	public GameObject Flexor_Hallucis_Longus_R;
	public GameObject Flexor_Hallucis_R;
	public GameObject Gastrocnemius_R;
	public GameObject Peroneus_Brevis_R;
	public GameObject Peroneus_Longus_R;
	public GameObject Peroneus_Tertius_R;
	public GameObject Retinaculum_Ankle_R;
	public GameObject Soleus_R;
	public GameObject Tibialis_R;
	public GameObject Leg_Upper_R;
	public GameObject Abductor_Brevis_R;
	public GameObject Abductor_Longus_R;
	public GameObject Abductor_Mangus_R;
	public GameObject Biceps_femoris_R;
	public GameObject Gluteus_Maximus_R;
	public GameObject Gluteus_Medius_R;
	public GameObject Gracilis_R;
	public GameObject Iliotibial_Tract_R;
	public GameObject Pectineus_R;
	public GameObject Rectus_Femoris_R;
	public GameObject Sartorius_R;
	public GameObject Semimembranosus_R;
	public GameObject Semitendinosus_R;
	public GameObject Tensor_Fascia_Latae_R;
	public GameObject Vastus_Lateralis_R;
	public GameObject Vastus_Medialis_R;

	void Start ()
	{
		mats = new Color(0.815f, 0.735f, 0.642f, 1f);
	}

	/// <summary>
	/// Opens the right-leg close-up: clears "Model", shows Human1 and LegMenu, and hides
	/// MuscularMenu.
	/// </summary>
	public void OpenArmModel () {
		PlayerPrefs.SetString ("Model", "");
		Human1.SetActive (true);
		LegMenu.SetActive (true);
		MuscularMenu.SetActive (false);

		// Leg framing is (-3.2, 11.8, 2.7) at scale 30. RefreshModel repeats these values, so both
		// paths frame the leg the same way.
		Human1.transform.localPosition = new Vector3(-3.2f, 11.8f, 2.7f);
		Human1.transform.localScale = new Vector3(30f, 30f, 30f);
		Human1.transform.localRotation = Quaternion.identity;
		// Only a nonzero RotateOBJ fieldOfView overrides the main camera's field of view.
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

		Head.SetActive (false);
		Arm_L.SetActive (false);
		Arm_R.SetActive (false);
		Leg_L.SetActive (false);
		// Leg_R is the only region object left on; Leg_L and Skeletal are hidden along with the
		// rest.
		Leg_R.SetActive (true);
		Neck.SetActive (false);
		Torso_Back.SetActive (false);
		Torso_Deep.SetActive (false);
		Torso_Front.SetActive (false);
		Eyes.SetActive (false);
		Skeletal.SetActive (false);
	}

	/// <summary>
	/// Restores the full-body view. "Model" is cleared here and again inside RefreshModel, so its
	/// value is empty either way.
	/// </summary>
	public void BackButton ()
	{
		PlayerPrefs.SetString ("Model", "");
		Head.SetActive (true);
		Arm_L.SetActive (true);
		Arm_R.SetActive (true);
		Leg_L.SetActive (true);
		Leg_R.SetActive (true);
		Neck.SetActive (true);
		Torso_Back.SetActive (true);
		Torso_Deep.SetActive (true);
		Torso_Front.SetActive (true);
		// Skeletal is not reactivated, so it stays hidden after a visit to the leg view.
		Eyes.SetActive (true);

		LegMenu.SetActive (false);
		MuscularMenu.SetActive (true);

		// RefreshModel reframes Human1 on the leg, so the full-body placement below must follow it
		// to be the one that remains.
		RefreshModel ();

		Human1.SetActive (true);
		// Full-body framing at (0.05339149, 8, 2.7) with scale 20, matching the arm script's
		// return position.
		Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
		Human1.transform.localScale = new Vector3(20f, 20f, 20f);
		Human1.transform.localRotation = Quaternion.identity;
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
	}

	public void RefreshModel ()
	{
		PlayerPrefs.SetString ("Model", "");
		// The lower and upper leg group objects are turned on before their muscles are recoloured,
		// so hidden groups become visible again.
		Leg_Lower_R.SetActive (true);
		// Each listed muscle Renderer gets the mats tint. One unassigned field or missing Renderer
		// halts the method, leaving the framing and label unchanged.
		Abductor_Digiti_Minimi_Foot_R.GetComponent<Renderer> ().material.color = mats;
		Abductor_Hallucis_R.GetComponent<Renderer> ().material.color = mats;
		Dorsal_Interossei_Foot_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Digitorum_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Digitorum_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Extensor_Hallucis_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Digiti_Minimi_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Digitorum_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Hallucis_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Flexor_Hallucis_R.GetComponent<Renderer> ().material.color = mats;
		Gastrocnemius_R.GetComponent<Renderer> ().material.color = mats;
		Peroneus_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Peroneus_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Peroneus_Tertius_R.GetComponent<Renderer> ().material.color = mats;
		Retinaculum_Ankle_R.GetComponent<Renderer> ().material.color = mats;
		Soleus_R.GetComponent<Renderer> ().material.color = mats;
		Tibialis_R.GetComponent<Renderer> ().material.color = mats;
		Leg_Upper_R.SetActive (true);
		Abductor_Brevis_R.GetComponent<Renderer> ().material.color = mats;
		Abductor_Longus_R.GetComponent<Renderer> ().material.color = mats;
		Abductor_Mangus_R.GetComponent<Renderer> ().material.color = mats;
		Biceps_femoris_R.GetComponent<Renderer> ().material.color = mats;
		Gluteus_Maximus_R.GetComponent<Renderer> ().material.color = mats;
		Gluteus_Medius_R.GetComponent<Renderer> ().material.color = mats;
		Gracilis_R.GetComponent<Renderer> ().material.color = mats;
		Iliotibial_Tract_R.GetComponent<Renderer> ().material.color = mats;
		Pectineus_R.GetComponent<Renderer> ().material.color = mats;
		Rectus_Femoris_R.GetComponent<Renderer> ().material.color = mats;
		Sartorius_R.GetComponent<Renderer> ().material.color = mats;
		Semimembranosus_R.GetComponent<Renderer> ().material.color = mats;
		Semitendinosus_R.GetComponent<Renderer> ().material.color = mats;
		Tensor_Fascia_Latae_R.GetComponent<Renderer> ().material.color = mats;
		Vastus_Lateralis_R.GetComponent<Renderer> ().material.color = mats;
		Vastus_Medialis_R.GetComponent<Renderer> ().material.color = mats;

		// Reapplies the leg close-up framing. This resets any rotation or zoom applied since the
		// leg view opened.
		Human1.transform.localPosition = new Vector3(-3.2f, 11.8f, 2.7f);
		Human1.transform.localScale = new Vector3(30f, 30f, 30f);
		Human1.transform.localRotation = Quaternion.identity;
		if(Human1.GetComponent<RotateOBJ>().fieldOfView != 0)
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

		// GameObject.Find only sees active objects, so when the label is hidden or missing the
		// text update is skipped.
		GameObject modeltxt = GameObject.Find ("TXTMuscularLeg");
		if (modeltxt != null) {
			Text txt = modeltxt.GetComponent<Text> ();
			// "Leg" contains no underscores, so the label text stays "Leg" after Replace.
			var smodel = "Leg";
			smodel = smodel.Replace("_", " ");
			txt.text = smodel;
		}
	}

	void Update () {
	}
}
