// The example host: does Unity's part around the game's scripts and turns typed commands, one a line,
// into a player's clicks and taps (see the README for the commands).
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Commands
{
    /// <summary>
    /// Start can run again with another folder; the paths change on each call, but scenes and
    /// prefabs are registered only on the first call.
    /// </summary>
    private static bool registered;

    // Saves go to FOLDER/save and the share cache to FOLDER/cache; then the title scene starts.
    public static void Start(string folder)
    {
        Host.persistentDataPath = Path.Combine(folder, "save");
        Host.temporaryCachePath = Path.Combine(folder, "cache");
        if (!registered)
        {
            registered = true;
            Scenes.Register();
        }
        Load("title");
    }

    private static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        // The load happens at the end of the first frame; the second is the scene's first.
        Host.Frame();
        Host.Frame();
    }

    /// <summary>
    /// Blank lines and lines starting with # are skipped silently; any other line is echoed after
    /// "&gt; " and split at its first space, so "wait 1.5" gives command "wait" and rest "1.5".
    /// </summary>
    public static void Run(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#"))
        {
            return;
        }
        Console.WriteLine("> " + line);
        int space = line.IndexOf(' ');
        string command = space < 0 ? line : line.Substring(0, space);
        string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
        // Only bad numbers and array places outside the array are printed, and the run goes on;
        // any other exception goes up through Main uncaught.
        try
        {
            Dispatch(command, rest);
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
        {
            Console.WriteLine("error: " + e.Message);
        }
    }

    private static void Dispatch(string command, string rest)
    {
        // Commands that act on the game (click, tap, spawn, scene) advance Host frames so the
        // scripts react before the next line; set, get, show and texts run no frame.
        switch (command)
        {
            case "scene":
                Load(rest);
                break;
            case "click":
                // The object name may hold spaces, so the last space splits it from the method:
                // "click Main Camera hintButton" finds "Main Camera" and calls hintButton.
                int last = rest.LastIndexOf(' ');
                if (last < 0)
                {
                    Console.WriteLine("error: click takes OBJECT METHOD");
                    break;
                }
                GameObject button = Find(rest.Substring(0, last));
                // Find has already reported a missing object; the frame below runs whether the
                // object was found or not.
                if (button && !Host.Click(button, rest.Substring(last + 1)))
                {
                    Console.WriteLine("error: " + button.name + " has no method " + rest.Substring(last + 1));
                }
                Host.Frame();
                break;
            case "tap":
                // Unlike click, a tap on a missing object runs no frame.
                GameObject touched = Find(rest);
                if (touched)
                {
                    Host.Tap(touched);
                    Host.Frame();
                }
                break;
            case "spawn":
                Spawn(rest);
                break;
            case "wait":
                // Seconds are read in invariant form, "1.5" and not "1,5"; a bad number is a
                // FormatException, which Run prints.
                Host.Run(float.Parse(rest, CultureInfo.InvariantCulture));
                break;
            case "set":
                Set(rest);
                break;
            case "get":
                // The name must match a public static field of Global exactly, since GetField is
                // case-sensitive by default.
                FieldInfo field = typeof(Global).GetField(rest);
                Console.WriteLine(field == null ? "error: Global has no field " + rest : rest + " = " + Format(field.GetValue(null)));
                break;
            case "show":
                // Looks the name up in Host.SceneObjects(true) rather than with GameObject.Find as
                // click and tap do; with two objects of one name the first listed is shown.
                GameObject shown = Host.SceneObjects(true).FirstOrDefault(g => g.name == rest);
                if (shown)
                {
                    Show(shown);
                }
                else
                {
                    Console.WriteLine("error: no object " + rest);
                }
                break;
            case "texts":
                foreach (GameObject g in Host.SceneObjects().Where(g => g.GetComponent<Text>() != null))
                {
                    // Newlines are written as \n so each label stays on one output line.
                    Console.WriteLine(g.name + ": " + g.GetComponent<Text>().text.Replace("\n", "\\n"));
                }
                break;
            default:
                Console.WriteLine("error: unknown command " + command);
                break;
        }
    }

    /// <summary>
    /// Prints the error itself and returns the missing object, which callers test as false.
    /// </summary>
    private static GameObject Find(string name)
    {
        GameObject g = GameObject.Find(name);
        if (!g)
        {
            Console.WriteLine("error: no object " + name);
        }
        return g;
    }

    // As the parts of the game outside these scripts do: the prefab goes under Canvas at scale 1.
    private static void Spawn(string prefab)
    {
        // NAME is a path under prefab/, so "spawn hintGUI" loads what Scenes.Prefabs made for
        // "prefab/hintGUI".
        UnityEngine.Object original = Resources.Load("prefab/" + prefab);
        if (original == null)
        {
            Console.WriteLine("error: no prefab " + prefab);
            return;
        }
        GameObject spawned = (GameObject)UnityEngine.Object.Instantiate(original, new Vector3(), Quaternion.identity);
        spawned.transform.SetParent(GameObject.Find("Canvas").transform);
        spawned.transform.localScale = new Vector3(1, 1, 1);
        // One frame lets the new object's scripts start before the next command.
        Host.Frame();
    }

    // set FIELD VALUE, or set FIELD[i] VALUE for one place of an array.
    private static void Set(string rest)
    {
        // Exactly two words are needed; any other count leaves the name empty, GetField finds
        // nothing and the error is printed. "set tana5_NowValue[2] 6" gives name "tana5_NowValue",
        // the rest "[2]" trims to index 2, and place 2 becomes 6.
        string[] words = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string name = words.Length == 2 ? words[0].Split('[')[0] : "";
        FieldInfo field = typeof(Global).GetField(name);
        if (field == null)
        {
            Console.WriteLine("error: cannot set " + rest);
            return;
        }
        if (field.FieldType.IsArray)
        {
            Array array = (Array)field.GetValue(null);
            int index = int.Parse(words[0].Substring(name.Length).Trim('[', ']'));
            // Convert.ChangeType parses the text as the element type; a place past the end throws
            // IndexOutOfRangeException, which Run prints.
            array.SetValue(Convert.ChangeType(words[1], field.FieldType.GetElementType(), CultureInfo.InvariantCulture), index);
        }
        else
        {
            // Bools take "true" or "false" in any case and numbers the invariant form; text that
            // does not parse is a FormatException.
            field.SetValue(null, Convert.ChangeType(words[1], field.FieldType, CultureInfo.InvariantCulture));
        }
    }

    private static string Format(object value)
    {
        // Arrays print as "[3, 1, 4]" with their elements joined; a string is IEnumerable too but
        // is printed whole.
        return value is IEnumerable items && !(value is string) ? "[" + string.Join(", ", items.Cast<object>()) + "]" : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    private static void Show(GameObject g)
    {
        Transform t = g.transform;
        Console.WriteLine(g.name + (g.activeInHierarchy ? " active" : " inactive") + " position " + t.position + " localPosition " + t.localPosition
            + " rotation " + t.rotation.eulerAngles + " localScale " + t.localScale + " parent " + (t.parent == null ? "none" : t.parent.name));
        if (g.GetComponent<Text>() != null)
        {
            Console.WriteLine("  text: " + g.GetComponent<Text>().text.Replace("\n", "\\n"));
        }
        if (g.GetComponent<Image>() != null)
        {
            Image image = g.GetComponent<Image>();
            Console.WriteLine("  image: color " + image.color + " sprite " + (image.sprite == null ? "none" : image.sprite.name));
        }
        if (g.GetComponent<Renderer>() != null)
        {
            Material material = g.GetComponent<Renderer>().material;
            Console.WriteLine("  material: " + material.name + " color " + material.color);
        }
        if (g.GetComponent<Animator>() != null)
        {
            Console.WriteLine("  animator: " + (Host.State(g.GetComponent<Animator>()) ?? "none"));
        }
        if (g.GetComponent<Light>() != null)
        {
            Console.WriteLine("  light range: " + g.GetComponent<Light>().range);
        }
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        // UTF-8 so label text outside ASCII prints as written.
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        // Saves and the cache go under the directory the program is started in.
        Commands.Start(Directory.GetCurrentDirectory());
        // With a file argument, commands come from that file, otherwise from standard input, until
        // it ends.
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        string line;
        while ((line = input.ReadLine()) != null)
        {
            Commands.Run(line);
        }
    }
}
