/*
 * Plays a narration clip for whichever model name was last saved to PlayerPrefs under the key
 * "Model". OpenMod reads that string, drops its first three characters, and matches the rest
 * against a fixed table of case labels, each naming one AudioClip asset under a Sound folder in
 * Resources. The chosen clip goes onto the single AudioSource on this GameObject, which is created
 * on first use, and then plays at full volume. The PlayerPrefs value must be written before
 * OpenMod runs, and the only state kept across calls is the last stripped name in SoundName.
 */
using UnityEngine;	
using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour it must sit on a GameObject, and the AudioSource it drives lives on that same
/// GameObject; Start and Update do no work.
/// </summary>
public class OpenSound : MonoBehaviour
{
  	private AudioClip otherClip;
	/// <summary>
	/// Holds the last name OpenMod derived, with its three leading characters already removed; each
	/// call overwrites it before use, so its empty initial value is never matched.
	/// </summary>
	string SoundName="";
	
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Takes no arguments and returns nothing, which lets Unity bind it to a UI event such as a
    /// Button's click in the inspector. Each call loads the clip again through Resources.Load
    /// rather than keeping it, so repeated calls for the same name go through the loader every
    /// time.
    /// </summary>
    public void OpenMod()
	{
		// PlayerPrefs.GetString returns an empty string when the key is absent, and that value
		// then reaches the Substring below.
		SoundName = PlayerPrefs.GetString ("Model");
		// Keeps everything from index 3 on: a stored "ab_Skull" (length 8) gives Substring(3, 5),
		// which is "Skull". A stored value shorter than three characters makes the length argument
		// negative, so Substring throws ArgumentOutOfRangeException, nothing after this line runs
		// and no sound plays.
		SoundName = SoundName.Substring (3, SoundName.Length - 3);

		AudioSource audioSource;

		// Every call reuses this GameObject's one AudioSource, so a new clip replaces the one an
		// earlier call started. Its clip is cleared first, so a name with no case plays nothing.
		audioSource = gameObject.GetComponent<AudioSource>();
		// GetComponent returns null on a GameObject without an AudioSource, so the first call adds
		// one; later calls find and reuse that same component instead of stacking new ones.
		if (audioSource == null) audioSource = gameObject.AddComponent<AudioSource>();
		audioSource.clip = null;

		// Matching is exact and case-sensitive, so each label must equal the stripped name
		// character for character, including spaces and suffixes such as " (1)". A name with no
		// case leaves the source's clip unset, and Play then has no clip to sound.
		switch (SoundName) {

		// Each case assigns the result of Resources.Load cast with as; if no asset exists at that
		// path, or the asset is not an AudioClip, the clip stays null and Play has nothing to
		// sound.
		case "Skull":
			audioSource.clip = Resources.Load ("Sound/001Skull") as AudioClip;
			break;
		case "Mandible":
			audioSource.clip = Resources.Load ("Sound/002Mandible") as AudioClip;
			break;
		// Left and right variants share one asset path, so both labels play the same clip. The
		// lower pair has labels only without the " (1)" suffix and the upper pair only with it, so
		// "Teeth_Upper_R" on its own matches nothing.
		case "Teeth_Lower_L":
			audioSource.clip = Resources.Load ("Sound/321Teethower") as AudioClip;
			break;
		case "Teeth_Lower_R":
			audioSource.clip = Resources.Load ("Sound/321Teethower") as AudioClip;
			break;
		case "Teeth_Upper_R (1)":
			audioSource.clip = Resources.Load ("Sound/321TeethUpper") as AudioClip;
			break;
		case "Teeth_Upper_L (1)":
			audioSource.clip = Resources.Load ("Sound/321TeethUpper") as AudioClip;
			break;
		// Each tooth group from here on lists four labels, left and right, with and without "
		// (1)", all pointing at one clip per group.
		case "Canine_L":
			audioSource.clip = Resources.Load ("Sound/322Canine") as AudioClip;
			break;
		case "Canine_R":
			audioSource.clip = Resources.Load ("Sound/322Canine") as AudioClip;
			break;
		case "Canine_L (1)":
			audioSource.clip = Resources.Load ("Sound/322Canine") as AudioClip;
			break;
		case "Canine_R (1)":
			audioSource.clip = Resources.Load ("Sound/322Canine") as AudioClip;
			break;
		case "Central_Incisor_L":
			audioSource.clip = Resources.Load ("Sound/323Central Incisor") as AudioClip;
			break;
		case "Central_Incisor_R":
			audioSource.clip = Resources.Load ("Sound/323Central Incisor") as AudioClip;
			break;
		case "Central_Incisor_L (1)":
			audioSource.clip = Resources.Load ("Sound/323Central Incisor") as AudioClip;
			break;
		case "Central_Incisor_R (1)":
			audioSource.clip = Resources.Load ("Sound/323Central Incisor") as AudioClip;
			break;
		case "Lateral_Incisor_L":
			audioSource.clip = Resources.Load ("Sound/324Lateral Incisor") as AudioClip;
			break;
		case "Lateral_Incisor_R":
			audioSource.clip = Resources.Load ("Sound/324Lateral Incisor") as AudioClip;
			break;
		case "Lateral_Incisor_L (1)":
			audioSource.clip = Resources.Load ("Sound/324Lateral Incisor") as AudioClip;
			break;
		case "Lateral_Incisor_R (1)":
			audioSource.clip = Resources.Load ("Sound/324Lateral Incisor") as AudioClip;
			break;
		// The molar and premolar groups repeat that four-label pattern, with one clip each for the
		// first, second and third molars and one per premolar ordinal.
		case "Molar_1st_L":
			audioSource.clip = Resources.Load ("Sound/325Molar 1st") as AudioClip;
			break;
		case "Molar_1st_R":
			audioSource.clip = Resources.Load ("Sound/325Molar 1st") as AudioClip;
			break;

		case "Molar_1st_L (1)":
			audioSource.clip = Resources.Load ("Sound/325Molar 1st") as AudioClip;
			break;
		case "Molar_1st_R (1)":
			audioSource.clip = Resources.Load ("Sound/325Molar 1st") as AudioClip;
			break;
		case "Molar_2nd_L":
			audioSource.clip = Resources.Load ("Sound/326Molar 2nd") as AudioClip;
			break;
		case "Molar_2nd_R":
			audioSource.clip = Resources.Load ("Sound/326Molar 2nd") as AudioClip;
			break;
		case "Molar_2nd_L (1)":
			audioSource.clip = Resources.Load ("Sound/326Molar 2nd") as AudioClip;
			break;
		case "Molar_2nd_R (1)":
			audioSource.clip = Resources.Load ("Sound/326Molar 2nd") as AudioClip;
			break;
		case "Molar_3rd_L":
			audioSource.clip = Resources.Load ("Sound/327Molar 3rd") as AudioClip;
			break;
		case "Molar_3rd_R":
			audioSource.clip = Resources.Load ("Sound/327Molar 3rd") as AudioClip;
			break;
		case "Molar_3rd_L (1)":
			audioSource.clip = Resources.Load ("Sound/327Molar 3rd") as AudioClip;
			break;
		case "Molar_3rd_R (1)":
			audioSource.clip = Resources.Load ("Sound/327Molar 3rd") as AudioClip;
			break;
		case "Premolar_1st_L":
			audioSource.clip = Resources.Load ("Sound/328Premolar 1st") as AudioClip;
			break;
		case "Premolar_1st_R":
			audioSource.clip = Resources.Load ("Sound/328Premolar 1st") as AudioClip;
			break;
		case "Premolar_1st_L (1)":
			audioSource.clip = Resources.Load ("Sound/328Premolar 1st") as AudioClip;
			break;
		case "Premolar_1st_R (1)":
			audioSource.clip = Resources.Load ("Sound/328Premolar 1st") as AudioClip;
			break;
		case "Premolar_2nd_L":
			audioSource.clip = Resources.Load ("Sound/329Premolar 2nd") as AudioClip;
			break;
		case "Premolar_2nd_R":
			audioSource.clip = Resources.Load ("Sound/329Premolar 2nd") as AudioClip;
			break;
		case "Premolar_2nd_L (1)":
			audioSource.clip = Resources.Load ("Sound/329Premolar 2nd") as AudioClip;
			break;
		case "Premolar_2nd_R (1)":
			audioSource.clip = Resources.Load ("Sound/329Premolar 2nd") as AudioClip;
			break;

		// From here the limb labels all carry an R side marker, as in "Humerus_R", so a left-side
		// name such as "Humerus_L" falls through every case.
		case "Clavicle_R":
			audioSource.clip = Resources.Load ("Sound/003Clavicle") as AudioClip;
			break;
		case "Humerus_R":
			audioSource.clip = Resources.Load ("Sound/004Humerus") as AudioClip;
			break;
		case "Radius_R":
			audioSource.clip = Resources.Load ("Sound/005Radius") as AudioClip;
			break;
		case "Scapula_R":
			audioSource.clip = Resources.Load ("Sound/006Scapula") as AudioClip;
			break;
		case "Ulna_R":
			audioSource.clip = Resources.Load ("Sound/007Ulna") as AudioClip;
			break;
		case "Carpals_R":
			audioSource.clip = Resources.Load ("Sound/114Carpals") as AudioClip;
			break;
		case "Capitate_R":
			audioSource.clip = Resources.Load ("Sound/115Capitate") as AudioClip;
			break;
		case "Hamate_R":
			audioSource.clip = Resources.Load ("Sound/116Hamate") as AudioClip;
			break;
		case "Lunate_R":
			audioSource.clip = Resources.Load ("Sound/117Lunate") as AudioClip;
			break;
		case "Pisiform_R":
			audioSource.clip = Resources.Load ("Sound/118Pisiform") as AudioClip;
			break;
		case "Scaphoid_R":
			audioSource.clip = Resources.Load ("Sound/119Scaphoid") as AudioClip;
			break;
		case "Trapezium_R":
			audioSource.clip = Resources.Load ("Sound/120Trapezium") as AudioClip;
			break;
		case "Trapezoid_R":
			audioSource.clip = Resources.Load ("Sound/121Trapezoid") as AudioClip;
			break;
		case "Triquetral_R":
			audioSource.clip = Resources.Load ("Sound/122Triquetral") as AudioClip;
			break;
		case "Metacarpals_R":
			audioSource.clip = Resources.Load ("Sound/123Metacarpals") as AudioClip;
			break;
		// Numbered variants put the digit straight after the R, as in "Metacarpal_R3"; a name with
		// an extra underscore such as "Metacarpal_R_3" is a different string and matches nothing.
		case "Metacarpal_R1":
			audioSource.clip = Resources.Load ("Sound/124Metacarpal1") as AudioClip;
			break;
		case "Metacarpal_R2":
			audioSource.clip = Resources.Load ("Sound/125Metacarpal2") as AudioClip;
			break;
		case "Metacarpal_R3":
			audioSource.clip = Resources.Load ("Sound/126Metacarpal3") as AudioClip;
			break;
		case "Metacarpal_R4":
			audioSource.clip = Resources.Load ("Sound/127Metacarpal4") as AudioClip;
			break;
		case "Metacarpal_R5":
			audioSource.clip = Resources.Load ("Sound/128Metacarpal5") as AudioClip;
			break;
		case "Phalanges_R":
			audioSource.clip = Resources.Load ("Sound/129Phalanges") as AudioClip;
			break;
		case "Distal_Phalanges_R":
			audioSource.clip = Resources.Load ("Sound/130Distal Phalanges") as AudioClip;
			break;
		case "Distal_Phalanges_R1":
			audioSource.clip = Resources.Load ("Sound/131Distal Phalanges1") as AudioClip;
			break;
		case "Distal_Phalanges_R2":
			audioSource.clip = Resources.Load ("Sound/132Distal Phalanges2") as AudioClip;
			break;
		case "Distal_Phalanges_R3":
			audioSource.clip = Resources.Load ("Sound/133Distal Phalanges3") as AudioClip;
			break;
		case "Distal_Phalanges_R4":
			audioSource.clip = Resources.Load ("Sound/134Distal Phalanges4") as AudioClip;
			break;
		case "Distal_Phalanges_R5":
			audioSource.clip = Resources.Load ("Sound/135Distal Phalanges5") as AudioClip;
			break;
		// Intermediate phalanges are numbered 2 to 5 after the unnumbered group label, so
		// "Intermediate_Phalanges_R1" has no case.
		case "Intermediate_Phalanges_R":
			audioSource.clip = Resources.Load ("Sound/136Intermediate Phalanges") as AudioClip;
			break;
		case "Intermediate_Phalanges_R2":
			audioSource.clip = Resources.Load ("Sound/137Intermediate Phalanges2") as AudioClip;
			break;
		case "Intermediate_Phalanges_R3":
			audioSource.clip = Resources.Load ("Sound/138Intermediate Phalanges3") as AudioClip;
			break;
		case "Intermediate_Phalanges_R4":
			audioSource.clip = Resources.Load ("Sound/139Intermediate Phalanges4") as AudioClip;
			break;
		case "Intermediate_Phalanges_R5":
			audioSource.clip = Resources.Load ("Sound/140Intermediate Phalanges5") as AudioClip;
			break;
		case "Proximal_Phalanges_R":
			audioSource.clip = Resources.Load ("Sound/141Proximal Phalanges") as AudioClip;
			break;
		case "Proximal_Phalanges_R1":
			audioSource.clip = Resources.Load ("Sound/142Phalanges1") as AudioClip;
			break;
		case "Proximal_Phalanges_R2":
			audioSource.clip = Resources.Load ("Sound/143Proximal Phalanges2") as AudioClip;
			break;
		case "Proximal_Phalanges_R3":
			audioSource.clip = Resources.Load ("Sound/144Proximal Phalanges3") as AudioClip;
			break;
		case "Proximal_Phalanges_R4":
			audioSource.clip = Resources.Load ("Sound/145Proximal Phalanges4") as AudioClip;
			break;
		case "Proximal_Phalanges_R5":
			audioSource.clip = Resources.Load ("Sound/146Proximal Phalanges5") as AudioClip;
			break;
		// Leg bones follow, then foot groups, and each label from here to the end of the limb
		// section loads its own asset path.
		case "Femur_R":
			audioSource.clip = Resources.Load ("Sound/147Femur") as AudioClip;
			break;
		case "Fibula_R":
			audioSource.clip = Resources.Load ("Sound/148Fibula") as AudioClip;
			break;
		case "Ilium_R":
			audioSource.clip = Resources.Load ("Sound/149Ilium") as AudioClip;
			break;
		case "Patella_R":
			audioSource.clip = Resources.Load ("Sound/150Patella") as AudioClip;
			break;
		case "Tibia_R":
			audioSource.clip = Resources.Load ("Sound/151Tibia") as AudioClip;
			break;
		// Labels ending in _R_1 and _R1 are distinct: "Distal_Phalanges_R_1" loads the 089 asset
		// while "Distal_Phalanges_R1" loads the 131 asset, so changing a model name by one
		// underscore changes which clip plays.
		case "Phalanges_R_1":
			audioSource.clip = Resources.Load ("Sound/088Phalanges 1") as AudioClip;
			break;
		case "Distal_Phalanges_R_1":
			audioSource.clip = Resources.Load ("Sound/089Distal Phalanges 1") as AudioClip;
			break;
		case "Distal_Phalanx_R1":
			audioSource.clip = Resources.Load ("Sound/090Distal Phalanx1") as AudioClip;
			break;
		case "Distal_Phalanx_R2":
			audioSource.clip = Resources.Load ("Sound/091Distal Phalanx2") as AudioClip;
			break;
		case "Distal_Phalanx_R3":
			audioSource.clip = Resources.Load ("Sound/092Distal Phalanx3") as AudioClip;
			break;
		case "Distal_Phalanx_R4":
			audioSource.clip = Resources.Load ("Sound/092Distal Phalanx4") as AudioClip;
			break;
		case "Distal_Phalanx_R5":
			audioSource.clip = Resources.Load ("Sound/093Distal Phalanx5") as AudioClip;
			break;
		// As with the intermediate group, the middle phalanx labels run from 2 to 5, and there is
		// no "Middle_Phalanx_R1" case.
		case "Middle_Phalanges_R":
			audioSource.clip = Resources.Load ("Sound/094Middle Phalanges") as AudioClip;
			break;
		case "Middle_Phalanx_R2":
			audioSource.clip = Resources.Load ("Sound/095Middle Phalanx2") as AudioClip;
			break;
		case "Middle_Phalanx_R3":
			audioSource.clip = Resources.Load ("Sound/096Middle Phalanx3") as AudioClip;
			break;
		case "Middle_Phalanx_R4":
			audioSource.clip = Resources.Load ("Sound/097Middle Phalanx4") as AudioClip;
			break;
		case "Middle_Phalanx_R5":
			audioSource.clip = Resources.Load ("Sound/098Middle Phalanx5") as AudioClip;
			break;
		case "Proximal_Phalanges_R_1":
			audioSource.clip = Resources.Load ("Sound/099Proximal Phalanges 1") as AudioClip;
			break;
		case "Proximal_Phalanx_R1":
			audioSource.clip = Resources.Load ("Sound/100Proximal Phalanx1") as AudioClip;
			break;
		case "Proximal_Phalanx_R2":
			audioSource.clip = Resources.Load ("Sound/101Proximal Phalanx2") as AudioClip;
			break;
		case "Proximal_Phalanx_R3":
			audioSource.clip = Resources.Load ("Sound/102Proximal Phalanx3") as AudioClip;
			break;
		case "Proximal_Phalanx_R4":
			audioSource.clip = Resources.Load ("Sound/104Proximal Phalanx4") as AudioClip;
			break;
		case "Proximal_Phalanx_R5":
			audioSource.clip = Resources.Load ("Sound/105Proximal Phalanx5") as AudioClip;
			break;
		case "Tarsals_R":
			audioSource.clip = Resources.Load ("Sound/106Tarsals") as AudioClip;
			break;
		case "Calcaneus_R":
			audioSource.clip = Resources.Load ("Sound/107Calcaneus") as AudioClip;
			break;
		case "Cuboid_R":
			audioSource.clip = Resources.Load ("Sound/108Cuboid") as AudioClip;
			break;
		case "Intermediate_Cuneiform_R":
			audioSource.clip = Resources.Load ("Sound/109Intermediate Cuneiform") as AudioClip;
			break;
		case "Laterial_Cuneiform_R":
			audioSource.clip = Resources.Load ("Sound/110Laterial Cuneiform") as AudioClip;
			break;
		case "Medial_Cuneiform_R":
			audioSource.clip = Resources.Load ("Sound/111Medial Cuneiform") as AudioClip;
			break;
		case "Navicular_R":
			audioSource.clip = Resources.Load ("Sound/112Navicular") as AudioClip;
			break;
		case "Talus_R":
			audioSource.clip = Resources.Load ("Sound/113Talus") as AudioClip;
			break;
		case "Metatarsals_R":
			audioSource.clip = Resources.Load ("Sound/082Metatarsals") as AudioClip;
			break;
		case "Metatarsal_R1":
			audioSource.clip = Resources.Load ("Sound/083Metatarsal1") as AudioClip;
			break;
		case "Metatarsal_R2":
			audioSource.clip = Resources.Load ("Sound/084Metatarsal2") as AudioClip;
			break;
		case "Metatarsal_R3":
			audioSource.clip = Resources.Load ("Sound/085Metatarsal3") as AudioClip;
			break;
		case "Metatarsal_R4":
			audioSource.clip = Resources.Load ("Sound/086Metatarsal4") as AudioClip;
			break;
		case "Metatarsal_R5":
			audioSource.clip = Resources.Load ("Sound/087Metatarsal5") as AudioClip;
			break;

		// Both sides of the chest map to shared clips: "Rib_L3" and "Rib_R3" each load
		// "Sound/249Rib3", and "Ribs_L" and "Ribs_R" both load "Sound/246Ribs", so a change to one
		// side's path must be matched on the other to keep them alike.
		case "Costal_Cartilage_L":
			audioSource.clip = Resources.Load ("Sound/244Costal Cartilage") as AudioClip;
			break;
		case "Costal_Cartilage_R":
			audioSource.clip = Resources.Load ("Sound/244Costal Cartilage") as AudioClip;
			break;
		case "Sternum":
			audioSource.clip = Resources.Load ("Sound/245Sternum") as AudioClip;
			break;
		case "Ribs_L":
			audioSource.clip = Resources.Load ("Sound/246Ribs") as AudioClip;
			break;
		case "Rib_L1":
			audioSource.clip = Resources.Load ("Sound/247Rib1") as AudioClip;
			break;
		case "Rib_L2":
			audioSource.clip = Resources.Load ("Sound/248Rib2") as AudioClip;
			break;
		case "Rib_L3":
			audioSource.clip = Resources.Load ("Sound/249Rib3") as AudioClip;
			break;
		case "Rib_L4":
			audioSource.clip = Resources.Load ("Sound/250Rib4") as AudioClip;
			break;
		case "Rib_L5":
			audioSource.clip = Resources.Load ("Sound/251Rib5") as AudioClip;
			break;
		case "Rib_L6":
			audioSource.clip = Resources.Load ("Sound/252Rib6") as AudioClip;
			break;
		case "Rib_L7":
			audioSource.clip = Resources.Load ("Sound/253Rib7") as AudioClip;
			break;
		case "Rib_L8":
			audioSource.clip = Resources.Load ("Sound/254Rib8") as AudioClip;
			break;
		case "Rib_L9":
			audioSource.clip = Resources.Load ("Sound/255Rib9") as AudioClip;
			break;
		case "Rib_L10":
			audioSource.clip = Resources.Load ("Sound/256Rib10") as AudioClip;
			break;
		case "Rib_L11":
			audioSource.clip = Resources.Load ("Sound/257Rib11") as AudioClip;
			break;
		case "Rib_L12":
			audioSource.clip = Resources.Load ("Sound/258Rib12") as AudioClip;
			break;
		case "Ribs_R":
			audioSource.clip = Resources.Load ("Sound/246Ribs") as AudioClip;
			break;
		case "Rib_R1":
			audioSource.clip = Resources.Load ("Sound/247Rib1") as AudioClip;
			break;
		case "Rib_R2":
			audioSource.clip = Resources.Load ("Sound/248Rib2") as AudioClip;
			break;
		case "Rib_R3":
			audioSource.clip = Resources.Load ("Sound/249Rib3") as AudioClip;
			break;
		case "Rib_R4":
			audioSource.clip = Resources.Load ("Sound/250Rib4") as AudioClip;
			break;
		case "Rib_R5":
			audioSource.clip = Resources.Load ("Sound/251Rib5") as AudioClip;
			break;
		case "Rib_R6":
			audioSource.clip = Resources.Load ("Sound/252Rib6") as AudioClip;
			break;
		case "Rib_R7":
			audioSource.clip = Resources.Load ("Sound/253Rib7") as AudioClip;
			break;
		case "Rib_R8":
			audioSource.clip = Resources.Load ("Sound/254Rib8") as AudioClip;
			break;
		case "Rib_R9":
			audioSource.clip = Resources.Load ("Sound/255Rib9") as AudioClip;
			break;
		case "Rib_R10":
			audioSource.clip = Resources.Load ("Sound/256Rib10") as AudioClip;
			break;
		case "Rib_R11":
			audioSource.clip = Resources.Load ("Sound/257Rib11") as AudioClip;
			break;
		case "Rib_R12":
			audioSource.clip = Resources.Load ("Sound/258Rib12") as AudioClip;
			break;
			
		}
		
		// Logs the name of the GameObject this component sits on, not the clip or the stripped
		// model name, so the message reads the same on every call from the same object.
		Debug.Log("audioSource name: " + this.name);
        // Sets full volume on the source.
        audioSource.volume = 1f;
        // playOnAwake only affects later activations of the component; Play on the next line
        // starts the clip now either way.
        audioSource.playOnAwake = false;
        // Runs after the switch whether or not a case matched; calling it while the source is
        // already playing restarts playback from the start with whatever clip is now assigned.
        audioSource.Play();
		
	}
		

    // Update is called once per frame
    void Update()
    {
    }
}
