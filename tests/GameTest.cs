using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as the start command does, with PlayerPrefs and captures in a temporary
/// folder and the printed lines kept, and drives it by typed lines.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();
    protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "nails-test-" + Guid.NewGuid());

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dataPath);
        Console.SetOut(printed);
        Scenes.Register();
        Engine.Boot(0);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", null);
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }

    protected void Type(params string[] lines)
    {
        foreach (string line in lines) Assert.True(Program.Execute(line));
    }

    /// <summary>What was printed since the last call.</summary>
    protected string Printed()
    {
        string text = printed.ToString();
        printed.GetStringBuilder().Clear();
        return text;
    }

    protected static int Count(string text, string part) => Regex.Matches(text, Regex.Escape(part)).Count;

    /// <summary>An object of the loaded scene, active or not.</summary>
    protected static GameObject Object(string name)
    {
        foreach (GameObject go in Engine.sceneObjects)
        {
            if (go.name == name) return go;
        }
        throw new InvalidOperationException("no object " + name);
    }

    protected static bool Shown(string name) => Object(name).activeSelf;
    protected static string Sprite(string name) => Object(name).GetComponent<Image>().sprite.name;
    protected static T Find<T>(string name) => Object(name).GetComponent<T>();

    /// <summary>Names prefix0 … prefix(count-1) that are shown.</summary>
    protected static string ShownOf(string prefix, int count, string suffix = "")
    {
        string shown = "";
        for (int i = 0; i < count; i++)
        {
            if (Shown(prefix + i + suffix)) shown += (shown == "" ? "" : ",") + i;
        }
        return shown;
    }

    /// <summary>Opens the editor and closes the welcome panel.</summary>
    protected void OpenEditor()
    {
        Type("MainMenu playbtn", "GameManager welcomepnalok", "wait 0.7");
        Printed();
    }
}
