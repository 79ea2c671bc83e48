/*
 * Resets and frames the spine part of the anatomy model, and moves between a spine menu and a
 * skeletal menu. OpenSpineModel only shows MenuAds. BackButton re-enables the limbs, skull, spine
 * and ribcage, calls RefreshModel, swaps the two menus and frames the whole Human1 model.
 * RefreshModel reactivates each spine group, repaints every vertebra, disc and ligament with the
 * shared tint in mats, frames Human1 for a close-up and updates a label. Both framing paths copy a
 * nonzero field of view from the RotateOBJ component on Human1 into the main camera.
 */
using UnityEngine;
using UnityEngine.UI;
using Kakera;
using UnityEngine.SceneManagement;

public class OpenSpine : MonoBehaviour
{
	public GameObject SpineMenu;
	public GameObject SkeletalMenu;
	public GameObject MenuAds;
	public GameObject Human1;
	public GameObject Arm_L_1;
	public GameObject Arm_R_1;
	public GameObject Leg_L_1;
	public GameObject Leg_R_1;
	public GameObject Skull;
	public GameObject Spine;
	public GameObject Ribcage;
	public GameObject Sacrum;
	public GameObject Cervical_Vertebrae;
	public GameObject C1_Atlas;
	public GameObject C2_Axis;
	public GameObject C3;
	public GameObject C4;
	public GameObject C5;
	public GameObject C6;
	public GameObject C7;
	public GameObject Discs;
	public GameObject Disc01;
	public GameObject Disc02;
	public GameObject Disc03;
	public GameObject Disc04;
	public GameObject Disc05;
	public GameObject Disc06;
	public GameObject Lumbar_Vertebrae;
	public GameObject Discs_1;
	public GameObject Disc19;
	public GameObject Disc20;
	public GameObject Disc21;
	public GameObject Disc22;
	public GameObject Disc23;
	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	public GameObject Spinal_Ligaments;
	public GameObject Anterior_Longitudinal_Ligament;
	public GameObject Facet_Capsulary_Ligament;
	public GameObject Interspinous_Ligament;
	public GameObject Intertransverse_Ligament;
	public GameObject Ligamentum_Flavum;
	public GameObject Nuchal_Ligament;
	public GameObject Posteror_Longitudinal_Ligament;
	public GameObject Supraspinous_Ligament;
	public GameObject Thoracic_Vertebrae;
	public GameObject Discs_2;
	public GameObject Disc07;
	public GameObject Disc08;
	public GameObject Disc09;
	public GameObject Disc10;
	public GameObject Disc11;
	public GameObject Disc12;
	public GameObject Disc13;
	public GameObject Disc14;
	public GameObject Disc15;
	public GameObject Disc16;
	public GameObject Disc17;
	public GameObject Disc18;
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;
	public GameObject T5;
	public GameObject T6;
	public GameObject T7;
	public GameObject T8;
	public GameObject T9;
	public GameObject T10;
	public GameObject T11;
	public GameObject T12;
	/// <summary>
	/// Shared tint for every reset part. It is assigned in Start, so a RefreshModel call before
	/// Start runs would paint with the default all-zero Color.
	/// </summary>
	private Color mats;
	void Start ()
	{
		mats = new Color (0.815f, 0.735f, 0.642f, 1.0f);
	}
	public void OpenSpineModel ()
	{
		// Only activates MenuAds; the model, menus and camera are left unchanged.
		MenuAds.SetActive (true);
	}
	public void BackButton ()
	{
		Arm_L_1.SetActive (true);
		Arm_R_1.SetActive (true);
		Leg_L_1.SetActive (true);
		Leg_R_1.SetActive (true);
		Skull.SetActive (true);
		Spine.SetActive (true);
		Ribcage.SetActive (true);
		// RefreshModel moves Human1 to (1.7, -37, 2.7) at scale 50. The transform writes below
		// must come after the call, because the last write wins and leaves the full-body framing
		// at (0.053, 8, 2.7), scale 20. Moving them above the call would leave the spine close-up
		// in place.
		RefreshModel ();
		// SpineMenu is hidden only after RefreshModel has run. GameObject.Find returns only active
		// objects, so a TXTSpine label under this menu can still be found.
		SpineMenu.SetActive (false);
		SkeletalMenu.SetActive (true);
		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3 (0.05339149f, 8.0f, 2.7f);
		Human1.transform.localScale = new Vector3 (20.0f, 20.0f, 20.0f);
		Human1.transform.localRotation = Quaternion.identity;
		// A zero fieldOfView on RotateOBJ leaves the camera's current field of view unchanged; any
		// other value replaces it. Human1 needs a RotateOBJ component and a camera tagged
		// MainCamera must exist, or these calls throw.
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
	}
	public void RefreshModel ()
	{
		// Overwrites the stored Model preference before the parts are repainted.
		PlayerPrefs.SetString ("Model", "");
		// Each listed part needs a Renderer; a missing one throws here and skips every later step,
		// including the framing and the label. Reading Renderer.material gives that renderer its
		// own material instance, so only this object's color changes.
		Sacrum.GetComponent<Renderer> ().material.color = mats;
		// Groups are reactivated as well as repainted, so a group that was hidden earlier
		// reappears with its members in the shared tint.
		Cervical_Vertebrae.SetActive (true);
		C1_Atlas.GetComponent<Renderer> ().material.color = mats;
		C2_Axis.GetComponent<Renderer> ().material.color = mats;
		C3.GetComponent<Renderer> ().material.color = mats;
		C4.GetComponent<Renderer> ().material.color = mats;
		C5.GetComponent<Renderer> ().material.color = mats;
		C6.GetComponent<Renderer> ().material.color = mats;
		C7.GetComponent<Renderer> ().material.color = mats;
		Discs.SetActive (true);
		Disc01.GetComponent<Renderer> ().material.color = mats;
		Disc02.GetComponent<Renderer> ().material.color = mats;
		Disc03.GetComponent<Renderer> ().material.color = mats;
		Disc04.GetComponent<Renderer> ().material.color = mats;
		Disc05.GetComponent<Renderer> ().material.color = mats;
		Disc06.GetComponent<Renderer> ().material.color = mats;
		Lumbar_Vertebrae.SetActive (true);
		Discs_1.SetActive (true);
		Disc19.GetComponent<Renderer> ().material.color = mats;
		Disc20.GetComponent<Renderer> ().material.color = mats;
		Disc21.GetComponent<Renderer> ().material.color = mats;
		Disc22.GetComponent<Renderer> ().material.color = mats;
		Disc23.GetComponent<Renderer> ().material.color = mats;
		L1.GetComponent<Renderer> ().material.color = mats;
		L2.GetComponent<Renderer> ().material.color = mats;
		L3.GetComponent<Renderer> ().material.color = mats;
		L4.GetComponent<Renderer> ().material.color = mats;
		L5.GetComponent<Renderer> ().material.color = mats;
		Spinal_Ligaments.SetActive (true);
		Anterior_Longitudinal_Ligament.GetComponent<Renderer> ().material.color = mats;
		Facet_Capsulary_Ligament.GetComponent<Renderer> ().material.color = mats;
		Interspinous_Ligament.GetComponent<Renderer> ().material.color = mats;
		Intertransverse_Ligament.GetComponent<Renderer> ().material.color = mats;
		Ligamentum_Flavum.GetComponent<Renderer> ().material.color = mats;
		Nuchal_Ligament.GetComponent<Renderer> ().material.color = mats;
		Posteror_Longitudinal_Ligament.GetComponent<Renderer> ().material.color = mats;
		Supraspinous_Ligament.GetComponent<Renderer> ().material.color = mats;
		Thoracic_Vertebrae.SetActive (true);
		Discs_2.SetActive (true);
		Disc07.GetComponent<Renderer> ().material.color = mats;
		Disc08.GetComponent<Renderer> ().material.color = mats;
		Disc09.GetComponent<Renderer> ().material.color = mats;
		Disc10.GetComponent<Renderer> ().material.color = mats;
		Disc11.GetComponent<Renderer> ().material.color = mats;
		Disc12.GetComponent<Renderer> ().material.color = mats;
		Disc13.GetComponent<Renderer> ().material.color = mats;
		Disc14.GetComponent<Renderer> ().material.color = mats;
		Disc15.GetComponent<Renderer> ().material.color = mats;
		Disc16.GetComponent<Renderer> ().material.color = mats;
		Disc17.GetComponent<Renderer> ().material.color = mats;
		Disc18.GetComponent<Renderer> ().material.color = mats;
		T1.GetComponent<Renderer> ().material.color = mats;
		T2.GetComponent<Renderer> ().material.color = mats;
		T3.GetComponent<Renderer> ().material.color = mats;
		T4.GetComponent<Renderer> ().material.color = mats;
		T5.GetComponent<Renderer> ().material.color = mats;
		T6.GetComponent<Renderer> ().material.color = mats;
		T7.GetComponent<Renderer> ().material.color = mats;
		T8.GetComponent<Renderer> ().material.color = mats;
		T9.GetComponent<Renderer> ().material.color = mats;
		T10.GetComponent<Renderer> ().material.color = mats;
		T11.GetComponent<Renderer> ().material.color = mats;
		T12.GetComponent<Renderer> ().material.color = mats;
		// Spine close-up: local position (1.7, -37, 2.7), scale 50 on every axis and no rotation.
		// When BackButton is the caller, it overrides these after this method returns.
		Human1.SetActive (true);
		Human1.transform.localPosition = new Vector3 (1.7f, -37.0f, 2.7f);
		Human1.transform.localScale = new Vector3 (50.0f, 50.0f, 50.0f);
		Human1.transform.localRotation = Quaternion.identity;
		if (Human1.GetComponent<RotateOBJ> ().fieldOfView != 0.0f) {
			Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ> ().fieldOfView;
		}
		// Display the name of the system being shown:
		GameObject org = GameObject.Find ("TXTSpine");
		// The label is optional. If no active object is named TXTSpine, Find returns null and only
		// the text update is skipped.
		if (org != null) {
			Text txt = org.GetComponent<Text> ();
			string sub = "Spine";
			// Replace turns underscores into spaces; "Spine" has none, so the label reads Spine
			// unchanged.
			sub = sub.Replace ("_", " ");
			txt.text = sub;
		}
	}
	/// <summary>
	/// Empty, so this component does no per-frame work.
	/// </summary>
	void Update ()
	{
	}
}
