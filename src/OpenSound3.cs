/*
 * Plays an audio clip for the model part most recently saved under the PlayerPrefs key "Model".
 * OpenMod reads that saved name, drops its first three characters and matches the rest against a
 * fixed list of part names in a switch. The matching AudioClip is loaded by path from a Sound
 * folder under Resources. It is then played through a single AudioSource on this GameObject, which
 * is created on the first call and reused after that. The name comes in only through PlayerPrefs,
 * so whatever code chooses a part must save it there before OpenMod runs. Start and Update do no
 * work, so OpenMod is the only entry point that does anything.
 */
using UnityEngine;
using UnityEngine.UI;
using Valve.VR.InteractionSystem;



/// <summary>
/// Derives from MonoBehaviour so it can sit on a GameObject and own that object's AudioSource. The
/// only state OpenMod writes is SoundName and the clip, volume and playOnAwake of that AudioSource.
/// </summary>
public class OpenSound3 : MonoBehaviour
{
   
    AudioClip otherClip;
    /// <summary>
    /// Set at the start of every OpenMod call to the saved name minus its three-character prefix,
    /// and read only by the switch in the same call, so a value left from an earlier call is always
    /// overwritten before it is used.
    /// </summary>
    string SoundName;


    // Use this for initialization
    void Start()
    {


    }



    /// <summary>
    /// Takes no arguments and returns nothing. It reads the name, strips it, prepares the
    /// AudioSource, picks a clip and plays it, in that order. If the strip step throws, the call
    /// ends before the AudioSource is touched, so an earlier sound is left as it was.
    /// </summary>
    public void OpenMod()
    {


        // GetString with one argument returns an empty string when the key has never been set, so
        // a missing key reaches the next line as a zero-length string instead of null.
        SoundName = PlayerPrefs.GetString("Model");
        // Keeps everything after the first three characters. For example, a saved value
        // "ab_Soleus_R" has 11 characters, so Substring(3, 8) returns "Soleus_R". A value exactly
        // three characters long yields an empty name that matches no case. A shorter one,
        // including an empty string from a missing key, gives a negative length, and Substring
        // throws ArgumentOutOfRangeException.
        SoundName = SoundName.Substring(3, SoundName.Length - 3);

        // The first call adds an AudioSource to this GameObject and later calls reuse it, so a new
        // pick replaces the clip of the last one. The clip is cleared before matching.
        AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
        if (audioSource == null) audioSource = this.gameObject.AddComponent<AudioSource>();
        // Without this reset, a name that matches no case, or a path that fails to load, would
        // play the previous call's clip again instead of nothing new.
        audioSource.clip = null;
        
        // The match is exact and case-sensitive, so the stripped name must equal a label character
        // for character. There is no default branch, so an unmatched name leaves the clip null.
        // Each branch passes a path with no file extension, relative to a Resources folder. The as
        // cast yields null when nothing loads at that path or the asset is not an AudioClip, which
        // also leaves no clip assigned.
        switch (SoundName)
        {

            // The lower-leg and foot labels appear only with the _R suffix. A name such as
            // Soleus_L therefore reaches no branch and plays nothing.
            case "Leg_Lower_R":
                audioSource.clip = Resources.Load("Sound/174Legower") as AudioClip;
                break;
            case "Abductor_Digiti_Minimi_Foot_R":
                audioSource.clip = Resources.Load("Sound/175Abductor Digiti Minimi Foot") as AudioClip;
                break;
            case "Abductor_Hallucis_R":
                audioSource.clip = Resources.Load("Sound/176Abductor Hallucis") as AudioClip;
                break;
            case "Dorsal_Interossei_Foot_R":
                audioSource.clip = Resources.Load("Sound/177Dorsal Interossei Foot") as AudioClip;
                break;
            case "Extensor_Digitorum_Brevis_R":
                audioSource.clip = Resources.Load("Sound/178Extensor Digitorum Brevis") as AudioClip;
                break;
            case "Extensor_Digitorum_Longus_R":
                audioSource.clip = Resources.Load("Sound/179Extensor Digitorumongus") as AudioClip;
                break;
            case "Extensor_Hallucis_Longus_R":
                audioSource.clip = Resources.Load("Sound/180Extensor Hallucisongus") as AudioClip;
                break;
            case "Flexor_Digiti_Minimi_Brevis_R":
                audioSource.clip = Resources.Load("Sound/181Flexor Digiti Minimi Brevis") as AudioClip;
                break;
            case "Flexor_Digitorum_Brevis_R":
                audioSource.clip = Resources.Load("Sound/182Flexor Digitorum Brevis") as AudioClip;
                break;
            case "Flexor_Hallucis_Longus_R":
                audioSource.clip = Resources.Load("Sound/183Flexor Hallucisongus") as AudioClip;
                break;
            case "Flexor_Hallucis_R":
                audioSource.clip = Resources.Load("Sound/184Flexor Hallucis") as AudioClip;
                break;
            case "Gastrocnemius_R":
                audioSource.clip = Resources.Load("Sound/185Gastrocnemius") as AudioClip;
                break;
            case "Peroneus_Brevis_R":
                audioSource.clip = Resources.Load("Sound/186Peroneus Brevis") as AudioClip;
                break;
            case "Peroneus_Longus_R":
                audioSource.clip = Resources.Load("Sound/187Peroneusongus") as AudioClip;
                break;
            case "Peroneus_Tertius_R":
                audioSource.clip = Resources.Load("Sound/188Peroneus Tertius") as AudioClip;
                break;
            case "Retinaculum_Ankle_R":
                audioSource.clip = Resources.Load("Sound/189Retinaculum Ankle") as AudioClip;
                break;
            case "Soleus_R":
                audioSource.clip = Resources.Load("Sound/190Soleus") as AudioClip;
                break;
            case "Tibialis_R":
                audioSource.clip = Resources.Load("Sound/191Tibialis") as AudioClip;
                break;
            // The upper-leg labels follow the same right-side-only pattern. Each branch loads its
            // own path, so no two of these names share a clip.
            case "Leg_Upper_R":
                audioSource.clip = Resources.Load("Sound/192Leg Upper") as AudioClip;
                break;
            case "Abductor_Brevis_R":
                audioSource.clip = Resources.Load("Sound/193Abductor Brevis") as AudioClip;
                break;
            case "Abductor_Longus_R":
                audioSource.clip = Resources.Load("Sound/194Abductorongus") as AudioClip;
                break;
            case "Abductor_Mangus_R":
                audioSource.clip = Resources.Load("Sound/195Abductor Mangus") as AudioClip;
                break;
            case "Biceps_femoris_R":
                audioSource.clip = Resources.Load("Sound/196Biceps femoris") as AudioClip;
                break;
            case "Gluteus_Maximus_R":
                audioSource.clip = Resources.Load("Sound/197Gluteus Maximus") as AudioClip;
                break;
            case "Gluteus_Medius_R":
                audioSource.clip = Resources.Load("Sound/198Gluteus Medius") as AudioClip;
                break;
            case "Gracilis_R":
                audioSource.clip = Resources.Load("Sound/199Gracilis") as AudioClip;
                break;
            case "Iliotibial_Tract_R":
                audioSource.clip = Resources.Load("Sound/200Iliotibial Tract") as AudioClip;
                break;
            case "Pectineus_R":
                audioSource.clip = Resources.Load("Sound/201Pectineus") as AudioClip;
                break;
            case "Rectus_Femoris_R":
                audioSource.clip = Resources.Load("Sound/202Rectus Femoris") as AudioClip;
                break;
            case "Sartorius_R":
                audioSource.clip = Resources.Load("Sound/203Sartorius") as AudioClip;
                break;
            case "Semimembranosus_R":
                audioSource.clip = Resources.Load("Sound/204Semimembranosus") as AudioClip;
                break;
            case "Semitendinosus_R":
                audioSource.clip = Resources.Load("Sound/205Semitendinosus") as AudioClip;
                break;
            case "Tensor_Fascia_Latae_R":
                audioSource.clip = Resources.Load("Sound/206Tensor Fasciaatae") as AudioClip;
                break;
            case "Vastus_Lateralis_R":
                audioSource.clip = Resources.Load("Sound/207Vastusateralis") as AudioClip;
                break;
            case "Vastus_Medialis_R":
                audioSource.clip = Resources.Load("Sound/208Vastus Medialis") as AudioClip;
                break;
            // From here on, the face labels come in _L and _R pairs that load the same path, so
            // both sides of one part play a single shared clip.
            case "Corrugator_L":
                audioSource.clip = Resources.Load("Sound/071Corrugator") as AudioClip;
                break;
            case "Corrugator_R":
                audioSource.clip = Resources.Load("Sound/071Corrugator") as AudioClip;
                break;
            case "Depressor_Labii_Inferioris_L":
                audioSource.clip = Resources.Load("Sound/072Depressorabii Inferioris") as AudioClip;
                break;
            case "Depressor_Labii_Inferioris_R":
                audioSource.clip = Resources.Load("Sound/072Depressorabii Inferioris") as AudioClip;
                break;
            case "Depressor_Supercilii_L":
                audioSource.clip = Resources.Load("Sound/073Depressor Supercilii") as AudioClip;
                break;
            case "Depressor_Supercilii_R":
                audioSource.clip = Resources.Load("Sound/073Depressor Supercilii") as AudioClip;
                break;
            case "Levator_Anguli_Oris_L":
                audioSource.clip = Resources.Load("Sound/074Levator Anguli Oris") as AudioClip;
                break;
            case "Levator_Anguli_Oris_R":
                audioSource.clip = Resources.Load("Sound/074Levator Anguli Oris") as AudioClip;
                break;
            case "Levator_Labii_Superioris_Alaeque_Nasi_L":
                audioSource.clip = Resources.Load("Sound/075Levatorabii Superioris Alaeque Nasi") as AudioClip;
                break;
            case "Levator_Labii_Superioris_Alaeque_Nasi_R":
                audioSource.clip = Resources.Load("Sound/075Levatorabii Superioris Alaeque Nasi") as AudioClip;
                break;
            case "Levator_Labii_Superioris_L":
                audioSource.clip = Resources.Load("Sound/076Levatorabii Superioris") as AudioClip;
                break;
            case "Levator_Labii_Superioris_R":
                audioSource.clip = Resources.Load("Sound/076Levatorabii Superioris") as AudioClip;
                break;
            case "Mentalis_L":
                audioSource.clip = Resources.Load("Sound/077Mentalis") as AudioClip;
                break;
            case "Mentalis_R":
                audioSource.clip = Resources.Load("Sound/077Mentalis") as AudioClip;
                break;
            case "Procerus_L":
                audioSource.clip = Resources.Load("Sound/078Procerus") as AudioClip;
                break;
            case "Procerus_R":
                audioSource.clip = Resources.Load("Sound/078Procerus") as AudioClip;
                break;
            case "Risorius_L":
                audioSource.clip = Resources.Load("Sound/079Risorius") as AudioClip;
                break;
            case "Risorius_R":
                audioSource.clip = Resources.Load("Sound/079Risorius") as AudioClip;
                break;
            case "Zygomaticus_Major_L":
                audioSource.clip = Resources.Load("Sound/080Zygomaticus Major") as AudioClip;
                break;
            case "Zygomaticus_Major_R":
                audioSource.clip = Resources.Load("Sound/080Zygomaticus Major") as AudioClip;
                break;
            case "Zygomaticus_Minor_L":
                audioSource.clip = Resources.Load("Sound/081Zygomaticus Minor") as AudioClip;
                break;
            case "Zygomaticus_Minor_R":
                audioSource.clip = Resources.Load("Sound/081Zygomaticus Minor") as AudioClip;
                break;
            // The arm and hand labels, like the leg ones, exist only with the _R suffix, so
            // left-side arm names fall through with the clip still null.
            case "Abductor_Digiti_Minimi_Hand_R":
                audioSource.clip = Resources.Load("Sound/152Abductor Digiti Minimi Hand") as AudioClip;
                break;
            case "Abductor_Pollicis_Longus_R":
                audioSource.clip = Resources.Load("Sound/153Abductor Pollicisongus") as AudioClip;
                break;
            case "Abductor_Pollicis_R":
                audioSource.clip = Resources.Load("Sound/154Abductor Pollicis") as AudioClip;
                break;
            case "Biceps_R":
                audioSource.clip = Resources.Load("Sound/155Biceps") as AudioClip;
                break;
            case "Brachialis_R":
                audioSource.clip = Resources.Load("Sound/156Brachialis") as AudioClip;
                break;
            case "Brachioradialis_R":
                audioSource.clip = Resources.Load("Sound/157Brachioradialis") as AudioClip;
                break;
            case "Brevis_R":
                audioSource.clip = Resources.Load("Sound/158Brevis") as AudioClip;
                break;
            case "Deltoid_R":
                audioSource.clip = Resources.Load("Sound/159Deltoid") as AudioClip;
                break;
            case "Dorsal_Interossei_Hand_R":
                audioSource.clip = Resources.Load("Sound/160Dorsal Interossei Hand") as AudioClip;
                break;
            case "Extensor_Carpi_Radialis_Brevis_R":
                audioSource.clip = Resources.Load("Sound/161Extensor Carpiadialis Brevis") as AudioClip;
                break;
            case "Extensor_Carpi_Radialis_Longues_R":
                audioSource.clip = Resources.Load("Sound/162Extensor Carpiadialisongues") as AudioClip;
                break;
            case "Extensor_Carpi_Ulnaris_R":
                audioSource.clip = Resources.Load("Sound/163Extensor Carpi Ulnaris") as AudioClip;
                break;
            case "Extensor_Digitorum_R":
                audioSource.clip = Resources.Load("Sound/164Extensor Digitorum") as AudioClip;
                break;
            case "Extensor_Pollicis_Brevis_R":
                audioSource.clip = Resources.Load("Sound/165Extensor Pollicis Brevis") as AudioClip;
                break;
            case "Extensor_Pollicis_Longus_R":
                audioSource.clip = Resources.Load("Sound/166Extensor Pollicisongus") as AudioClip;
                break;
            case "Flexor_Carpi_Radialis_R":
                audioSource.clip = Resources.Load("Sound/167Flexor Carpiadialis") as AudioClip;
                break;
            case "Flexor_Carpi_Ulnaris_R":
                audioSource.clip = Resources.Load("Sound/168Flexor Carpi Ulnaris") as AudioClip;
                break;
            case "Flexor_Digitorum_Profundus_R":
                audioSource.clip = Resources.Load("Sound/169Flexor Digitorum Profundus") as AudioClip;
                break;
            case "Flexor_Digitorum_Superficialis_R":
                audioSource.clip = Resources.Load("Sound/170Flexor Digitorum Superficialis") as AudioClip;
                break;
            case "Lumbrical_R":
                audioSource.clip = Resources.Load("Sound/171Lumbrical") as AudioClip;
                break;
            case "Retinaculum_Wrist_R":
                audioSource.clip = Resources.Load("Sound/172Retinaculum Wrist") as AudioClip;
                break;
            case "Triceps_R":
                audioSource.clip = Resources.Load("Sound/173Triceps") as AudioClip;
                break;
            // Hyoid is the only label here without a side suffix. The neck labels after it return
            // to _L and _R pairs, each pair sharing one path.
            case "Hyoid":
                audioSource.clip = Resources.Load("Sound/209Hyoid") as AudioClip;
                break;
            case "Levator_Scapulaes_L":
                // Both Levator_Scapulaes labels load Sound/210, the one path with nothing after
                // the number. A clip loads only if an asset sits under exactly that name;
                // otherwise the cast gives null.
                audioSource.clip = Resources.Load("Sound/210") as AudioClip;
                break;
            case "Levator_Scapulaes_R":
                audioSource.clip = Resources.Load("Sound/210") as AudioClip;
                break;
            case "Mylohyoid_L":
                audioSource.clip = Resources.Load("Sound/211Mylohyoid") as AudioClip;
                break;
            case "Mylohyoid_R":
                audioSource.clip = Resources.Load("Sound/211Mylohyoid") as AudioClip;
                break;
            case "Omohyoid_L":
                audioSource.clip = Resources.Load("Sound/212Omohyoid") as AudioClip;
                break;
            case "Omohyoid_R":
                audioSource.clip = Resources.Load("Sound/212Omohyoid") as AudioClip;
                break;
            case "Platysma_L":
                audioSource.clip = Resources.Load("Sound/213Platysma") as AudioClip;
                break;
            case "Platysma_R":
                audioSource.clip = Resources.Load("Sound/213Platysma") as AudioClip;
                break;
            case "Scalenus_Midius_L":
                audioSource.clip = Resources.Load("Sound/214Scalenus Midius") as AudioClip;
                break;
            case "Scalenus_Midius_R":
                audioSource.clip = Resources.Load("Sound/214Scalenus Midius") as AudioClip;
                break;
            case "Semispinalis_Capitis_L":
                audioSource.clip = Resources.Load("Sound/215Semispinalis Capitis") as AudioClip;
                break;
            case "Semispinalis_Capitis_R":
                audioSource.clip = Resources.Load("Sound/215Semispinalis Capitis") as AudioClip;
                break;
            case "Splenius_Capitis_L":
                audioSource.clip = Resources.Load("Sound/216Splenius Capitis") as AudioClip;
                break;
            case "Splenius_Capitis_R":
                audioSource.clip = Resources.Load("Sound/216Splenius Capitis") as AudioClip;
                break;
            case "Sternocleidomastoid_L":
                audioSource.clip = Resources.Load("Sound/217Sternocleidomastoid") as AudioClip;
                break;
            case "Sternocleidomastoid_R":
                audioSource.clip = Resources.Load("Sound/217Sternocleidomastoid") as AudioClip;
                break;
            case "Sternohyoid_L":
                audioSource.clip = Resources.Load("Sound/218Sternohyoid") as AudioClip;
                break;
            case "Sternohyoid_R":
                audioSource.clip = Resources.Load("Sound/218Sternohyoid") as AudioClip;
                break;
            // The last group, the trunk labels, again pairs _L and _R on one shared path each.
            // After it the switch ends with the clip either set or still null.
            case "External_Oblique_L":
                audioSource.clip = Resources.Load("Sound/008External Oblique") as AudioClip;
                break;
            case "External_Oblique_R":
                audioSource.clip = Resources.Load("Sound/008External Oblique") as AudioClip;
                break;
            case "Internal_Oblique_L":
                audioSource.clip = Resources.Load("Sound/009Internal Oblique") as AudioClip;
                break;
            case "Internal_Oblique_R":
                audioSource.clip = Resources.Load("Sound/009Internal Oblique") as AudioClip;
                break;
            case "Pectoralis_L":
                audioSource.clip = Resources.Load("Sound/010Pectoralis") as AudioClip;
                break;
            case "Pectoralis_R":
                audioSource.clip = Resources.Load("Sound/010Pectoralis") as AudioClip;
                break;
            case "Rectus_Abdomini_L":
                audioSource.clip = Resources.Load("Sound/011Rectus Abdomini") as AudioClip;
                break;
            case "Rectus_Abdomini_R":
                audioSource.clip = Resources.Load("Sound/011Rectus Abdomini") as AudioClip;
                break;


        }


        

        // Here name is the inherited Object.name of this component, which is the name of the
        // GameObject it sits on. The log therefore prints the same text on every call, not
        // SoundName or the chosen clip.
        Debug.Log("audioSource name: " + name);
        // 1.0 is the top of the AudioSource volume range of 0 to 1. It is set again on every call,
        // so a change made elsewhere between calls is overwritten.
        audioSource.volume = 1.0f;
        // playOnAwake acts only when the component awakes or is enabled, so setting it here does
        // not cause playback. The sound comes from the explicit Play call below.
        audioSource.playOnAwake = false;
        // Starts the clip assigned above, from its beginning. When no case matched or the load
        // failed, the clip is still null from the reset, so nothing from an earlier call is
        // replayed.
        audioSource.Play();






    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
