/*
 * Switches the view between the whole muscular model and its back torso muscles.
 * OpenTorsoBackModel leaves only Torso_Back visible, turns Human1 half a turn about Y, swaps the
 * menus and frames the model. BackButton restores the regions and menus, calls RefreshModel to
 * repaint the twelve back muscles with mats, and frames the full body facing forward.
 */
using UnityEngine;
using UnityEngine.UI;
using Kakera;
using UnityEngine.SceneManagement;

public class OpenTorso_Back : MonoBehaviour
{
	public GameObject MuscularMenu;
	public GameObject TorsoBackMenu;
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
	public GameObject Infraspinatus_L;
	public GameObject Infraspinatus_R;
	public GameObject Latissimus_Dorsi_L;
	public GameObject Latissimus_Dorsi_R;
	public GameObject Rhomboideus_Major_L;
	public GameObject Rhomboideus_Major_R;
	public GameObject Teres_Major_L;
	public GameObject Teres_Major_R;
	public GameObject Teres_Minor_L;
	public GameObject Teres_Minor_R;
	public GameObject Trapezius_L;
	public GameObject Trapezius_R;
	/// <summary>
	/// Shared tint, set in Start. A RefreshModel call before Start would use the default all-zero
	/// Color.
	/// </summary>
	private Color mats;
	void Start ()
	{
		mats = new Color (0.815f, 0.735f, 0.642f, 1.0f);
	}
	public void OpenTorsoBackModel ()
	{
		PlayerPrefs.SetString ("Model", "");
		Human1.SetActive (true);
		TorsoBackMenu.SetActive (true);
		MuscularMenu.SetActive (false);
		Human1.transform.localPosition = new Vector3 (-0.2f, -8.7f, 2.7f);
		Human1.transform.localScale = new Vector3 (30.0f, 30.0f, 30.0f);
		// Euler angles (0, 180, 0) turn the model half a turn about Y so its back faces the
		// camera. This view sets euler angles where the other paths use Quaternion.identity.
		Human1.transform.localEulerAngles = new Vector3 (0.0f, 180.0f, 0.0f);
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		Head.SetActive (false);
		Arm_L.SetActive (false);
		Arm_R.SetActive (false);
		Leg_L.SetActive (false);
		Leg_R.SetActive (false);
		Neck.SetActive (false);
		Torso_Back.SetActive (true);
		Torso_Deep.SetActive (false);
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
		TorsoBackMenu.SetActive (false);
		MuscularMenu.SetActive (true);
		// RefreshModel applies the back-view position and the 180-degree turn. The following lines
		// reset the position to (0.053, 8, 2.7), the scale to 20 and the rotation to identity, so
		// the model ends up facing forward at full-body framing.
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
		// Each of these twelve muscles needs a Renderer, or the call throws before the framing and
		// the label are reached.
		Infraspinatus_L.GetComponent<Renderer> ().material.color = mats;
		Infraspinatus_R.GetComponent<Renderer> ().material.color = mats;
		Latissimus_Dorsi_L.GetComponent<Renderer> ().material.color = mats;
		Latissimus_Dorsi_R.GetComponent<Renderer> ().material.color = mats;
		Rhomboideus_Major_L.GetComponent<Renderer> ().material.color = mats;
		Rhomboideus_Major_R.GetComponent<Renderer> ().material.color = mats;
		Teres_Major_L.GetComponent<Renderer> ().material.color = mats;
		Teres_Major_R.GetComponent<Renderer> ().material.color = mats;
		Teres_Minor_L.GetComponent<Renderer> ().material.color = mats;
		Teres_Minor_R.GetComponent<Renderer> ().material.color = mats;
		Trapezius_L.GetComponent<Renderer> ().material.color = mats;
		Trapezius_R.GetComponent<Renderer> ().material.color = mats;
		// Scale is not set here, so Human1 keeps whatever scale it had when RefreshModel was
		// called.
		Human1.transform.localPosition = new Vector3 (-0.2f, -8.7f, 2.7f);
		Human1.transform.localEulerAngles = new Vector3 (0.0f, 180.0f, 0.0f);
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		// Display the name of the system being shown:
		GameObject org = GameObject.Find ("TXTTorso_Back");
		if (org != null) {
			Text txt = org.GetComponent<Text> ();
			// Replace turns "Torso_Back" into "Torso Back" for display.
			string sub = "Torso_Back";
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
