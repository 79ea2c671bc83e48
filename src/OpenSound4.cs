/*
 * Plays a narration clip for the body part named in saved preferences. OpenMod reads the string
 * stored in PlayerPrefs under "Model" and drops its first three characters. It then maps the rest
 * to an AudioClip under a Resources "Sound" folder and plays it on this GameObject's AudioSource.
 * Start and Update are empty, so nothing happens until OpenMod is called, and the key must already
 * hold a value by then. The only state kept between calls is the AudioSource component and the
 * last trimmed name.
 */
using UnityEngine;
using UnityEngine.UI;
public class OpenSound4 : MonoBehaviour
{
    AudioClip otherClip;
    /// <summary>
    /// Holds the trimmed name from the latest OpenMod call; it is private and overwritten on every
    /// call.
    /// </summary>
    string SoundName;

    // Use this for initialization
    void Start()
    {

    }
    /// <summary>
    /// The first call adds an AudioSource to this GameObject, and later calls reuse it, so a new
    /// selection replaces the clip that an earlier one started.
    /// </summary>
    public void OpenMod()
    {
        SoundName = PlayerPrefs.GetString("Model");
        // The stored value must be at least three characters long, or Substring throws
        // ArgumentOutOfRangeException before the AudioSource is touched. Example:
        // "xx_Pectoralis_L" has length 15, so Substring(3, 12) keeps "Pectoralis_L", which matches
        // a case below.
        SoundName = SoundName.Substring(3, SoundName.Length - 3);

        // The source's clip is cleared before the switch, so an unmatched name leaves it with no
        // clip.
        AudioSource audioSource = gameObject.GetComponent<AudioSource>();
        // GetComponent finds a source added by an earlier call or placed on the object beforehand,
        // and a new one is added only when none exists, so repeated calls never stack sources.
        if (audioSource == null) audioSource = gameObject.AddComponent<AudioSource>();
        audioSource.clip = null;
        // Matching is exact and case-sensitive, so the trimmed name must equal a label character
        // for character; other casing or a trailing space misses every case.
        switch (SoundName)
        {
            // Each left and right pair loads the same path, so both sides play the same clip.
            // Paths are relative to a Resources folder and carry no file extension.
            case "External_Oblique_L":
                // Resources.Load returns null when no asset exists at the path, and the as cast
                // gives null if the asset is not an AudioClip; either way the source ends up with
                // no clip, as with an unmatched name.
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
            case "Infraspinatus_L":
                audioSource.clip = Resources.Load("Sound/330Infraspinatus") as AudioClip;
                break;
            case "Infraspinatus_R":
                audioSource.clip = Resources.Load("Sound/330Infraspinatus") as AudioClip;
                break;
            case "Latissimus_Dorsi_L":
                audioSource.clip = Resources.Load("Sound/331Latissimus Dorsi") as AudioClip;
                break;
            case "Latissimus_Dorsi_R":
                audioSource.clip = Resources.Load("Sound/331Latissimus Dorsi") as AudioClip;
                break;
            case "Rhomboideus_Major_L":
                audioSource.clip = Resources.Load("Sound/332Rhomboideus Major") as AudioClip;
                break;
            case "Rhomboideus_Major_R":
                audioSource.clip = Resources.Load("Sound/332Rhomboideus Major") as AudioClip;
                break;
            case "Teres_Major_L":
                audioSource.clip = Resources.Load("Sound/333Teres Major") as AudioClip;
                break;
            case "Teres_Major_R":
                audioSource.clip = Resources.Load("Sound/333Teres Major") as AudioClip;
                break;
            case "Teres_Minor_L":
                audioSource.clip = Resources.Load("Sound/334Teres Minor") as AudioClip;
                break;
            case "Teres_Minor_R":
                audioSource.clip = Resources.Load("Sound/334Teres Minor") as AudioClip;
                break;
            case "Trapezius_L":
                audioSource.clip = Resources.Load("Sound/335Trapezius") as AudioClip;
                break;
            case "Trapezius_R":
                audioSource.clip = Resources.Load("Sound/335Trapezius") as AudioClip;
                break;
            case "Iliacus_L":
                audioSource.clip = Resources.Load("Sound/336Iliacus") as AudioClip;
                break;
            case "Iliacus_R":
                audioSource.clip = Resources.Load("Sound/336Iliacus") as AudioClip;
                break;
            case "Pectoralis_Minor_L":
                audioSource.clip = Resources.Load("Sound/337Pectoralis Minor") as AudioClip;
                break;
            case "Pectoralis_Minor_R":
                audioSource.clip = Resources.Load("Sound/337Pectoralis Minor") as AudioClip;
                break;
            case "Psoas_L":
                audioSource.clip = Resources.Load("Sound/338Psoas") as AudioClip;
                break;
            case "Psoas_R":
                audioSource.clip = Resources.Load("Sound/338Psoas") as AudioClip;
                break;
            case "Quadratus_Lumborum_L":
                audioSource.clip = Resources.Load("Sound/339Quadratusumborum") as AudioClip;
                break;
            case "Quadratus_Lumborum_R":
                audioSource.clip = Resources.Load("Sound/339Quadratusumborum") as AudioClip;
                break;
            case "Rhomboideus_Minor_L":
                audioSource.clip = Resources.Load("Sound/340Rhomboideus Minor") as AudioClip;
                break;
            case "Rhomboideus_Minor_R":
                audioSource.clip = Resources.Load("Sound/340Rhomboideus Minor") as AudioClip;
                break;
            case "Serratus_Anterior_L":
                audioSource.clip = Resources.Load("Sound/340Serratus Anterior") as AudioClip;
                break;
            case "Serratus_Anterior_R":
                audioSource.clip = Resources.Load("Sound/340Serratus Anterior") as AudioClip;
                break;
            case "Serratus_Posterior_Inferior_L":
                audioSource.clip = Resources.Load("Sound/341Serratus Posterior Inferior") as AudioClip;
                break;
            case "Serratus_Posterior_Inferior_R":
                audioSource.clip = Resources.Load("Sound/341Serratus Posterior Inferior") as AudioClip;
                break;
            case "Serratus_Posterior_Superior_L":
                audioSource.clip = Resources.Load("Sound/342Serratus Posterior Superior") as AudioClip;
                break;
            case "Serratus_Posterior_Superior_R":
                audioSource.clip = Resources.Load("Sound/342Serratus Posterior Superior") as AudioClip;
                break;
            case "Subclavius_L":
                audioSource.clip = Resources.Load("Sound/343Subclavius") as AudioClip;
                break;
            case "Subclavius_R":
                audioSource.clip = Resources.Load("Sound/343Subclavius") as AudioClip;
                break;
            case "Transverse_Thoracic_L":
                audioSource.clip = Resources.Load("Sound/344Transverse Thoracic") as AudioClip;
                break;
            case "Transverse_Thoracic_R":
                audioSource.clip = Resources.Load("Sound/344Transverse Thoracic") as AudioClip;
                break;
        }
        // Logs the GameObject's name, not the matched clip, so the console shows which object ran
        // OpenMod rather than what it loaded.
        Debug.Log("audioSource name: " + gameObject.name);
        // Volume is reset to full, the top of Unity's 0 to 1 range, on every call, overriding any
        // earlier value on the source.
        audioSource.volume = 1f;
        // Turning off playOnAwake keeps the source from starting by itself when its object is next
        // activated; playback here comes only from the explicit Play call.
        audioSource.playOnAwake = false;
        // Play starts the assigned clip from its beginning, and on a source that is already
        // playing it restarts, so a quick second selection cuts off the first.
        audioSource.Play();
    }
    // Update is called once per frame
    void Update()
    {
    }
}
