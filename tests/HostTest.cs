using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The tests share the stand-in's scene and Global, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the example host afresh: Global as a fresh game has it, an empty save folder, and
// the title scene. Global's type initializer can't be run again, so its first values are kept here.
public abstract class HostTest
{
    private static readonly string folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
    private static readonly FieldInfo[] fields = typeof(Global).GetFields(BindingFlags.Public | BindingFlags.Static);
    private static readonly object[] firstValues = fields.Select(f => Copy(f.GetValue(null))).ToArray();

    protected HostTest()
    {
        for (int i = 0; i < fields.Length; i++)
        {
            fields[i].SetValue(null, Copy(firstValues[i]));
        }
        if (Directory.Exists(folder))
        {
            Directory.Delete(folder, true);
        }
        Capture(() => Commands.Start(folder));
    }

    private static object Copy(object value)
    {
        return value is Array array ? array.Clone() : value;
    }

    protected static string Capture(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    // Runs host commands, as typed into the example, and returns what they printed.
    protected static string Run(params string[] commands)
    {
        return Capture(() =>
        {
            foreach (string command in commands)
            {
                Commands.Run(command);
            }
        });
    }

    protected static string Taps(params string[] objects)
    {
        return Run(objects.Select(o => "tap " + o).ToArray());
    }

    protected static string Repeat(int times, string command)
    {
        return Run(Enumerable.Repeat(command, times).ToArray());
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    protected static string TextOf(string name)
    {
        return Find(name).GetComponent<Text>().text;
    }

    protected static string LocalPosition(string name)
    {
        return Find(name).transform.localPosition.ToString();
    }

    protected static string Rotation(string name)
    {
        return Find(name).transform.rotation.eulerAngles.ToString();
    }

    protected static int SceneIndex
    {
        get { return SceneManager.GetActiveScene().buildIndex; }
    }

    protected static string CacheFolder
    {
        get { return Path.Combine(folder, "cache"); }
    }
}
