/*
 * Runs the game's scripts as a command-line session. Main registers the scene builders, queues
 * scene 0 and runs one frame so the menu exists, then hands each non-blank line to Run and prints
 * its answer or the error. Run checks the word count, then dispatches. Click and set find the
 * object by name and reach its components by reflection, as On Click or the Inspector would. Loads
 * and frames go through SceneManager and Host, so a load only takes effect inside a frame.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start. It plays the engine's part: it opens the main menu, then takes one command a line
/// from standard input until it ends, for the clicks, the held sticks, the frames and the
/// Inspector. The scripts' own log goes to standard error.
/// </summary>
public static class Program
{
    /// <summary>
    /// Each value is printed as help and also gives Run the least word count of its command;
    /// bracketed words are optional.
    /// </summary>
    static readonly Dictionary<string, string> usage = new Dictionary<string, string>
    {
        ["load"] = "load N",
        ["click"] = "click OBJECT METHOD",
        ["set"] = "set OBJECT FIELD VALUE",
        ["axis"] = "axis NAME VALUE",
        ["frames"] = "frames N",
        ["show"] = "show [OBJECT]",
    };

    public static void Main()
    {
        Scenes.Register();
        // LoadScene only queues the index; the Frame after it builds the menu and runs Awake and
        // Start, and before it Find sees no objects.
        SceneManager.LoadScene(0);
        Host.Frame();
        Console.WriteLine("Main menu open. Commands: " + string.Join(", ", usage.Values) + ".");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Runs of spaces count as one, so a name is matched with single spaces between its
            // words.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            try
            {
                Console.WriteLine(Run(words));
            }
            catch (Exception e)
            {
                // An exception thrown inside a method or setter called by reflection arrives
                // wrapped in TargetInvocationException; the inner one carries the script's own
                // message.
                Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException : e).Message);
            }
        }
    }

    static string Run(string[] words)
    {
        if (!usage.TryGetValue(words[0], out string form))
        {
            throw new ArgumentException("unknown command '" + words[0] + "'; try " + string.Join(", ", usage.Values));
        }
        // Object names may hold spaces ("Main Camera"): they take the words the others leave.
        if (words.Length < form.Split(' ').Count(w => !w.StartsWith("[")))
        {
            // For example "set OBJECT FIELD VALUE" asks for at least 4 words and "show [OBJECT]"
            // for 1; this is only a minimum.
            throw new ArgumentException("usage: " + form);
        }
        switch (words[0])
        {
            case "load":
                // The load happens at the next frame, run here as a level button's would be.
                SceneManager.LoadScene(int.Parse(words[1]));
                Host.Frame();
                return "Ran 1 frame: " + ShowScene();
            case "click":
                // The last word is the method and the words between form the name: "click Main
                // Camera Foo" looks up "Main Camera".
                return Click(Find(string.Join(" ", words[1..^1])), words[^1]);
            case "set":
                // The last two words are field and value, so "set Main Camera position 0,3.5,-12"
                // sets the camera's position.
                return Set(Find(string.Join(" ", words[1..^2])), words[^2], words[^1]);
            case "axis":
                // Read with the invariant culture, so the decimal separator is a dot; the value
                // stays held for later frames.
                Input.SetAxis(words[1], float.Parse(words[2], CultureInfo.InvariantCulture));
                return "Axis " + words[1] + " held at " + words[2] + ".";
            case "frames":
                Host.Frame(int.Parse(words[1]));
                return "Ran " + words[1] + " frame(s).";
            default:
                return words.Length == 1 ? ShowScene() : Show(Find(string.Join(" ", words[1..])));
        }
    }

    /// <summary>
    /// An object of the open scene by its name, inactive ones too.
    /// </summary>
    public static GameObject Find(string name)
    {
        // Searches in creation order, so of two objects with one name the earlier is found.
        return Host.sceneObjects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object '" + name + "' in the open scene");
    }

    /// <summary>
    /// What a UI button's On Click does: a public method of a script on the object.
    /// </summary>
    static string Click(GameObject target, string method)
    {
        foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
        {
            // Type.EmptyTypes matches only a method without parameters; inherited public ones such
            // as StopAllCoroutines match too, and scripts are tried in the order they were added.
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
            if (info != null)
            {
                info.Invoke(script, null);
                return target.name + ": " + script.GetType().Name + "." + method + "() called.";
            }
        }
        throw new ArgumentException("no public method " + method + "() on '" + target.name + "'");
    }

    /// <summary>
    /// What the Inspector does during play: a public field (or the transform's position) of one
    /// of the object's components, as a bool, int, float or x,y,z.
    /// </summary>
    static string Set(GameObject target, string field, string value)
    {
        foreach (Component component in target.GetComponents<Component>())
        {
            // The Transform is each object's first component, so a name it has, such as position,
            // is set there; on one component a field wins over a property of the same name.
            FieldInfo info = component.GetType().GetField(field);
            PropertyInfo property = component.GetType().GetProperty(field);
            if (info != null)
            {
                info.SetValue(component, Parse(value, info.FieldType));
            }
            else if (property != null && property.CanWrite)
            {
                property.SetValue(component, Parse(value, property.PropertyType));
            }
            else
            {
                // A read-only property does not end the search; the next component is tried.
                continue;
            }
            return target.name + ": " + component.GetType().Name + "." + field + " = " + value;
        }
        throw new ArgumentException("no public field " + field + " on '" + target.name + "'");
    }

    /// <summary>
    /// Only these four types parse; any other, or a Vector3 without exactly three parts, ends in
    /// the ArgumentException below, while a malformed number throws from its own Parse.
    /// </summary>
    static object Parse(string value, Type type)
    {
        if (type == typeof(bool))
        {
            return bool.Parse(value);
        }
        if (type == typeof(int))
        {
            return int.Parse(value);
        }
        if (type == typeof(float))
        {
            return float.Parse(value, CultureInfo.InvariantCulture);
        }
        if (type == typeof(Vector3))
        {
            float[] xyz = value.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if (xyz.Length == 3)
            {
                return new Vector3(xyz[0], xyz[1], xyz[2]);
            }
        }
        throw new ArgumentException("'" + value + "' is no " + type.Name);
    }

    static string ShowScene()
    {
        return "Scene " + SceneManager.GetActiveScene().buildIndex + ", Time.timeScale " + Format(Time.timeScale)
            + ", saved: Music_Switcher " + PlayerPrefs.GetInt("Music_Switcher") + ", SFX_Switcher " + PlayerPrefs.GetInt("SFX_Switcher")
            + ", UnlockLvl " + PlayerPrefs.GetInt("UnlockLvl");
    }

    static string Show(GameObject target)
    {
        List<string> lines = new List<string>
        {
            target.name + ": " + (target.activeSelf ? "active" : "inactive") + ", position " + target.transform.position
                + ", rotation " + target.transform.localRotation.eulerAngles
        };
        foreach (Component component in target.GetComponents<Component>().Where(c => !(c is Transform)))
        {
            lines.Add("  " + component.GetType().Name);
            // DeclaredOnly lists only members the component's own type declares, so inherited ones
            // such as name and gameObject are left out; the property getters run here and may
            // throw.
            const BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            foreach (FieldInfo info in component.GetType().GetFields(declared))
            {
                lines.Add("    " + info.Name + " = " + Format(info.GetValue(component)));
            }
            foreach (PropertyInfo info in component.GetType().GetProperties(declared))
            {
                lines.Add("    " + info.Name + " = " + Format(info.GetValue(component)));
            }
        }
        return string.Join(Environment.NewLine, lines);
    }

    /// <summary>
    /// References to other objects print their name, numbers print with a dot, and anything else,
    /// Vector3 included, uses its own ToString.
    /// </summary>
    static string Format(object value)
    {
        switch (value)
        {
            case null:
                return "none";
            case UnityEngine.Object named:
                return named.name;
            case IFormattable number:
                return number.ToString(null, CultureInfo.InvariantCulture);
            default:
                return value.ToString();
        }
    }
}
