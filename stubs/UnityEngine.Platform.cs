// Stand-in for the Unity engine: camera, input, preferences, resources, sound, URL handler, log
// and the UI text, with only the members src/ calls and the input state that the start sets.
// Nothing is rendered: the speaker and the platform's browser record what they were handed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Component
    {
        /// <summary>Screen pixels per world unit of the plain screen-to-world mapping.</summary>
        const float PixelsPerUnit = 10f;
        public static Camera main => GameObject.All.Where(g => g.activeInHierarchy)
            .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
        public float fieldOfView { get; set; } = 60f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x / PixelsPerUnit, p.y / PixelsPerUnit, p.z);
        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x * PixelsPerUnit, p.y * PixelsPerUnit, p.z);
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>Input state of the current frame, set by the host before it runs Update.</summary>
    public static class Input
    {
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
        public static Vector3 mousePosition { get; set; }
        public static bool touchSupported { get; set; } = true;
        public static float GetAxis(string axisName) => Axes.GetValueOrDefault(axisName);
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public static void SetString(string key, string value) => values[key] = value;
        public static string GetString(string key) => values.GetValueOrDefault(key, "");
        public static void DeleteAll() => values.Clear();
    }

    /// <summary>Loads Resources/&lt;path&gt;.&lt;ext&gt; from beside the program.</summary>
    public static class Resources
    {
        static readonly string[] SoundExtensions = { ".wav", ".ogg", ".mp3" };

        public static Object Load(string path)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder)
                ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault(f => SoundExtensions.Contains(Path.GetExtension(f)))
                : null;
            return file == null ? null : new AudioClip { name = Path.GetFileNameWithoutExtension(file) };
        }
    }

    public class AudioClip : Object { }

    /// <summary>The speaker: records the name of every clip that starts playing.</summary>
    public class AudioSource : Component
    {
        public static readonly List<string> Played = new List<string>();
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool playOnAwake { get; set; } = true;

        public void Play()
        {
            if (clip != null) Played.Add(clip.name);
        }
    }

    /// <summary>The platform's browser or store app: records the URLs it is handed.</summary>
    public static class Application
    {
        public static readonly List<string> OpenedURLs = new List<string>();
        public static void OpenURL(string url) => OpenedURLs.Add(url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.EventSystems
{
    public class EventTrigger : MonoBehaviour { }
}

// Imported by src/ without any member being called.
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Events { }
namespace Kakera { }
namespace Valve.VR.InteractionSystem { }
