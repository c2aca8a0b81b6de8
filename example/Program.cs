// The host's part, which Unity plays: reads commands a line at a time, builds the scene, attaches the scripts,
// feeds mouse and keyboard input, plays frames and prints what a user would see.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

new Session(Console.Out).Run(Console.In);

public class Session
{
    readonly TextWriter output;

    public Session(TextWriter output)
    {
        this.output = output;
        // Clears every static list and the input state, then creates the Main Camera object that
        // Show reads through Camera.main.
        Player.NewScene();
    }

    public void Run(TextReader input)
    {
        string line;
        while ((line = input.ReadLine()) != null)
            Do(line.Trim());
    }

    public void Do(string line)
    {
        if (line == "" || line.StartsWith("#"))
            return;
        // Only the first space splits, so the rest keeps its spaces for the command to split
        // again: set Mover speed 2.5 gives set and Mover speed 2.5.
        var words = line.Split(' ', 2);
        var rest = words.Length > 1 ? words[1] : "";
        try
        {
            switch (words[0])
            {
                case "object": MakeObject(rest); break;
                case "add": Add(rest.Split(' ', 2)); break;
                case "set": Set(rest.Split(' ', 3)); break;
                case "over": Player.over = rest == "" ? null : Find(rest); break;
                case "mouse": var (x, y) = Pair(rest); Input.mousePosition = new Vector3(x, y, 0); break;
                // Input names buttons mouse N, so press 0 presses mouse 0; a non-number is
                // reported as unreadable.
                case "press": Input.Press("mouse " + int.Parse(rest)); break;
                case "release": Input.Release("mouse " + int.Parse(rest)); break;
                case "key": Input.Press(rest); break;
                case "keyup": Input.Release(rest); break;
                case "drag": var (dx, dy) = Pair(rest); Input.Move("Mouse X", dx); Input.Move("Mouse Y", dy); break;
                case "scroll": Input.Move("Mouse ScrollWheel", Number(rest)); break;
                case "frame": Frames(rest == "" ? 1 : int.Parse(rest)); break;
                case "show": Show(); break;
                default: output.WriteLine($"can't read: {line}"); break;
            }
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is NotFound)
        {
            output.WriteLine(e is NotFound ? e.Message : $"can't read: {line}");
        }
    }

    // object PATH: the names before each '/' are its parents, made when missing.
    void MakeObject(string path)
    {
        Transform parent = null;
        var names = path.Split('/');
        // Each parent name is searched across the whole scene, so an existing object of that name
        // is reused wherever it is and re-parented under the previous name.
        foreach (var name in names.Take(names.Length - 1))
        {
            var found = GameObject.Find(name) ?? new GameObject(name);
            found.transform.parent = parent;
            parent = found.transform;
        }
        // Only the last name gets a Renderer and a Collider: object a/b/c on an empty scene makes
        // a at the root, b under a, and c under b with both.
        var made = new GameObject(names.Last());
        made.AddComponent(typeof(Renderer));
        made.AddComponent(typeof(Collider));
        made.transform.parent = parent;
    }

    void Add(string[] words)
    {
        Find(words[1]).AddComponent(Script(words[0]));
    }

    // set SCRIPT FIELD VALUE, as Unity's inspector does.
    void Set(string[] words)
    {
        var type = Script(words[0]);
        // Takes the first attached instance in scene order, so with the script on two objects only
        // the one made first is set.
        var script = Player.Scene.Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null)
            ?? throw new NotFound($"no {words[0]} is attached");
        var field = type.GetField(words[1], BindingFlags.Public | BindingFlags.Instance)
            ?? throw new NotFound($"no field {words[1]} in {words[0]}");
        object value;
        // Object references are given by name; other fields are converted from text with the
        // invariant culture, so 1.5 fits a float field.
        if (field.FieldType == typeof(Transform))
            value = Find(words[2]).transform;
        else if (field.FieldType == typeof(GameObject))
            value = Find(words[2]);
        else
            value = Convert.ChangeType(words[2], field.FieldType, CultureInfo.InvariantCulture);
        field.SetValue(script, value);
    }

    void Frames(int count)
    {
        for (var i = 0; i < count; i++)
            Player.Frame();
        // Errors and Levels gather over all the frames run and are cleared after printing, while
        // Drawn holds only the last frame because Player.Frame empties it.
        Player.Errors.ForEach(error => output.WriteLine($"error in {error}"));
        Player.Drawn.ForEach(drawn => output.WriteLine($"{drawn.Kind} \"{drawn.Text}\" at {drawn.Rect}"));
        Player.Levels.ForEach(level => output.WriteLine($"LoadLevel {level}"));
        Player.Errors.Clear();
        Player.Levels.Clear();
    }

    void Show()
    {
        foreach (var o in Player.Scene)
        {
            var renderer = o.renderer;
            var collider = o.collider;
            output.WriteLine($"{o.name}: {(renderer ? (renderer.enabled ? "visible" : "hidden") + ", " + ColourName(renderer.material.color) : "no renderer")}, "
                + $"collider {(collider ? (collider.enabled ? "on" : "off") : "none")}, position {o.transform.position}, rotation {o.transform.eulerAngles}");
        }
        output.WriteLine(FormattableString.Invariant($"camera orthographicSize {Camera.main.orthographicSize}"));
    }

    /// <summary>
    /// Takes the public static Color property equal to the colour, so (0, 1, 1, 1) prints cyan;
    /// with no match it falls back to Color's own text.
    /// </summary>
    static string ColourName(Color colour) =>
        typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .FirstOrDefault(p => colour.Equals(p.GetValue(null)))?.Name ?? colour.ToString();

    static GameObject Find(string name) => GameObject.Find(name) ?? throw new NotFound($"no object named {name}");

    static Type Script(string name)
    {
        // The name must be a full type name in the assembly holding HoverCount and must derive
        // from MonoBehaviour, so Renderer is refused.
        var type = typeof(HoverCount).Assembly.GetType(name);
        return type != null && type.IsSubclassOf(typeof(MonoBehaviour)) ? type : throw new NotFound($"no script named {name}");
    }

    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    // Both numbers of the line, read before either is used.
    static (float, float) Pair(string text)
    {
        // 3 -2 gives (3, -2); a single word throws IndexOutOfRangeException and is reported as
        // unreadable.
        var words = text.Split(' ');
        return (Number(words[0]), Number(words[1]));
    }

    class NotFound : Exception
    {
        public NotFound(string message) : base(message) { }
    }
}
