// Starts the game: scene 0, then one command a line from standard input.
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Runs the game from the console: it starts the host with a prefs folder, then passes each input
/// line to Host.Execute and prints any non-empty reply.
/// </summary>
public static class Program
{
    public static void Main()
    {
        string prefs = Environment.GetEnvironmentVariable("GAME_PREFS") ?? Path.Combine(Directory.GetCurrentDirectory(), "prefs");
        Host.Start(prefs);
        Console.WriteLine("Scene 0 loaded. Commands: <Component>.<Method> [argument], show <object>, wait <seconds>, quit");
        string line;
        while (!EngineLoop.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string output = Host.Execute(line);
            if (output != "") Console.WriteLine(output);
        }
        // Reached once a quit is requested or input ends; prefs are saved before exit.
        PlayerPrefs.Save();
    }
}
