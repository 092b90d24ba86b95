using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the game through the host example, in a fresh PlayerPrefs folder.</summary>
static class Play
{
    public static string NewPrefs() => Directory.CreateTempSubdirectory("prefs").FullName;

    /// <summary>Scene 0 over these PlayerPrefs; prefs are set before the scene starts.</summary>
    public static void Menu(string prefs = null, Action setPrefs = null)
    {
        prefs ??= NewPrefs();
        UnityEngine.Random.InitState(7);
        EngineLoop.Reset(prefs);
        setPrefs?.Invoke();
        PlayerPrefs.Save();
        Host.Start(prefs);
    }

    /// <summary>Scene 1, loaded by Play in the menu, with loading finished.</summary>
    public static void Game(string prefs = null, Action setPrefs = null)
    {
        Menu(prefs, setPrefs);
        Do("StartScript.Starting");
    }

    public static void Do(string command)
    {
        string output = Host.Execute(command);
        Assert.True(output == "", command + ": " + output + Environment.NewLine + string.Join(Environment.NewLine, EngineLoop.Errors));
    }

    /// <summary>Chooses the nation pools on the team screen and confirms them.</summary>
    public static void Pool(bool custom, bool europe, bool asia, bool africa)
    {
        Do("ActiveTeamsScript.CustomChange " + custom);
        Do("ActiveTeamsScript.EuropeChange " + europe);
        Do("ActiveTeamsScript.AsiaChange " + asia);
        Do("ActiveTeamsScript.AfricaChange " + africa);
        Do("ActiveTeamsScript.Confrim");
    }

    public static T Get<T>() where T : Component => EngineLoop.Find<T>();
    public static GameObject Object(string name) => EngineLoop.Objects.FirstOrDefault(o => o.name == name);
    public static string Text(GameObject o) => o.GetComponent<TextMeshProUGUI>().text;
}
