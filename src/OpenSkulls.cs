/*
 * Switches between a skull-only view and the full skeleton. OpenSkullsMenu shows Human1 with only
 * the Skull part and SkullMenu. BackButton deactivates Human1 and both menus and reactivates
 * Skeletal, Skulls and every bone group. Both methods overwrite the PlayerPrefs "Model" entry with
 * an empty string, reset Human1's rotation, position and scale, and copy a nonzero RotateOBJ field
 * of view onto the main camera.
 */
using UnityEngine;

public class OpenSkulls : MonoBehaviour {

	public GameObject SkullMenu, SkeletalMenu, Human1, Skeletal, Skulls, Arm_L_1, Arm_R_1, Leg_L_1, Leg_R_1, Skull, Spine, Ribcage;
	// Use this for initialization
	void Start () {
	
	}
	
	public void OpenSkullsMenu() {
		PlayerPrefs.SetString ("Model", string.Empty);
		Human1.SetActive (true);
		SkullMenu.SetActive (true);
		// A scale of 100 is five times the 20 used in the skeleton view, and y drops from 8.5 to
		// -139 for this view.
		Human1.transform.localPosition = new Vector3(0.05339149f,-139f,2.7f);
		Human1.transform.localScale = new Vector3(100f,100f,100f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		Arm_R_1.SetActive (false);
		Arm_L_1.SetActive (false);
		Leg_L_1.SetActive (false);
		Leg_R_1.SetActive (false);
		Ribcage.SetActive (false);
		Skull.SetActive (true);
		Spine.SetActive (false);
		SkeletalMenu.SetActive (false);
		SkullMenu.SetActive (true);
	}

	public void BackButton() {
		PlayerPrefs.SetString ("Model", string.Empty);
		// A scale of 20 matches the skeleton view, and the transform is set before Human1 is
		// deactivated below.
		Human1.transform.localPosition = new Vector3(0.05339149f,8.5f,2.7f);
		Human1.transform.localScale = new Vector3(20f,20f,20f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		Human1.SetActive (false);
		Skeletal.SetActive (true);
		Arm_R_1.SetActive (true);
		Arm_L_1.SetActive (true);
		Leg_L_1.SetActive (true);
		Leg_R_1.SetActive (true);
		Ribcage.SetActive (true);
		Skull.SetActive (true);
		Skulls.SetActive (true);
		Spine.SetActive (true);
		Human1.SetActive (false);
		SkullMenu.SetActive (false);
		SkeletalMenu.SetActive (false);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
