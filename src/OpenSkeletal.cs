/*
 * Shows or hides the skeleton view: Start and OpenSkeletalMenu activate the Skeletal root, Human1,
 * each bone group and MenuSkeletal; BackButton hides all of these except Human1; and RefreshModel
 * only reactivates Human1. Every method except Update puts Human1 back at local y = 8 with scale
 * 20 and no rotation, then copies the field of view held by Human1's RotateOBJ onto the main
 * camera. Every public field must be assigned in the Inspector before these methods run.
 */
using UnityEngine;

public class OpenSkeletal : MonoBehaviour {

	public GameObject MenuSkeletal, Human1, Skeletal, Arm_L_1, Arm_R_1, Leg_L_1, Leg_R_1, Skull, Spine, Ribcage;
	void Start () {
		Skeletal.SetActive (true);
		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3(0.05339149f,8f,2.7f);
		Human1.transform.localScale = new Vector3(20f,20f,20f);
		Human1.transform.localRotation = Quaternion.identity;
		// A field of view of 0 counts as unset, so the camera keeps whatever value it already has.
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		Arm_R_1.SetActive (true);
		Arm_L_1.SetActive (true);
		Leg_L_1.SetActive (true);
		Leg_R_1.SetActive (true);
		Ribcage.SetActive (true);
		Skull.SetActive (true);
		Spine.SetActive (true);
		MenuSkeletal.SetActive (true);

	}

	/// <summary>
	/// Repeats Start's steps so the view can be shown again after BackButton has hidden it.
	/// </summary>
	public void OpenSkeletalMenu() {
		
		Skeletal.SetActive (true);
		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3(0.05339149f,8f,2.7f);
		Human1.transform.localScale = new Vector3(20f,20f,20f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		Arm_R_1.SetActive (true);
		Arm_L_1.SetActive (true);
		Leg_L_1.SetActive (true);
		Leg_R_1.SetActive (true);
		Ribcage.SetActive (true);
		Skull.SetActive (true);
		Spine.SetActive (true);
		MenuSkeletal.SetActive (true);
	}

	/// <summary>
	/// Human1 stays active here; only its transform and the camera's field of view are reset.
	/// </summary>
	public void BackButton() {
		Skull.SetActive (false);
		Skeletal.SetActive (false);
		Arm_R_1.SetActive (false);
		Arm_L_1.SetActive (false);
		Leg_L_1.SetActive (false);
		Leg_R_1.SetActive (false);
		Ribcage.SetActive (false);
		Human1.transform.localPosition = new Vector3(0.05339149f,8f,2.7f);
		Human1.transform.localScale = new Vector3(20f,20f,20f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		Spine.SetActive (false);
		MenuSkeletal.SetActive (false);
	}

	public void RefreshModel() {
		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3(0.05339149f,8f,2.7f);
		Human1.transform.localScale = new Vector3(20f,20f,20f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
