/*
 * Switches the view between the whole muscular model and its deep torso muscles.
 * OpenTorsoBackModel hides every body region except Torso_Deep, also hides Eyes and Skeletal,
 * swaps MuscularMenu for TorsoDeepMenu and frames Human1. BackButton shows the regions again,
 * swaps the menus back and calls RefreshModel, which repaints the twenty deep muscles with mats.
 * BackButton then frames the full body. Both framing steps copy a nonzero RotateOBJ field of view
 * to the main camera.
 */
using UnityEngine;
using UnityEngine.UI;
using Kakera;
using UnityEngine.SceneManagement;

public class OpenTorsoDeep : MonoBehaviour
{
	public GameObject MuscularMenu;
	public GameObject TorsoDeepMenu;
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
	public GameObject Iliacus_L;
	public GameObject Iliacus_R;
	public GameObject Pectoralis_Minor_L;
	public GameObject Pectoralis_Minor_R;
	public GameObject Psoas_L;
	public GameObject Psoas_R;
	public GameObject Quadratus_Lumborum_L;
	public GameObject Quadratus_Lumborum_R;
	public GameObject Rhomboideus_Minor_L;
	public GameObject Rhomboideus_Minor_R;
	public GameObject Serratus_Anterior_L;
	public GameObject Serratus_Anterior_R;
	public GameObject Serratus_Posterior_Inferior_L;
	public GameObject Serratus_Posterior_Inferior_R;
	public GameObject Serratus_Posterior_Superior_L;
	public GameObject Serratus_Posterior_Superior_R;
	public GameObject Subclavius_L;
	public GameObject Subclavius_R;
	public GameObject Transverse_Thoracic_L;
	public GameObject Transverse_Thoracic_R;
	/// <summary>
	/// Shared muscle tint, set in Start. Calls made before Start would paint with the default
	/// all-zero Color.
	/// </summary>
	private Color mats;
	void Start ()
	{
		mats = new Color (0.815f, 0.735f, 0.642f, 1.0f);
	}

	public void OpenTorsoBackModel ()
	{
		// Overwrites the stored Model preference before switching views.
		PlayerPrefs.SetString ("Model", "");
		Human1.SetActive (true);
		TorsoDeepMenu.SetActive (true);
		MuscularMenu.SetActive (false);
		// Deep-torso framing, the same one RefreshModel applies: (0.1, -0.2, 2.7), scale 30, no
		// rotation.
		Human1.transform.localPosition = new Vector3 (0.1f, -0.2f, 2.7f);
		Human1.transform.localScale = new Vector3 (30.0f, 30.0f, 30.0f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		// Parts are hidden after the camera is set. Torso_Deep stays active as the only region
		// shown, and Eyes and Skeletal are hidden as well.
		Head.SetActive (false);
		Arm_L.SetActive (false);
		Arm_R.SetActive (false);
		Leg_L.SetActive (false);
		Leg_R.SetActive (false);
		Neck.SetActive (false);
		Torso_Back.SetActive (false);
		Torso_Deep.SetActive (true);
		Torso_Front.SetActive (false);
		Eyes.SetActive (false);
		Skeletal.SetActive (false);
	}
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
		TorsoDeepMenu.SetActive (false);
		MuscularMenu.SetActive (true);
		// The regions and menus are restored before RefreshModel, which repaints the muscles and
		// places Human1 at the deep-torso framing. The lines after the call replace that with
		// (0.053, 8, 2.7), scale 20, so the full body ends up framed.
		RefreshModel ();
		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3 (0.05339149f, 8.0f, 2.7f);
		Human1.transform.localScale = new Vector3 (20.0f, 20.0f, 20.0f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
	}
	public void RefreshModel ()
	{
		PlayerPrefs.SetString ("Model", "");
		// Each of these twenty muscles needs a Renderer; a missing one throws and skips the
		// remaining repaints, the framing and the label.
		Iliacus_L.GetComponent<Renderer> ().material.color = mats;
		Iliacus_R.GetComponent<Renderer> ().material.color = mats;
		Pectoralis_Minor_L.GetComponent<Renderer> ().material.color = mats;
		Pectoralis_Minor_R.GetComponent<Renderer> ().material.color = mats;
		Psoas_L.GetComponent<Renderer> ().material.color = mats;
		Psoas_R.GetComponent<Renderer> ().material.color = mats;
		Quadratus_Lumborum_L.GetComponent<Renderer> ().material.color = mats;
		Quadratus_Lumborum_R.GetComponent<Renderer> ().material.color = mats;
		Rhomboideus_Minor_L.GetComponent<Renderer> ().material.color = mats;
		Rhomboideus_Minor_R.GetComponent<Renderer> ().material.color = mats;
		Serratus_Anterior_L.GetComponent<Renderer> ().material.color = mats;
		Serratus_Anterior_R.GetComponent<Renderer> ().material.color = mats;
		Serratus_Posterior_Inferior_L.GetComponent<Renderer> ().material.color = mats;
		Serratus_Posterior_Inferior_R.GetComponent<Renderer> ().material.color = mats;
		Serratus_Posterior_Superior_L.GetComponent<Renderer> ().material.color = mats;
		Serratus_Posterior_Superior_R.GetComponent<Renderer> ().material.color = mats;
		Subclavius_L.GetComponent<Renderer> ().material.color = mats;
		Subclavius_R.GetComponent<Renderer> ().material.color = mats;
		Transverse_Thoracic_L.GetComponent<Renderer> ().material.color = mats;
		Transverse_Thoracic_R.GetComponent<Renderer> ().material.color = mats;
		// This only moves Human1 and does not activate it.
		Human1.transform.localPosition = new Vector3 (0.1f, -0.2f, 2.7f);
		Human1.transform.localScale = new Vector3 (30.0f, 30.0f, 30.0f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		// Display the name of the system being shown:
		GameObject org = GameObject.Find ("TXTTorso_Deep");
		// The label update runs only if an active TXTTorso_Deep object exists. "Torso Deep" has no
		// underscore, so Replace leaves it as it is.
		if (org != null) {
			Text txt = org.GetComponent<Text> ();
			string sub = "Torso Deep";
			sub = sub.Replace ("_", " ");
			txt.text = sub;
		}
	}
	/// <summary>
	/// Empty; no per-frame work.
	/// </summary>
	void Update ()
	{
	}
}
