/*
 * Plays a narration clip for a part of the nervous system or brain. OpenMod takes the string
 * stored under "Model" in PlayerPrefs and removes its first three characters. It matches the rest
 * against fixed labels to choose a Resources path under "Sound", then plays the loaded AudioClip
 * on this GameObject's AudioSource. Start and Update are empty, so the key must be set before
 * OpenMod is called.
 */
using UnityEngine;
using UnityEngine.UI;
public class OpenSound6 : MonoBehaviour
{
    AudioClip otherClip;
    /// <summary>
    /// Private field that holds the trimmed name from the latest call and is overwritten each time.
    /// </summary>
    string SoundName;
    // Use this for initialization
    void Start()
    {

    }
    /// <summary>
    /// An AudioSource is added on the first call and reused by every later one.
    /// </summary>
    public void OpenMod()
    {
        SoundName = PlayerPrefs.GetString("Model");
        // A stored value shorter than three characters makes Substring throw
        // ArgumentOutOfRangeException. Example: "xx_Pons" has length 7, so Substring(3, 4) gives
        // "Pons".
        SoundName = SoundName.Substring(3, SoundName.Length - 3);

        // Reuses an existing source if the object has one, so repeated calls never add a second
        // component.
        AudioSource audioSource = gameObject.GetComponent<AudioSource>();
        if (audioSource == null) audioSource = gameObject.AddComponent<AudioSource>();
        // Clearing the clip first means a name with no matching label leaves the source without a
        // clip instead of replaying the previous one.
        audioSource.clip = null;
        // Comparison is exact and case-sensitive on the whole trimmed string.
        switch (SoundName)
        {
            case "Autonomic":
                audioSource.clip = Resources.Load("Sound/219Autonomic") as AudioClip;
                break;
            case "Central":
                audioSource.clip = Resources.Load("Sound/220Central") as AudioClip;
                break;
            case "Spinal_Cord":
                audioSource.clip = Resources.Load("Sound/221Spinal Cord") as AudioClip;
                break;
            case "Peripheral":
                audioSource.clip = Resources.Load("Sound/222Peripheral") as AudioClip;
                break;
            // Left and right labels load the same path, so both sides share one clip.
            case "Cervical_Nerves_L":
                audioSource.clip = Resources.Load("Sound/223Cervical Nerves") as AudioClip;
                break;
            case "Cervical_Nerves_R":
                audioSource.clip = Resources.Load("Sound/223Cervical Nerves") as AudioClip;
                break;
            case "Coccygeal_Nerve_L":
                audioSource.clip = Resources.Load("Sound/224Coccygeal Nerve") as AudioClip;
                break;
            case "Coccygeal_Nerve_R":
                audioSource.clip = Resources.Load("Sound/224Coccygeal Nerve") as AudioClip;
                break;
            case "Facial_Nerves_L":
                audioSource.clip = Resources.Load("Sound/225Facial Nerves") as AudioClip;
                break;
            case "Facial_Nerves_R":
                audioSource.clip = Resources.Load("Sound/225Facial Nerves") as AudioClip;
                break;
            case "Lumbar_Nerves_L":
                audioSource.clip = Resources.Load("Sound/226Lumbar Nerves") as AudioClip;
                break;
            case "Lumbar_Nerves_R":
                audioSource.clip = Resources.Load("Sound/226Lumbar Nerves") as AudioClip;
                break;
            case "Sacral_Nerves_L":
                audioSource.clip = Resources.Load("Sound/227Sacral Nerves") as AudioClip;
                break;
            case "Sacral_Nerves_R":
                audioSource.clip = Resources.Load("Sound/227Sacral Nerves") as AudioClip;
                break;
            case "Thoracic_Nerves_L":
                audioSource.clip = Resources.Load("Sound/228Thoracic Nerves") as AudioClip;
                break;
            case "Thoracic_Nerves_R":
                audioSource.clip = Resources.Load("Sound/228Thoracic Nerves") as AudioClip;
                break;
            case "Cerebellum":
                audioSource.clip = Resources.Load("Sound/012Cerebellum") as AudioClip;
                break;
            // This pair and the plain Cerebrum pair below load different assets even though both
            // paths begin with 013, so the path must match the asset name exactly.
            case "Cerebrum_Color_Lobes_L":
                audioSource.clip = Resources.Load("Sound/013Cerebrum Colorobes") as AudioClip;
                break;
            case "Cerebrum_Color_Lobes_R":
                audioSource.clip = Resources.Load("Sound/013Cerebrum Colorobes") as AudioClip;
                break;
            case "Cerebrum_L":
                audioSource.clip = Resources.Load("Sound/013Cerebrum") as AudioClip;
                break;
            case "Cerebrum_R":
                audioSource.clip = Resources.Load("Sound/013Cerebrum") as AudioClip;
                break;
            // These labels carry a mesh-part suffix and are matched as whole strings, so each gets
            // its own clip, separate from Cerebrum_R.
            case "Cerebrum_R_MeshPart0":
                audioSource.clip = Resources.Load("Sound/016Cerebrum 0") as AudioClip;
                break;
            case "Cerebrum_R_MeshPart1":
                audioSource.clip = Resources.Load("Sound/017Cerebrum 1") as AudioClip;
                break;
            case "Corpus_Callosum_L":
                audioSource.clip = Resources.Load("Sound/018Corpus Callosum") as AudioClip;
                break;
            case "Corpus_Callosum_R":
                audioSource.clip = Resources.Load("Sound/018Corpus Callosum") as AudioClip;
                break;
            case "Limbic_System":
                audioSource.clip = Resources.Load("Sound/019Limbic System") as AudioClip;
                break;
            case "Amygdala_L":
                audioSource.clip = Resources.Load("Sound/020Amygdala") as AudioClip;
                break;
            case "Amygdala_R":
                audioSource.clip = Resources.Load("Sound/020Amygdala") as AudioClip;
                break;
            case "Basal_Ganglia":
                audioSource.clip = Resources.Load("Sound/021Basal Ganglia") as AudioClip;
                break;
            case "Fornix":
                audioSource.clip = Resources.Load("Sound/022Fornix") as AudioClip;
                break;
            case "Hippocampus":
                audioSource.clip = Resources.Load("Sound/023Hippocampus") as AudioClip;
                break;
            case "Olfactory_Bulb_L":
                audioSource.clip = Resources.Load("Sound/024Olfactory Bulb") as AudioClip;
                break;
            case "Olfactory_Bulb_R":
                audioSource.clip = Resources.Load("Sound/024Olfactory Bulb") as AudioClip;
                break;
            case "Pituitory_Gland":
                audioSource.clip = Resources.Load("Sound/025Pituitory Gland") as AudioClip;
                break;
            case "Thalmus_L":
                audioSource.clip = Resources.Load("Sound/026Thalmus") as AudioClip;
                break;
            case "Thalmus_R":
                audioSource.clip = Resources.Load("Sound/026Thalmus") as AudioClip;
                break;
            case "Ventricles":
                audioSource.clip = Resources.Load("Sound/027Ventricles") as AudioClip;
                break;
            case "Midbrain":
                audioSource.clip = Resources.Load("Sound/028Midbrain") as AudioClip;
                break;
            case "Pons":
                audioSource.clip = Resources.Load("Sound/029Pons") as AudioClip;
                break;
                // Unmatched names end here with no clip, and Play below still runs.
                default:
                break;

        }
        // Logs which GameObject ran OpenMod, not which clip was loaded.
        Debug.Log("audioSource name: " + gameObject.name);
        // Sets full volume on every call, replacing any earlier value.
        audioSource.volume = 1f;
        // Turns off automatic start on a later activation, so audio begins only through Play.
        audioSource.playOnAwake = false;
        // Starts the clip from its beginning, and restarts the source if it is already playing.
        audioSource.Play();
    }
    // Update is called once per frame
    void Update()
    {
    }
}
