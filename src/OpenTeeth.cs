/*
 * Resets and frames the teeth of the model and returns to the skull view. OpenTeethModel only
 * shows MenuAds. BackButton reactivates the skull, mandible, skeletal object and skull menu, calls
 * RefreshModel, then frames Human1 wider. RefreshModel reactivates the four tooth-row groups and
 * paints all their teeth white from mats. It then frames Human1 for a close-up, copies a nonzero
 * RotateOBJ field of view to the main camera and writes the TXTTeeth label.
 */
using UnityEngine;
using UnityEngine.UI;
using Kakera;
using UnityEngine.SceneManagement;

public class OpenTeeth : MonoBehaviour
{
	public GameObject SkullMenu;
	public GameObject Human1;
	public GameObject Skeletal;
	public GameObject Teeth;
	public GameObject Skull;
	public GameObject Mandible;
	public GameObject MenuAds;
	/// <summary>
	/// Tint for every tooth, set to white in Start. A RefreshModel call before Start would use the
	/// default all-zero Color.
	/// </summary>
	private Color mats;
	public GameObject Teeth_Lower_L;
	public GameObject Canine_L;
	public GameObject Central_Incisor_L;
	public GameObject Lateral_Incisor_L;
	public GameObject Molar_1st_L;
	public GameObject Molar_2nd_L;
	public GameObject Molar_3rd_L;
	public GameObject Premolar_1st_L;
	public GameObject Premolar_2nd_L;
	public GameObject Teeth_Lower_R;
	public GameObject Canine_R;
	public GameObject Central_Incisor_R;
	public GameObject Lateral_Incisor_R;
	public GameObject Molar_1st_R;
	public GameObject Molar_2nd_R;
	public GameObject Molar_3rd_R;
	public GameObject Premolar_1st_R;
	public GameObject Premolar_2nd_R;
	public GameObject Teeth_Upper_L_1;
	public GameObject Canine_L_1;
	public GameObject Central_Incisor_L_1;
	public GameObject Lateral_Incisor_L_1;
	public GameObject Molar_1st_L_1;
	public GameObject Molar_2nd_L_1;
	public GameObject Molar_3rd_L_1;
	public GameObject Premolar_1st_L_1;
	public GameObject Premolar_2nd_L_1;
	public GameObject Teeth_Upper_R_1;
	public GameObject Canine_R_1;
	public GameObject Central_Incisor_R_1;
	public GameObject Lateral_Incisor_R_1;
	public GameObject Molar_1st_R_1;
	public GameObject Molar_2nd_R_1;
	public GameObject Molar_3rd_R_1;
	public GameObject Premolar_1st_R_1;
	public GameObject Premolar_2nd_R_1;
	public GameObject Arm_R_1;
	public GameObject Arm_L_1;
	public GameObject Leg_L_1;
	public GameObject Ribcage;
	public GameObject Leg_R_1;
	public GameObject Spine;
	void Start ()
	{
		mats = Color.white;
}
	public void OpenTeethModel ()
	{
		// Only activates MenuAds; the model and camera stay as they are.
		MenuAds.SetActive (true);
	}
	public void BackButton ()
	{
		Skull.SetActive (true);
		Mandible.SetActive (true);
		Skeletal.SetActive (true);
		SkullMenu.SetActive (true);
		// RefreshModel first sets Human1 active at (0.053, -263, 2.7), scale 180. The next three
		// lines replace that with (0.053, -139, 2.7), scale 100, so they must stay after the call.
		RefreshModel ();
		Human1.transform.localPosition = new Vector3 (0.05339149f, -139.0f, 2.7f);
		Human1.transform.localScale = new Vector3 (100.0f, 100.0f, 100.0f);
		Human1.transform.localRotation = Quaternion.identity;
		// The value is copied only when it is nonzero; a zero value keeps the camera's current
		// field of view.
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
	}
	public void RefreshModel ()
	{
		// Overwrites the stored Model preference before the teeth are repainted.
		PlayerPrefs.SetString ("Model", "");
		// Each row group is switched on before its eight teeth are painted. Every tooth object
		// needs a Renderer, or the call throws and all later rows, the framing and the label
		// update are skipped.
		Teeth_Lower_L.SetActive (true);
		Canine_L.GetComponent<Renderer> ().material.color = mats;
		Central_Incisor_L.GetComponent<Renderer> ().material.color = mats;
		Lateral_Incisor_L.GetComponent<Renderer> ().material.color = mats;
		Molar_1st_L.GetComponent<Renderer> ().material.color = mats;
		Molar_2nd_L.GetComponent<Renderer> ().material.color = mats;
		Molar_3rd_L.GetComponent<Renderer> ().material.color = mats;
		Premolar_1st_L.GetComponent<Renderer> ().material.color = mats;
		Premolar_2nd_L.GetComponent<Renderer> ().material.color = mats;
		Teeth_Lower_R.SetActive (true);
		Canine_R.GetComponent<Renderer> ().material.color = mats;
		Central_Incisor_R.GetComponent<Renderer> ().material.color = mats;
		Lateral_Incisor_R.GetComponent<Renderer> ().material.color = mats;
		Molar_1st_R.GetComponent<Renderer> ().material.color = mats;
		Molar_2nd_R.GetComponent<Renderer> ().material.color = mats;
		Molar_3rd_R.GetComponent<Renderer> ().material.color = mats;
		Premolar_1st_R.GetComponent<Renderer> ().material.color = mats;
		Premolar_2nd_R.GetComponent<Renderer> ().material.color = mats;
		Teeth_Upper_L_1.SetActive (true);
		Canine_L_1.GetComponent<Renderer> ().material.color = mats;
		Central_Incisor_L_1.GetComponent<Renderer> ().material.color = mats;
		Lateral_Incisor_L_1.GetComponent<Renderer> ().material.color = mats;
		Molar_1st_L_1.GetComponent<Renderer> ().material.color = mats;
		Molar_2nd_L_1.GetComponent<Renderer> ().material.color = mats;
		Molar_3rd_L_1.GetComponent<Renderer> ().material.color = mats;
		Premolar_1st_L_1.GetComponent<Renderer> ().material.color = mats;
		Premolar_2nd_L_1.GetComponent<Renderer> ().material.color = mats;
		Teeth_Upper_R_1.SetActive (true);
		Canine_R_1.GetComponent<Renderer> ().material.color = mats;
		Central_Incisor_R_1.GetComponent<Renderer> ().material.color = mats;
		Lateral_Incisor_R_1.GetComponent<Renderer> ().material.color = mats;
		Molar_1st_R_1.GetComponent<Renderer> ().material.color = mats;
		Molar_2nd_R_1.GetComponent<Renderer> ().material.color = mats;
		Molar_3rd_R_1.GetComponent<Renderer> ().material.color = mats;
		Premolar_1st_R_1.GetComponent<Renderer> ().material.color = mats;
		Premolar_2nd_R_1.GetComponent<Renderer> ().material.color = mats;
		// Human1 is activated here; BackButton relies on this call and does not activate Human1
		// itself.
		Human1.SetActive (true);
		// Close-up framing with no rotation. BackButton overwrites it after this method returns.
		Human1.transform.localPosition = new Vector3 (0.05339149f, -263.0f, 2.7f);
		Human1.transform.localScale = new Vector3 (180.0f, 180.0f, 180.0f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		// Display the name of the system being shown:
		GameObject org = GameObject.Find ("TXTTeeth");
		// If no active object is named TXTTeeth, the label update is skipped without error. A
		// found object that lacks a Text component would throw at txt.text.
		if (org != null) {
			Text txt = org.GetComponent<Text> ();
			string sub = "Teeth";
			sub = sub.Replace ("_", " ");
			txt.text = sub;
		}
	}
	/// <summary>
	/// Empty; nothing runs per frame.
	/// </summary>
	void Update ()
	{
		
	}
}
