/*
 * Plays a narration clip for whichever model part name was last stored under the PlayerPrefs key
 * "Model". OpenMod reads that string, drops its first three characters, and maps the rest through
 * one large switch to a path under a Resources folder named Sound. The clip is loaded with
 * Resources.Load and assigned to a single AudioSource on the same GameObject, which is created
 * when first needed and reused on later calls. Nothing runs at start-up or per frame, so playback
 * happens only when OpenMod is invoked, and the stored key must already be set by then.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour it must sit on a GameObject, and the AudioSource it drives is looked up on
/// that same GameObject, so two copies of this component on one object would share and overwrite
/// one source.
/// </summary>
public class OpenSound2: UnityEngine.MonoBehaviour {
    AudioClip otherClip;
    /// <summary>
    /// Holds the lookup key for the current call only: it is overwritten from PlayerPrefs at the
    /// start of every OpenMod call and read only by the switch, so its value between calls has no
    /// effect.
    /// </summary>
    string SoundName;
    // Use this for initialization
    void Start() {

    }
    /// <summary>
    /// Public entry point with no arguments and no return value, so it can be wired to an event.
    /// Each call rereads PlayerPrefs rather than keeping an earlier value, so a new value stored
    /// under "Model" takes effect on the very next call. Its result is a side effect: the shared
    /// AudioSource gets a clip or null, full volume and a Play call.
    /// </summary>
    public void OpenMod() {
        // GetString returns an empty string when the key has never been set, and that value still
        // reaches the Substring below; after its prefix, the stored text must match a case label
        // exactly, including letter case.
        SoundName = PlayerPrefs.GetString ("Model");
        // Keeps everything from index 3 on. Example: a stored value of "abcRib_L3" (length 9)
        // gives Substring(3, 6) = "Rib_L3", which loads "Sound/249Rib3". A value of exactly three
        // characters yields an empty key that matches no case. A shorter value, including the
        // empty default, makes the length negative, so Substring throws
        // ArgumentOutOfRangeException and the method stops before any AudioSource is found, added
        // or played.
        SoundName = SoundName.Substring (3, SoundName.Length-3);
		// The GameObject keeps one AudioSource, added on the first call and reused after it; its
		// clip is cleared, so an unmatched name does not replay the last one.
		AudioSource showAudio = this.gameObject.GetComponent<AudioSource> ();
		if (showAudio == null) showAudio = this.gameObject.AddComponent<AudioSource> ();
		showAudio.clip = null;
        // C# compares string cases exactly and case-sensitively, and each label is unique, so at
        // most one branch assigns a clip; the order of the cases does not affect which one is
        // chosen, and a new part can be added anywhere as a new case with its own path.
        switch (SoundName)
        {
            // Left and right variants of a part map to the same path, so both sides play one
            // shared clip; giving one side its own narration means changing only that case's path.
            case "Costal_Cartilage_L":
                // Resources.Load takes a path relative to a Resources folder, without a file
                // extension. If no asset exists at that path, or the asset is not an AudioClip,
                // the as cast leaves the clip null and no exception is thrown here.
                showAudio.clip = Resources.Load("Sound/244Costal Cartilage") as AudioClip;
                break;
            case "Costal_Cartilage_R":
                showAudio.clip = Resources.Load("Sound/244Costal Cartilage") as AudioClip;
                break;
            case "Sternum":
                showAudio.clip = Resources.Load("Sound/245Sternum") as AudioClip;
                break;
            // Each numbered rib shares its clip across sides: Rib_L3 and Rib_R3 both load
            // "Sound/249Rib3", and Ribs_L and Ribs_R both load "Sound/246Ribs".
            case "Ribs_L":
                showAudio.clip = Resources.Load("Sound/246Ribs") as AudioClip;
                break;
            case "Rib_L1":
                showAudio.clip = Resources.Load("Sound/247Rib1") as AudioClip;
                break;
            case "Rib_L2":
                showAudio.clip = Resources.Load("Sound/248Rib2") as AudioClip;
                break;
            case "Rib_L3":
                showAudio.clip = Resources.Load("Sound/249Rib3") as AudioClip;
                break;
            case "Rib_L4":
                showAudio.clip = Resources.Load("Sound/250Rib4") as AudioClip;
                break;
            case "Rib_L5":
                showAudio.clip = Resources.Load("Sound/251Rib5") as AudioClip;
                break;
            case "Rib_L6":
                showAudio.clip = Resources.Load("Sound/252Rib6") as AudioClip;
                break;
            case "Rib_L7":
                showAudio.clip = Resources.Load("Sound/253Rib7") as AudioClip;
                break;
            case "Rib_L8":
                showAudio.clip = Resources.Load("Sound/254Rib8") as AudioClip;
                break;
            case "Rib_L9":
                showAudio.clip = Resources.Load("Sound/255Rib9") as AudioClip;
                break;
            case "Rib_L10":
                showAudio.clip = Resources.Load("Sound/256Rib10") as AudioClip;
                break;
            case "Rib_L11":
                showAudio.clip = Resources.Load("Sound/257Rib11") as AudioClip;
                break;
            case "Rib_L12":
                showAudio.clip = Resources.Load("Sound/258Rib12") as AudioClip;
                break;
            case "Ribs_R":
                showAudio.clip = Resources.Load("Sound/246Ribs") as AudioClip;
                break;
            case "Rib_R1":
                showAudio.clip = Resources.Load("Sound/247Rib1") as AudioClip;
                break;
            case "Rib_R2":
                showAudio.clip = Resources.Load("Sound/248Rib2") as AudioClip;
                break;
            case "Rib_R3":
                showAudio.clip = Resources.Load("Sound/249Rib3") as AudioClip;
                break;
            case "Rib_R4":
                showAudio.clip = Resources.Load("Sound/250Rib4") as AudioClip;
                break;
            case "Rib_R5":
                showAudio.clip = Resources.Load("Sound/251Rib5") as AudioClip;
                break;
            case "Rib_R6":
                showAudio.clip = Resources.Load("Sound/252Rib6") as AudioClip;
                break;
            case "Rib_R7":
                showAudio.clip = Resources.Load("Sound/253Rib7") as AudioClip;
                break;
            case "Rib_R8":
                showAudio.clip = Resources.Load("Sound/254Rib8") as AudioClip;
                break;
            case "Rib_R9":
                showAudio.clip = Resources.Load("Sound/255Rib9") as AudioClip;
                break;
            case "Rib_R10":
                showAudio.clip = Resources.Load("Sound/256Rib10") as AudioClip;
                break;
            case "Rib_R11":
                showAudio.clip = Resources.Load("Sound/257Rib11") as AudioClip;
                break;
            case "Rib_R12":
                showAudio.clip = Resources.Load("Sound/258Rib12") as AudioClip;
                break;
            case "Sacrum":
                showAudio.clip = Resources.Load("Sound/259Sacrum") as AudioClip;
                break;
            case "Cervical_Vertebrae":
                showAudio.clip = Resources.Load("Sound/260Cervical Vertebrae") as AudioClip;
                break;
            // Each path is a literal written out per case, so the number inside a path is not
            // derived from the key; editing one case's path changes only that part's clip.
            case "C1_Atlas":
                showAudio.clip = Resources.Load("Sound/261C1 Atlas") as AudioClip;
                break;
            case "C2_Axis":
                showAudio.clip = Resources.Load("Sound/263C2 Axis") as AudioClip;
                break;
            case "C3":
                showAudio.clip = Resources.Load("Sound/264C3") as AudioClip;
                break;
            case "C4":
                showAudio.clip = Resources.Load("Sound/265C4") as AudioClip;
                break;
            case "C5":
                showAudio.clip = Resources.Load("Sound/266C5") as AudioClip;
                break;
            case "C6":
                showAudio.clip = Resources.Load("Sound/267C6") as AudioClip;
                break;
            case "C7":
                showAudio.clip = Resources.Load("Sound/268C7") as AudioClip;
                break;
            // Discs, Discs_1 and Discs_2 are three separate keys that all load "Sound/269Discs",
            // so any of them plays the same group clip.
            case "Discs":
                showAudio.clip = Resources.Load("Sound/269Discs") as AudioClip;
                break;
            case "Disc01":
                showAudio.clip = Resources.Load("Sound/270Disc01") as AudioClip;
                break;
            case "Disc02":
                showAudio.clip = Resources.Load("Sound/270Disc02") as AudioClip;
                break;
            case "Disc03":
                showAudio.clip = Resources.Load("Sound/272Disc03") as AudioClip;
                break;
            case "Disc04":
                showAudio.clip = Resources.Load("Sound/273Disc04") as AudioClip;
                break;
            case "Disc05":
                showAudio.clip = Resources.Load("Sound/274Disc05") as AudioClip;
                break;
            case "Disc06":
                showAudio.clip = Resources.Load("Sound/275Disc06") as AudioClip;
                break;
            // Lumbar_Vertebrae and Thoracic_Vertebrae each load their own path, while the disc
            // group keys placed next to them reuse the shared Discs clip.
            case "Lumbar_Vertebrae":
                showAudio.clip = Resources.Load("Sound/276Lumbar Vertebrae") as AudioClip;
                break;
            case "Discs_1":
                showAudio.clip = Resources.Load("Sound/269Discs") as AudioClip;
                break;
            case "Disc19":
                showAudio.clip = Resources.Load("Sound/277Disc19") as AudioClip;
                break;
            case "Disc20":
                showAudio.clip = Resources.Load("Sound/278Disc20") as AudioClip;
                break;
            case "Disc21":
                showAudio.clip = Resources.Load("Sound/279Disc21") as AudioClip;
                break;
            case "Disc22":
                showAudio.clip = Resources.Load("Sound/280Disc22") as AudioClip;
                break;
            case "Disc23":
                showAudio.clip = Resources.Load("Sound/281Disc23") as AudioClip;
                break;
            // Matching is on the whole string, so "L1" here never matches "Rib_L1" or any other
            // key that merely contains it.
            case "L1":
                showAudio.clip = Resources.Load("Sound/282L1") as AudioClip;
                break;
            case "L2":
                showAudio.clip = Resources.Load("Sound/283L2") as AudioClip;
                break;
            case "L3":
                showAudio.clip = Resources.Load("Sound/284L3") as AudioClip;
                break;
            case "L4":
                showAudio.clip = Resources.Load("Sound/285L4") as AudioClip;
                break;
            case "L5":
                showAudio.clip = Resources.Load("Sound/286L5") as AudioClip;
                break;
            // These paths are matched against asset names character for character, including
            // spaces; a path edited without renaming the asset, or an asset renamed without
            // editing the path, silently leaves the clip null for that part.
            case "Spinal_Ligaments":
                showAudio.clip = Resources.Load("Sound/287Spinaligaments") as AudioClip;
                break;
            case "Anterior_Longitudinal_Ligament":
                showAudio.clip = Resources.Load("Sound/288Anteriorongitudinaligament") as AudioClip;
                break;
            case "Facet_Capsulary_Ligament":
                showAudio.clip = Resources.Load("Sound/289Facet Capsularyigament") as AudioClip;
                break;
            case "Interspinous_Ligament":
                showAudio.clip = Resources.Load("Sound/290Interspinousigament") as AudioClip;
                break;
            case "Intertransverse_Ligament":
                showAudio.clip = Resources.Load("Sound/291Intertransverseigament") as AudioClip;
                break;
            case "Ligamentum_Flavum":
                showAudio.clip = Resources.Load("Sound/292Ligamentum Flavum") as AudioClip;
                break;
            case "Nuchal_Ligament":
                showAudio.clip = Resources.Load("Sound/293Nuchaligament") as AudioClip;
                break;
            case "Posteror_Longitudinal_Ligament":
                showAudio.clip = Resources.Load("Sound/294Posterorongitudinaligament") as AudioClip;
                break;
            case "Supraspinous_Ligament":
                showAudio.clip = Resources.Load("Sound/295Supraspinousigament") as AudioClip;
                break;
            case "Thoracic_Vertebrae":
                showAudio.clip = Resources.Load("Sound/296Thoracic Vertebrae") as AudioClip;
                break;
            case "Discs_2":
                showAudio.clip = Resources.Load("Sound/269Discs") as AudioClip;
                break;
            case "Disc07":
                showAudio.clip = Resources.Load("Sound/297Disc07") as AudioClip;
                break;
            case "Disc08":
                showAudio.clip = Resources.Load("Sound/298Disc08") as AudioClip;
                break;
            case "Disc09":
                showAudio.clip = Resources.Load("Sound/299Disc09") as AudioClip;
                break;
            case "Disc10":
                showAudio.clip = Resources.Load("Sound/300Disc10") as AudioClip;
                break;
            case "Disc11":
                showAudio.clip = Resources.Load("Sound/301Disc11") as AudioClip;
                break;
            case "Disc12":
                showAudio.clip = Resources.Load("Sound/302Disc12") as AudioClip;
                break;
            case "Disc13":
                showAudio.clip = Resources.Load("Sound/303Disc13") as AudioClip;
                break;
            case "Disc14":
                showAudio.clip = Resources.Load("Sound/304Disc14") as AudioClip;
                break;
            case "Disc15":
                showAudio.clip = Resources.Load("Sound/305Disc15") as AudioClip;
                break;
            case "Disc16":
                showAudio.clip = Resources.Load("Sound/306Disc16") as AudioClip;
                break;
            case "Disc17":
                showAudio.clip = Resources.Load("Sound/307Disc17") as AudioClip;
                break;
            case "Disc18":
                showAudio.clip = Resources.Load("Sound/308Disc18") as AudioClip;
                break;
            // T1 through T12 each load a separate path, so none of these keys shares a clip with
            // another.
            case "T1":
                showAudio.clip = Resources.Load("Sound/309T1") as AudioClip;
                break;
            case "T2":
                showAudio.clip = Resources.Load("Sound/310T2") as AudioClip;
                break;
            case "T3":
                showAudio.clip = Resources.Load("Sound/311T3") as AudioClip;
                break;
            case "T4":
                showAudio.clip = Resources.Load("Sound/312T4") as AudioClip;
                break;
            case "T5":
                showAudio.clip = Resources.Load("Sound/313T5") as AudioClip;
                break;
            case "T6":
                showAudio.clip = Resources.Load("Sound/314T6") as AudioClip;
                break;
            case "T7":
                showAudio.clip = Resources.Load("Sound/315T7") as AudioClip;
                break;
            case "T8":
                showAudio.clip = Resources.Load("Sound/316T8") as AudioClip;
                break;
            case "T9":
                showAudio.clip = Resources.Load("Sound/317T9") as AudioClip;
                break;
            case "T10":
                showAudio.clip = Resources.Load("Sound/318T10") as AudioClip;
                break;
            case "T11":
                showAudio.clip = Resources.Load("Sound/319T11") as AudioClip;
                break;
            case "T12":
                showAudio.clip = Resources.Load("Sound/320T12") as AudioClip;
                break;
            // The head and face keys below load paths with a different numeric prefix range; since
            // matching depends only on the label, their position in the switch has no effect on
            // which clip plays.
            case "Ear":
                showAudio.clip = Resources.Load("Sound/050Ear") as AudioClip;
                break;
            case "Auricularis_Anterior_L":
                showAudio.clip = Resources.Load("Sound/051Auricularis Anterior") as AudioClip;
                break;
            case "Auricularis_Anterior_R":
                showAudio.clip = Resources.Load("Sound/051Auricularis Anterior") as AudioClip;
                break;
            case "Auricularis_Posterior_L":
                showAudio.clip = Resources.Load("Sound/052Auricularis Posterior") as AudioClip;
                break;
            case "Auricularis_Posterior_R":
                showAudio.clip = Resources.Load("Sound/052Auricularis Posterior") as AudioClip;
                break;
            case "Auricularis_Superior_L":
                showAudio.clip = Resources.Load("Sound/053Auricularis Superior") as AudioClip;
                break;
            case "Auricularis_Superior_R":
                showAudio.clip = Resources.Load("Sound/053Auricularis Superior") as AudioClip;
                break;
            case "Ear_Cartilage_L":
                showAudio.clip = Resources.Load("Sound/054Ear Cartilage") as AudioClip;
                break;
            case "Ear_Cartilage_R":
                showAudio.clip = Resources.Load("Sound/054Ear Cartilage") as AudioClip;
                break;
            case "Facial":
                showAudio.clip = Resources.Load("Sound/055Facial") as AudioClip;
                break;
            case "Buccinator_L":
                showAudio.clip = Resources.Load("Sound/056Buccinator") as AudioClip;
                break;
            case "Buccinator_R":
                showAudio.clip = Resources.Load("Sound/056Buccinator") as AudioClip;
                break;
            case "Depressor_Anguli_Oris_L":
                showAudio.clip = Resources.Load("Sound/057Depressor Anguli Oris") as AudioClip;
                break;
            case "Depressor_Anguli_Oris_R":
                showAudio.clip = Resources.Load("Sound/057Depressor Anguli Oris") as AudioClip;
                break;
            // Lips, Orbicularis_Oris, Nasal and similar unsided keys have a single case each,
            // unlike the sided pairs around them.
            case "Lips":
                showAudio.clip = Resources.Load("Sound/058Lips") as AudioClip;
                break;
            case "Masseter_L":
                showAudio.clip = Resources.Load("Sound/059Masseter") as AudioClip;
                break;
            case "Masseter_R":
                showAudio.clip = Resources.Load("Sound/059Masseter") as AudioClip;
                break;
            case "Orbicularis_Oculi_L":
                showAudio.clip = Resources.Load("Sound/060Orbicularis Oculi") as AudioClip;
                break;
            case "Orbicularis_Oculi_R":
                showAudio.clip = Resources.Load("Sound/060Orbicularis Oculi") as AudioClip;
                break;
            case "Orbicularis_Oris":
                showAudio.clip = Resources.Load("Sound/061Orbicularis Oris") as AudioClip;
                break;
            case "Nasal":
                showAudio.clip = Resources.Load("Sound/062Nasal") as AudioClip;
                break;
            case "Nasal_Lower_Cartilage_L":
                showAudio.clip = Resources.Load("Sound/063Nasalower Cartilage") as AudioClip;
                break;
            case "Nasal_Lower_Cartilage_R":
                showAudio.clip = Resources.Load("Sound/063Nasalower Cartilage") as AudioClip;
                break;
            case "Nasal_Upper_Cartilage_L":
                showAudio.clip = Resources.Load("Sound/064Nasal Upper Cartilage") as AudioClip;
                break;
            case "Nasal_Upper_Cartilage_R":
                showAudio.clip = Resources.Load("Sound/064Nasal Upper Cartilage") as AudioClip;
                break;
            case "Nasalis_L":
                showAudio.clip = Resources.Load("Sound/065Nasalis") as AudioClip;
                break;
            case "Nasalis_R":
                showAudio.clip = Resources.Load("Sound/065Nasalis") as AudioClip;
                break;
            // Aponeurosis and Scalp are unsided, while Frontalis, Occipital and Temporalis come as
            // _L and _R pairs sharing one clip each.
            case "Aponeurosis":
                showAudio.clip = Resources.Load("Sound/066Aponeurosis") as AudioClip;
                break;
            case "Frontalis_L":
                showAudio.clip = Resources.Load("Sound/067Frontalis") as AudioClip;
                break;
            case "Frontalis_R":
                showAudio.clip = Resources.Load("Sound/067Frontalis") as AudioClip;
                break;
            case "Occipital_L":
                showAudio.clip = Resources.Load("Sound/068Occipital") as AudioClip;
                break;
            case "Occipital_R":
                showAudio.clip = Resources.Load("Sound/068Occipital") as AudioClip;
                break;
            case "Temporalis_L":
                showAudio.clip = Resources.Load("Sound/069Temporalis") as AudioClip;
                break;
            case "Temporalis_R":
                showAudio.clip = Resources.Load("Sound/069Temporalis") as AudioClip;
                break;
            case "Scalp":
                showAudio.clip = Resources.Load("Sound/070Scalp") as AudioClip;
                break;
            // Reached for any key without a label, including the empty key from a three-character
            // stored value; the clip keeps the null set before the switch, so the Play call below
            // has nothing to sound instead of repeating the previous part.
            default:
                break;
        }
		// This logs the GameObject's name, not the selected part, so it identifies which object
		// holds the AudioSource.
		Debug.Log ("audioSource name: "+this.name);
		// Volume runs from 0 to 1, so this is full level; it is set again on every call,
		// overriding any change other code made to the shared source in between.
		showAudio.volume = 1.0f;
		// playOnAwake is cleared so the source only plays through the explicit Play call below.
		// Because the component is added at runtime, it never played on awake.
		showAudio.playOnAwake = false;
        // Play starts the assigned clip from its beginning; because the clip was replaced above,
        // calling OpenMod while a part is still speaking switches to the newly chosen clip rather
        // than layering both, as PlayOneShot would.
        showAudio.Play();
    }
    // Update is called once per frame
    void Update() {
    }
}
