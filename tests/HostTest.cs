/*
 * Gives each test a fresh host: the constructor fixes the language, turns off real-time stepping,
 * sets up the scenes on a unique temporary prefs file and seeds Random with 7, and Dispose deletes
 * that file and asserts EngineHost.Errors is empty. The helpers find objects by name through
 * Commands and EngineHost, read fields by reflection and capture console output. Parallel runs are
 * turned off because PlayerPrefs, Random and Time are static and shared.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the host's scenes on an empty prefs file, in English, and checks at the end that no
/// script threw.
/// </summary>
public abstract class HostTest : IDisposable
{
    readonly string prefs = Path.Combine(Path.GetTempPath(), "test-prefs-" + Guid.NewGuid() + ".json");
    protected string Prefs { get { return prefs; } }

    protected HostTest()
    {
        // LANG en_US makes Application.systemLanguage report English, so texts compare in English.
        Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
        Commands.RealTime = false;
        Scenes.Setup(prefs);
        // Seeding after setup makes each test's random numbers start from the same point.
        UnityEngine.Random.InitState(7);
    }

    public virtual void Dispose()
    {
        // The file is deleted before the assert, so it is removed even when the assert fails.
        File.Delete(prefs);
        Assert.Empty(EngineHost.Errors);
    }

    protected static void Load(string scene) { EngineHost.LoadScene(scene); Commands.Frames(1); }
    protected static void Run(params string[] commands) { foreach (string c in commands) Commands.Run(c); }
    protected static void Wait(float seconds) { Commands.Wait(seconds); }
    protected static GameObject Find(string name) { return Commands.Find(name); }
    protected static T Get<T>(string name) { return Find(name).GetComponent<T>(); }
    protected static string Text(string name) { return Get<Text>(name).text; }
    protected static bool Exists(string name)
    {
        foreach (GameObject o in EngineHost.Objects)
            if (o.activeInHierarchy && (o.name == name || o.name == name + "(Clone)")) return true;
        return false;
    }
    protected static bool Active(string name) { return Find(name).activeInHierarchy; }
    protected static void Flow(int flow) { PlayerPrefs.SetInt("Stf", flow); }
    protected static PlayDataManager Data { get { return PlayDataManager.current; } }

    protected static object Field(object target, string name)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            // DeclaredOnly with the walk up BaseType finds private fields declared on a base
            // class.
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null) return f.GetValue(target);
        }
        throw new MissingFieldException(name);
    }

    /// <summary>What the action printed.</summary>
    protected static string Captured(Action action)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    /// <summary>Runs frames until the condition holds or the game time runs out.</summary>
    protected static bool WaitFor(Func<bool> condition, float seconds = 10f)
    {
        // The loop checks about seconds / Step times; the final check reports a condition that
        // came true on the last frame.
        for (int i = 0; i < seconds / Commands.Step; i++)
        {
            if (condition()) return true;
            Commands.Frames(1);
        }
        return condition();
    }
}
