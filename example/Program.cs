// The start: plays Unity's part as host. It registers the two scenes, opens scene 0 and takes
// typed lines, running one frame after each; see README.md for the commands.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        Engine.Boot(0);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                if (!Execute(line)) break;
            }
            catch (Exception e)
            {
                // As in Unity, a script's exception is logged and the game goes on.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
        PlayerPrefs.Save();
    }

    /// <summary>Runs one typed line; false when it asks to quit.</summary>
    public static bool Execute(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        switch (words[0])
        {
            case "quit":
                return false;
            case "show":
                foreach (GameObject go in Engine.sceneObjects)
                {
                    if (go.transform.parent == null) Show(go.transform, "");
                }
                return true;
            case "key":
                Engine.Frame(Enum.Parse<KeyCode>(words[1]));
                return true;
            case "hold":
            case "wait":
                int frames = (int)Math.Ceiling(float.Parse(words[1]) / Engine.frameTime - 1e-6);
                for (int i = 0; i < frames; i++) Engine.Frame(null, words[0] == "hold");
                return true;
        }
        Press(words);
        return true;
    }

    /// <summary>A button's OnClick: the public method of a component on the active object of that name.</summary>
    static void Press(string[] words)
    {
        GameObject target = GameObject.Find(words[0]);
        if (target == null)
        {
            Console.WriteLine("no active object " + words[0]);
            return;
        }
        string name = words.Length > 1 ? words[1] : "";
        object[] arguments = words.Length > 2 ? new object[] { int.Parse(words[2]) } : new object[0];
        foreach (Component component in target.GetComponents<MonoBehaviour>())
        {
            foreach (MethodInfo method in component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                if (method.Name != name || method.GetParameters().Length != arguments.Length) continue;
                try
                {
                    method.Invoke(component, arguments);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
                Engine.Frame();
                return;
            }
        }
        Console.WriteLine(words[0] + " has no button method " + name);
    }

    /// <summary>Prints an active object, with its Image's sprite, then its active children.</summary>
    static void Show(Transform item, string indent)
    {
        if (!item.gameObject.activeSelf) return;
        Image image = item.GetComponent<Image>();
        Console.WriteLine(indent + item.gameObject.name + (image != null ? " [" + image.sprite?.name + "]" : ""));
        for (int i = 0; i < item.childCount; i++) Show(item.GetChild(i), indent + "  ");
    }
}
