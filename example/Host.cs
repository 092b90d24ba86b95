// The host's loop: loads scene 0, runs the frames, and passes typed commands to the scripts'
// handlers as the engine passes a player's clicks.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;

public static class Host
{
    /// <summary>Game seconds a command may run before the host stops waiting for it.</summary>
    public const float Bound = 900;
    /// <summary>A call due later than this is a player's time limit (a confirm window), not play.</summary>
    public const float Quiet = 5;

    public static void Start(string prefsFolder)
    {
        EngineLoop.Reset(prefsFolder);
        EngineLoop.SceneBuilder = Scenes.Build;
        EngineLoop.LoadScene(0);
        EngineLoop.RunUntilIdle(Bound, Quiet);
    }

    /// <summary>Runs one command line and returns what it prints.</summary>
    public static string Execute(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : null;
        switch (words[0])
        {
            case "":
                return "";
            case "quit":
                Application.Quit();
                return "";
            case "wait":
                EngineLoop.RunFor(float.Parse(argument));
                return "";
            case "show":
                return Show(argument);
            case "pick":
                if (!File.Exists(argument)) return "no file " + argument;
                LukeWaffel.AndroidGallery.AndroidGallery.PickedImagePath = Path.GetFullPath(argument);
                return "";
        }
        string[] target = words[0].Split('.');
        Type type = target.Length == 2 ? typeof(Simulation).Assembly.GetType(target[0]) : null;
        if (type == null) return "unknown command: " + words[0];
        // A control may call a handler on an inactive object, as the engine's buttons do.
        Component component = EngineLoop.Find(type) ?? EngineLoop.Find(type, true);
        if (component == null) return "no " + target[0];
        MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == target[1] && m.GetParameters().Length == (argument == null ? 0 : 1));
        if (method == null) return "no handler " + words[0];
        object[] args = argument == null ? null : new[] { Convert.ChangeType(argument, method.GetParameters()[0].ParameterType) };
        int errors = EngineLoop.Errors.Count;
        try { method.Invoke(component, args); }
        catch (TargetInvocationException e) { EngineLoop.Errors.Add(e.InnerException); return e.InnerException.GetType().Name + ": " + e.InnerException.Message; }
        EngineLoop.RunUntilIdle(Bound, Quiet);
        return EngineLoop.Errors.Count > errors ? "errors: " + (EngineLoop.Errors.Count - errors) : "";
    }

    /// <summary>The texts under the first loaded object of that name, and whether it is hidden.</summary>
    public static string Show(string name)
    {
        GameObject found = EngineLoop.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy)
            ?? EngineLoop.Objects.FirstOrDefault(o => o.name == name);
        if (found == null) return "no object " + name;
        var text = new StringBuilder(found.activeInHierarchy ? "" : "(hidden)" + Environment.NewLine);
        Texts(found.transform, text);
        return text.ToString().TrimEnd();
    }

    static void Texts(Transform t, StringBuilder text)
    {
        if (t.GetComponent<TMP_Text>() is TMP_Text label && label.text != "") text.AppendLine(label.text);
        if (t.GetComponent<TMP_InputField>() is TMP_InputField field && field.text != "") text.AppendLine(field.text);
        if (t.GetComponent<TMP_Dropdown>() is TMP_Dropdown dropdown)
            foreach (TMP_Dropdown.OptionData option in dropdown.options) text.AppendLine(option.text);
        foreach (Transform child in t) Texts(child, text);
    }
}
