using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the example's host as a player would, and reads the scene back.</summary>
static class Game
{
    /// <summary>A clean state, then the named scene as the example builds it.</summary>
    public static void Open(string scene = null)
    {
        ForSoundButton.Sound = 0;
        ForSoundButton.Music = 0;
        Run(() => Host.Start());
        if (scene != null)
            Run(() => Engine.Load(scene));
    }

    /// <summary>Carries out the example's commands; returns what they printed.</summary>
    public static string Run(params string[] commands) => Run(() =>
    {
        foreach (var command in commands)
            Host.Command(command);
    });

    static string Run(Action action)
    {
        var output = new StringWriter();
        var console = Console.Out;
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

    public static GameObject Object(string name) => Engine.Objects.First(o => o.name == name);

    public static T Get<T>(string name) => Object(name).GetComponent<T>();

    public static int Pref(string key) => PlayerPrefs.GetInt(key);
}
