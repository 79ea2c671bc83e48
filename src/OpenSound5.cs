/*
 * Plays a narration clip for an organ or gland, using the same steps as the other OpenSound
 * classes but with a different set of names. OpenMod reads the "Model" string from PlayerPrefs and
 * strips its first three characters. It picks a Resources path for the remainder, loads it as an
 * AudioClip into this GameObject's AudioSource and starts playback. Start and Update do nothing,
 * so the value must be saved under "Model" before OpenMod runs. The AudioSource component persists
 * on the object between calls, and SoundName keeps the last trimmed name.
 */
using UnityEngine;
using UnityEngine.UI;
public class OpenSound5 : MonoBehaviour
{
    AudioClip otherClip;
    /// <summary>
    /// Private field rewritten at the start of each OpenMod call; it keeps the latest trimmed name
    /// until the next call.
    /// </summary>
    string SoundName;
    // Use this for initialization
    void Start()
    {

    }
    /// <summary>
    /// The first call adds an AudioSource, and later calls reuse it, so a new clip replaces the
    /// one an earlier call started.
    /// </summary>
    public void OpenMod()
    {
        SoundName = PlayerPrefs.GetString("Model");
        // Needs a stored value of at least three characters, since Substring throws
        // ArgumentOutOfRangeException on a shorter one and the method then stops before any audio
        // work. Example: "xx_Liver" has length 8, so Substring(3, 5) yields "Liver".
        SoundName = SoundName.Substring(3, SoundName.Length - 3);

        // The source's clip is cleared before matching, so a name with no case leaves it
        // clipless.
        AudioSource audioSource = gameObject.GetComponent<AudioSource>();
        // Adds a source only when the object has none, so every call after the first reuses the
        // same component and its settings.
        if (audioSource == null) audioSource = gameObject.AddComponent<AudioSource>();
        audioSource.clip = null;
        // Labels are compared exactly and case-sensitively against the whole trimmed string.
        switch (SoundName)
        {
            // Names with _L and _R suffixes load the same asset, so replacing one file changes
            // both sides.
            case "Iris_L":
                audioSource.clip = Resources.Load("Sound/047Iris") as AudioClip;
                break;
            case "Iris_R":
                audioSource.clip = Resources.Load("Sound/047Iris") as AudioClip;
                break;
            case "Lens_L":
                audioSource.clip = Resources.Load("Sound/048Lens") as AudioClip;
                break;
            case "Lens_R":
                audioSource.clip = Resources.Load("Sound/048Lens") as AudioClip;
                break;
            // Single structures such as this one have one label with no side suffix, so a stored
            // name with a suffix would not match them.
            case "Optic_Chiasm":
                audioSource.clip = Resources.Load("Sound/049Optic Chiasm") as AudioClip;
                break;
            case "Appendix" ://阑尾
                // The path is relative to a Resources folder and has no extension; Resources.Load
                // returns null if nothing is stored there, and the as cast also gives null for a
                // non-audio asset.
                audioSource.clip = Resources.Load("Sound/030Appendix") as AudioClip;
                break;
            case "Digestive_Tract":
                audioSource.clip = Resources.Load("Sound/031Digestive Tract") as AudioClip;
                break;
            // Labels and paths must be kept exactly as written here, because changing a label's
            // spelling stops it matching the stored name, and changing a path stops Resources.Load
            // finding the asset.
            case "Gull_Bladder":
                audioSource.clip = Resources.Load("Sound/032Gull Bladder") as AudioClip;
                break;
            case "Large_Intestine":
                audioSource.clip = Resources.Load("Sound/033Large Intestine") as AudioClip;
                break;
            case "Liver":
                audioSource.clip = Resources.Load("Sound/034Liver") as AudioClip;
                break;
            case "Pancreas":
                audioSource.clip = Resources.Load("Sound/035Pancreas") as AudioClip;
                break;
            case "Salivary_Glands":
                audioSource.clip = Resources.Load("Sound/036Salivary Glands") as AudioClip;
                break;
            case "Parotid_Glands":
                audioSource.clip = Resources.Load("Sound/037Parotid Glands") as AudioClip;
                break;
            case "Parotid_Duct_L":
                audioSource.clip = Resources.Load("Sound/038Parotid Duct") as AudioClip;
                break;
            case "Parotid_Duct_R":
                audioSource.clip = Resources.Load("Sound/038Parotid Duct") as AudioClip;
                break;
            case "Parotid_Gland_L":
                audioSource.clip = Resources.Load("Sound/039Parotid Gland") as AudioClip;
                break;
            case "Parotid_Gland_R":
                audioSource.clip = Resources.Load("Sound/039Parotid Gland") as AudioClip;
                break;
            case "Sublingual_Glands":
                audioSource.clip = Resources.Load("Sound/040Sublingual Glands") as AudioClip;
                break;
            case "Sublingual_Ducts_L":
                audioSource.clip = Resources.Load("Sound/041Sublingual Ducts") as AudioClip;
                break;
            case "Sublingual_Ducts_R":
                audioSource.clip = Resources.Load("Sound/041Sublingual Ducts") as AudioClip;
                break;
            case "Sublingual_Gland_L":
                audioSource.clip = Resources.Load("Sound/042Sublingual Gland") as AudioClip;
                break;
            case "Sublingual_Gland_R":
                audioSource.clip = Resources.Load("Sound/042Sublingual Gland") as AudioClip;
                break;
            // Three labels load this same path: this one and both Submandibular_Gland sides below,
            // so replacing that asset changes all three.
            case "Submandibular_Glands":
                audioSource.clip = Resources.Load("Sound/043Submandibular Glands") as AudioClip;
                break;
            case "Submandibular_Duct_L":
                audioSource.clip = Resources.Load("Sound/044Submandibular Duct") as AudioClip;
                break;
            case "Submandibular_Duct_R":
                audioSource.clip = Resources.Load("Sound/044Submandibular Duct") as AudioClip;
                break;
            case "Submandibular_Gland_L":
                audioSource.clip = Resources.Load("Sound/043Submandibular Glands") as AudioClip;
                break;
            case "Submandibular_Gland_R":
                audioSource.clip = Resources.Load("Sound/043Submandibular Glands") as AudioClip;
                break;
            case "Spleen":
                audioSource.clip = Resources.Load("Sound/046Spleen") as AudioClip;
                break;
            // Cases from here on use paths with a different numeric prefix, but each is matched
            // and loaded the same way as the earlier ones.
            case "Bulbourethral_Gland_L":
                audioSource.clip = Resources.Load("Sound/229Bulbourethral Gland") as AudioClip;
                break;
            case "Bulbourethral_Gland_R":
                audioSource.clip = Resources.Load("Sound/229Bulbourethral Gland") as AudioClip;
                break;
            case "Copus_Cavernosum_L":
                audioSource.clip = Resources.Load("Sound/230Copus Cavernosum") as AudioClip;
                break;
            case "Copus_Cavernosum_R":
                audioSource.clip = Resources.Load("Sound/230Copus Cavernosum") as AudioClip;
                break;
            case "Copus_Spongiosum":
                audioSource.clip = Resources.Load("Sound/231Copus Spongiosum") as AudioClip;
                break;
            case "Epididymis_L":
                audioSource.clip = Resources.Load("Sound/232Epididymis") as AudioClip;
                break;
            case "Epididymis_R":
                audioSource.clip = Resources.Load("Sound/232Epididymis") as AudioClip;
                break;
            case "Glans":
                audioSource.clip = Resources.Load("Sound/233Glans") as AudioClip;
                break;
            case "Prostate_Gland":
                audioSource.clip = Resources.Load("Sound/234Prostate Gland") as AudioClip;
                break;
            case "Seminal_Vesicle_L":
                audioSource.clip = Resources.Load("Sound/235Seminal Vesicle") as AudioClip;
                break;
            case "Seminal_Vesicle_R":
                audioSource.clip = Resources.Load("Sound/235Seminal Vesicle") as AudioClip;
                break;
            case "Spermatic_Duct_L":
                audioSource.clip = Resources.Load("Sound/236Spermatic Duct") as AudioClip;
                break;
            case "Spermatic_Duct_R":
                audioSource.clip = Resources.Load("Sound/236Spermatic Duct") as AudioClip;
                break;
            case "Testicle_L":
                audioSource.clip = Resources.Load("Sound/237Testicle") as AudioClip;
                break;
            case "Testicle_R":
                audioSource.clip = Resources.Load("Sound/237Testicle") as AudioClip;
                break;
            case "Urethra":
                audioSource.clip = Resources.Load("Sound/238Urethra") as AudioClip;
                break;
            // Both adrenal labels share one clip, as with the other paired organs.
            case "Adrenal_Gland_L":
                audioSource.clip = Resources.Load("Sound/345Adrenal Gland") as AudioClip;
                break;
            case "Adrenal_Gland_R":
                audioSource.clip = Resources.Load("Sound/345Adrenal Gland") as AudioClip;
                break;
            case "Bladder":
                audioSource.clip = Resources.Load("Sound/346Bladder") as AudioClip;
                break;
            case "Kidney_L":
                audioSource.clip = Resources.Load("Sound/347Kidney") as AudioClip;
                break;
            case "Kidney_R":
                audioSource.clip = Resources.Load("Sound/347Kidney") as AudioClip;
                break;
            case "Ureter_L":
                audioSource.clip = Resources.Load("Sound/348Ureter") as AudioClip;
                break;
            case "Ureter_R":
                audioSource.clip = Resources.Load("Sound/348Ureter") as AudioClip;
                break;
            // Like every other label, this one must equal the trimmed stored name exactly,
            // spelling included.
            case "Diaphram":
                audioSource.clip = Resources.Load("Sound/239Diaphram") as AudioClip;
                break;
            case "Larynx":
                audioSource.clip = Resources.Load("Sound/240Larynx") as AudioClip;
                break;
            case "Lung_L":
                audioSource.clip = Resources.Load("Sound/241Lung") as AudioClip;
                break;
            case "Lung_R":
                audioSource.clip = Resources.Load("Sound/241Lung") as AudioClip;
                break;
            case "Thyroid_Gland":
                audioSource.clip = Resources.Load("Sound/242Thyroid Gland") as AudioClip;
                break;
            case "Trachea":
                audioSource.clip = Resources.Load("Sound/243Trachea") as AudioClip;
                break;
                // An unmatched name reaches this empty default and keeps the null clip, yet Play
                // below still runs on that source.
                default:
                break;

        }
        // Logs the GameObject's name on every call, whether or not a clip was found.
        Debug.Log("audioSource name: " + gameObject.name);
        // Resets volume to full, the top of the 0 to 1 range, each time, overriding any earlier
        // value.
        audioSource.volume = 1f;
        // Keeps the source from starting by itself on a later activation, so only the explicit
        // Play call starts audio.
        audioSource.playOnAwake = false;
        // Starts the clip from its beginning and restarts a source that was already playing, so a
        // newer selection replaces the sound of an earlier one.
        audioSource.Play();
    }
    // Update is called once per frame
    void Update()
    {
    }
}
