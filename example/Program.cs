// The start: plays the Unity player's part for the scripts in src/. It builds the scene objects
// that the scripts name, links their fields as the Inspector does, runs Start on every script, and
// then turns each typed line into a button press, a tap or a gesture, printing what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Building the scene also links every script and runs each Start, so the first command already
// meets the state after start.
Scene scene = new Scene();
Console.WriteLine("Scene ready. Commands: <Script>.<Method>, press <part>, tap <object>, swipe <dx> <dy>, "
    + "pinch <spread>, drag <dx> <dy>, mousedrag <dx> <dy>, scroll <amount>.");
// Reads until the input ends, when Console.ReadLine gives null; Run prints each line's result and
// the state lines it changed.
for (string line; (line = Console.ReadLine()) != null;) scene.Run(line);

public class Scene
{
    /// <summary>
    /// Every part made by Make gets this colour, and the tests compare against it to see that a
    /// deselected part got back its starting colour.
    /// </summary>
    public static readonly Color BoneTone = new Color(0.815f, 0.735f, 0.642f, 1f);
    /// <summary>
    /// Lets Call reach Start, Update and mouse handlers whether a script declares them public or
    /// private.
    /// </summary>
    const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Each title gives a menu named without underscores plus "Menu" and, inside it, a label "TXT"
    /// + title showing the title with underscores as spaces: "Facial_Deep" gives FacialDeepMenu
    /// holding TXTFacial_Deep with text "Facial Deep".
    /// </summary>
    static readonly string[] Titles = { "Skeletal", "Skull", "Arm", "Hand", "Leg", "Feet", "Ribs", "Spine",
        "Muscular", "MuscularHead", "Facial_Deep", "MuscularArm", "MuscularNeck", "MuscularLeg", "Torso_Back",
        "Torso_Deep", "Torso_Front", "Teeth", "Eyes", "Digestive", "Reproductive", "Respiratory", "Urinary",
        "Body", "Nervous", "Brain" };
    /// <summary>
    /// These scripts sit on the part buttons that Make creates, so the view search below leaves
    /// them out instead of giving them objects of their own.
    /// </summary>
    static readonly Type[] ButtonScripts = { typeof(OpenModel), typeof(OpenModelTeeth), typeof(OpenEyesModel), typeof(OpenTrueModel) };
    /// <summary>
    /// A part first named by one of these views gets an OpenTrueModel button, and these views are
    /// set up first.
    /// </summary>
    static readonly Type[] OrganViews = { typeof(OpenBody), typeof(OpenDigestive), typeof(OpenReproductive),
        typeof(OpenRespiratory), typeof(OpenUrinary), typeof(OpenNervous), typeof(OpenBrain) };

    public readonly GameObject Human1;
    public readonly Camera Camera;
    /// <summary>The handler scripts, one object each, by class name.</summary>
    public readonly Dictionary<string, MonoBehaviour> Scripts = new Dictionary<string, MonoBehaviour>();

    public Scene()
    {
        // The stubs keep objects, preferences, played clips and opened URLs in static lists, so
        // each new Scene empties them; without this a second Scene, as each test builds, would see
        // the first one's objects and records.
        GameObject.All.Clear();
        PlayerPrefs.DeleteAll();
        AudioSource.Played.Clear();
        Application.OpenedURLs.Clear();
        GameObject cameraObject = new GameObject("Main Camera");
        Camera = cameraObject.AddComponent<Camera>();
        cameraObject.AddComponent<ForCamera>();
        Human1 = new GameObject("Human1");
        // RotateOBJ gets Human1 here and is left out of the field linking below, so this value
        // stays.
        Human1.AddComponent<RotateOBJ>().Human = Human1;
        foreach (string title in Titles)
        {
            GameObject label = new GameObject("TXT" + title);
            // Make creates each such menu hidden, since no title gives MainMenu, and the label
            // hangs inside it, so it is hidden along with the menu.
            label.transform.parent = Make(title.Replace("_", "") + "Menu", null).transform;
            label.AddComponent<Text>().text = title.Replace("_", " ");
        }
        // The views that name a part first give it its button: the organ views and the eye view
        // before the bone and muscle views, and the teeth view last.
        IEnumerable<Type> views = typeof(BackSkull).Assembly.GetTypes()
            .Where(t => (t.Name.StartsWith("Open") || t == typeof(BackSkull)) && !ButtonScripts.Contains(t))
            .OrderBy(t => OrganViews.Contains(t) || t == typeof(OpenEyes) ? 0 : t == typeof(OpenTeeth) ? 2 : 1)
            .ThenBy(t => t.Name, StringComparer.Ordinal);
        // Each view gets an object named after its class and is kept in Scripts for the
        // Script.Method command; because Make returns an existing object untouched, only the first
        // view that names a part decides its button, which is why the order above matters.
        foreach (Type view in views)
        {
            Scripts[view.Name] = (MonoBehaviour)new GameObject(view.Name).AddComponent(view);
            // SceneName picks each field's object: "Humerus_R_Menu" gives "BTNHumerus_R",
            // "ArmMenu" gives "MuscularArmMenu" only in a script whose name starts with
            // OpenMuscular, and in OpenTeeth "Canine_R_1" gives "Canine_R (1)"; the arms are tried
            // in order, so a field ending "_Menu" never reaches the teeth rule.
            foreach (FieldInfo field in ObjectFields(view)) Make(SceneName(view, field.Name), view);
        }
        // Taken as a list once all objects exist, so button scripts and ForCamera are included,
        // and a Start that makes a new object cannot break the loop.
        List<MonoBehaviour> scripts = GameObject.All.SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList();
        foreach (MonoBehaviour script in scripts.Where(s => s is not RotateOBJ))
        {
            // A field named Model takes the script's object name without its first three
            // characters, so on a button made by Make, "BTNHumerus_R" links Model to its own part
            // "Humerus_R"; a name with no object leaves the field null.
            foreach (FieldInfo field in ObjectFields(script.GetType()))
                field.SetValue(script, Named(field.Name == "Model" ? script.name.Substring(3) : SceneName(script.GetType(), field.Name)));
        }
        // Start runs only after every field is linked, in the order the objects were made.
        foreach (MonoBehaviour script in scripts) Call(script, "Start");
    }

    /// <summary>
    /// Only public instance fields of type GameObject are linked; private fields and fields of
    /// other types keep their defaults.
    /// </summary>
    static IEnumerable<FieldInfo> ObjectFields(Type script) =>
        script.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(GameObject));

    /// <summary>The scene object that a script's field stands for.</summary>
    static string SceneName(Type script, string field) => field switch
    {
        "MenuSkull" => "SkullMenu",
        "MenuSkeletal" => "SkeletalMenu",
        "MenuMuscular" or "MuskularMenu" => "MuscularMenu",
        "HeadMenu" or "NeckMenu" => "Muscular" + field,
        "ArmMenu" or "LegMenu" when script.Name.StartsWith("OpenMuscular") => "Muscular" + field,
        "IrisModel_L" or "IrisModel_R" => field.Replace("Model", ""),
        _ when field.EndsWith("_Menu") => "BTN" + field[..^5],
        _ when script == typeof(OpenTeeth) && field.EndsWith("_1") && !field.StartsWith("Arm") && !field.StartsWith("Leg")
            => field[..^2] + " (1)",
        _ => field,
    };

    /// <summary>
    /// Unlike GameObject.Find, this also finds hidden objects; it gives the first match in creation
    /// order, or null.
    /// </summary>
    public GameObject Named(string name) => GameObject.All.Find(g => g.name == name);

    /// <summary>A menu (only MainMenu open), or a part of Human1 with its button.</summary>
    GameObject Make(string name, Type view)
    {
        GameObject found = Named(name);
        // Names starting with BTN are never made here, so a button field links only to a button
        // made for a part and otherwise stays null.
        if (found != null || name.StartsWith("BTN")) return found;
        GameObject made = new GameObject(name);
        // A name that begins or ends with Menu becomes a bare menu object, hidden unless it is
        // MainMenu.
        if (name.EndsWith("Menu") || name.StartsWith("Menu"))
        {
            made.SetActive(name == "MainMenu");
            return made;
        }
        // A part hangs under Human1, so hiding Human1 hides every part, and it starts with a
        // renderer in BoneTone.
        made.transform.parent = Human1.transform;
        made.AddComponent<Renderer>().material.color = BoneTone;
        // Of all parts, only those first named by the respiratory view get an EventHandlingHuman
        // component.
        if (view == typeof(OpenRespiratory)) made.AddComponent<EventHandlingHuman>();
        // The button is named "BTN" + part and has a child Text with the part's name; its script
        // depends on the view that named the part, with OpenModel for any view not listed here.
        GameObject button = new GameObject("BTN" + name);
        GameObject label = new GameObject("Text");
        label.transform.parent = button.transform;
        label.AddComponent<Text>().text = name;
        button.AddComponent(OrganViews.Contains(view) ? typeof(OpenTrueModel) : view == typeof(OpenEyes) ? typeof(OpenEyesModel)
            : view == typeof(OpenTeeth) ? typeof(OpenModelTeeth) : typeof(OpenModel));
        return made;
    }

    /// <summary>
    /// Looks up a parameterless instance method, public or not, and skips quietly when there is
    /// none; an exception thrown inside arrives wrapped in TargetInvocationException, which Run
    /// reports.
    /// </summary>
    static void Call(Component target, string method) =>
        target.GetType().GetMethod(method, AnyInstance, Type.EmptyTypes)?.Invoke(target, null);

    /// <summary>Calls the method on every component of the object that has it, as the engine's messages do.</summary>
    static void Send(GameObject target, string method)
    {
        // Every component is tried, Transform, Renderer and Text included, and Call skips those
        // without the method.
        foreach (Component c in target.GetComponents<Component>()) Call(c, method);
    }

    /// <summary>One frame: the touches are down, and every active script runs Update.</summary>
    public void Frame(params Touch[] touches)
    {
        // The touches stay set only for this frame, and the mouse position follows the first
        // touch.
        Input.touches = touches;
        if (touches.Length > 0) Input.mousePosition = new Vector3(touches[0].position.x, touches[0].position.y, 0);
        // Only objects shown in the hierarchy when the frame starts run Update; the list is copied
        // first, so an Update that makes an object does not break the enumeration of
        // GameObject.All.
        foreach (MonoBehaviour script in GameObject.All.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList())
            Call(script, "Update");
        // Cleared so that commands after this frame see no touches.
        Input.touches = new Touch[0];
    }

    /// <summary>Fingers touch down at their start, then move by their deltas in the next frame.</summary>
    void Gesture(params (Vector2 start, Vector2 delta)[] fingers)
    {
        // In the first frame all fingers touch down; in the second each is at start plus delta and
        // reports Moved, or Stationary when its delta is zero. For "pinch 100" the first finger
        // rests at (300, 300) while the second goes from (400, 300) to (500, 300), so their spread
        // grows from 100 to 200 pixels.
        Frame(fingers.Select(f => new Touch { position = f.start, phase = TouchPhase.Began }).ToArray());
        Frame(fingers.Select(f => new Touch { position = new Vector2(f.start.x + f.delta.x, f.start.y + f.delta.y), deltaPosition = f.delta,
            phase = f.delta == default ? TouchPhase.Stationary : TouchPhase.Moved }).ToArray());
    }

    void MouseDrag(Vector2 delta)
    {
        // The press starts at Human1's screen point and moves by the delta once before release;
        // down, drag and up go to every component of Human1 whether it is shown or not.
        Vector3 start = Camera.WorldToScreenPoint(Human1.transform.position);
        Input.mousePosition = start;
        Send(Human1, "OnMouseDown");
        Input.mousePosition = start + new Vector3(delta.x, delta.y, 0);
        Send(Human1, "OnMouseDrag");
        Send(Human1, "OnMouseUp");
    }

    void Scroll(float amount)
    {
        // For this one frame the wheel axis is set and touch is reported as unsupported; both are
        // restored afterwards, so later gestures are unaffected.
        Input.touchSupported = false;
        Input.Axes["Mouse ScrollWheel"] = amount;
        Frame();
        Input.Axes.Remove("Mouse ScrollWheel");
        Input.touchSupported = true;
    }

    /// <summary>Runs one typed command and prints what it changed.</summary>
    public void Run(string line)
    {
        // The state lines, the clip count and the URL count are taken before the command, so only
        // what it changed is printed afterwards.
        List<string> before = State().ToList();
        int played = AudioSource.Played.Count, opened = Application.OpenedURLs.Count;
        try
        {
            Console.WriteLine(Do(line.Trim()));
        }
        catch (TargetInvocationException e)
        {
            // Only exceptions from invoked script methods are caught; the inner exception is the
            // one the script threw.
            Console.WriteLine($"{line}: {e.InnerException.GetType().Name}: {e.InnerException.Message}");
        }
        // Except prints the lines the command added or changed; a line that only disappeared is
        // not printed.
        foreach (string change in State().Except(before)) Console.WriteLine("  " + change);
        foreach (string clip in AudioSource.Played.Skip(played)) Console.WriteLine("  playing " + clip);
        foreach (string url in Application.OpenedURLs.Skip(opened)) Console.WriteLine("  opening " + url);
    }

    string Do(string line)
    {
        // The first word is the command and the rest is its argument. Each further word becomes a
        // number, or NaN when it does not parse, so the count checks in the cases below still see
        // it. "swipe 40 0" gives numbers [40, 0] and delta (40, 0).
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        float[] numbers = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Select(w => float.TryParse(w, out float n) ? n : float.NaN).ToArray();
        Vector2 delta = numbers.Length > 1 ? new Vector2(numbers[0], numbers[1]) : default;
        switch (words[0])
        {
            // A blank line does nothing. A gesture with the wrong count of numbers matches no case
            // and, because it has a space, ends as an unknown command.
            case "" : return "";
            case "press":
                // The button's first MonoBehaviour is the button script, the only one Make adds,
                // and pressing calls its OpenModelMenu.
                MonoBehaviour button = Named("BTN" + rest)?.GetComponent<MonoBehaviour>();
                if (button == null) return "no button for part " + rest;
                Call(button, "OpenModelMenu");
                return "pressed " + rest;
            case "tap":
                GameObject tapped = Named(rest);
                if (tapped == null) return "no object " + rest;
                // A hidden object, or one under a hidden parent, cannot be tapped.
                if (!tapped.activeInHierarchy) return rest + " is not shown";
                Send(tapped, "OnMouseDown");
                return "tapped " + rest;
            case "swipe" when numbers.Length == 2:
                Gesture((new Vector2(300, 300), delta));
                return "swiped";
            case "pinch" when numbers.Length == 1:
                Gesture((new Vector2(300, 300), default), (new Vector2(400, 300), new Vector2(numbers[0], 0)));
                return "pinched";
            case "drag" when numbers.Length == 2:
                Gesture((new Vector2(300, 300), delta), (new Vector2(400, 300), delta));
                return "dragged with two fingers";
            case "mousedrag" when numbers.Length == 2:
                MouseDrag(delta);
                return "dragged Human1 with the mouse";
            case "scroll" when numbers.Length == 1:
                Scroll(numbers[0]);
                return "scrolled";
        }
        // Otherwise the line must be Script.Method, with exactly one dot and no space; unlike
        // Call, only public parameterless methods are accepted.
        string[] handler = line.Split('.');
        if (handler.Length != 2 || words.Length > 1) return "unknown command: " + line;
        if (!Scripts.TryGetValue(handler[0], out MonoBehaviour script)) return "unknown script: " + handler[0];
        MethodInfo method = script.GetType().GetMethod(handler[1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
        if (method == null) return "unknown method: " + line;
        method.Invoke(script, null);
        return line;
    }

    /// <summary>What a command can change, one line each.</summary>
    public IEnumerable<string> State()
    {
        // Each object gives one line for shown or hidden, plus lines for its colour and text when
        // it has a renderer or a label; Run compares these lines before and after a command.
        foreach (GameObject g in GameObject.All)
        {
            yield return g.name + (g.activeSelf ? " shown" : " hidden");
            if (g.GetComponent<Renderer>() is Renderer r) yield return $"{g.name} colour {r.material.color}";
            if (g.GetComponent<Text>() is Text t) yield return $"{g.name} text \"{t.text}\"";
        }
        Transform pose = Human1.transform;
        yield return $"Human1 position {pose.localPosition}, scale {pose.localScale}, rotation {pose.localEulerAngles}";
        yield return $"camera field of view {Camera.fieldOfView:0.##}";
        // A preference that was never set reads as an empty string.
        yield return $"Model preference \"{PlayerPrefs.GetString("Model")}\"";
    }
}
