// The host's part: starts at "Logo", runs frames at a fixed step and reads typed commands, one a
// line, printing the texts the player would see change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public static class Commands
{
    public const float Step = 1f / 60f;
    /// <summary>Sleeps a moment each frame so that replies from the network come in as time passes.</summary>
    public static bool RealTime;
    static readonly Dictionary<Text, string> seen = new Dictionary<Text, string>();
    static string scene;

    public const string Help =
        "commands: call OBJECT METHOD [ARGS] | click BUTTON | press KEY | release KEY | tap KEY | type OBJECT TEXT\n" +
        "          touch A B | wait SECONDS | show | list [NAME] | scene | help | quit";

    public static void Main()
    {
        RealTime = true;
        Scenes.Setup(Environment.GetEnvironmentVariable("PREFS_FILE") ?? "prefs.json");
        EngineHost.LoadScene("Logo");
        Console.WriteLine(Help);
        Report();
        string line;
        while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (!Run(line)) break;
        }
        Console.WriteLine("bye");
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count && !EngineHost.QuitRequested; i++)
        {
            EngineHost.Frame(Step);
            if (RealTime) Thread.Sleep(1);
        }
    }

    public static void Wait(float seconds) { Frames((int)Math.Round(seconds / Step)); }

    /// <summary>Runs one command; false for quit.</summary>
    public static bool Run(string line)
    {
        string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0 || w[0].StartsWith("#")) return true;
        try
        {
            switch (w[0])
            {
                case "quit": return false;
                case "help": Console.WriteLine(Help); return true;
                case "scene": Console.WriteLine("scene: " + EngineHost.SceneName); return true;
                case "show": Show(); return true;
                case "list": List(w.Length > 1 ? w[1] : null); return true;
                case "wait": Wait(float.Parse(w[1], System.Globalization.CultureInfo.InvariantCulture)); break;
                case "press": EngineHost.Press(Key(w[1])); Frames(1); break;
                case "release": EngineHost.Release(Key(w[1])); Frames(1); break;
                case "tap": EngineHost.Press(Key(w[1])); Frames(1); EngineHost.Release(Key(w[1])); Frames(1); break;
                case "call": Call(Find(w[1]), w[2], w.Skip(3).ToArray()); Frames(1); break;
                case "click": Find(w[1]).GetComponent<Button>().onClick.Invoke(); Frames(1); break;
                case "type": TypeText(Find(w[1]), string.Join(" ", w.Skip(2))); Frames(1); break;
                case "touch": Touch(Find(w[1]), Find(w[2])); Frames(1); break;
                default: Console.WriteLine("unknown command; " + Help); return true;
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return true;
        }
        Report();
        return !EngineHost.QuitRequested;
    }

    static KeyCode Key(string name)
    {
        return name.Equals("space", StringComparison.OrdinalIgnoreCase) ? KeyCode.Space : Enum.Parse<KeyCode>(name, true);
    }

    /// <summary>The named object, an active one first; "(Clone)" may be left out; NAME#N is the Nth active one, as `list` shows them.</summary>
    public static GameObject Find(string name)
    {
        int mark = name.LastIndexOf('#'), nth = mark > 0 ? int.Parse(name.Substring(mark + 1)) : 1;
        if (mark > 0) name = name.Substring(0, mark);
        IEnumerable<GameObject> named = EngineHost.Objects.Where(o => o.name == name || o.name == name + "(Clone)");
        GameObject found = named.Where(o => o.activeInHierarchy).ElementAtOrDefault(nth - 1) ?? (mark > 0 ? null : named.FirstOrDefault());
        if (found == null) throw new ArgumentException("no object " + name);
        return found;
    }

    static void Call(GameObject go, string method, string[] args)
    {
        foreach (object target in go.GetComponentsInChildren<Component>(true).Cast<object>().Prepend(go))
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                if (mi == null) continue;
                object[] values = mi.GetParameters().Select((p, i) => Convert(args[i], p.ParameterType)).ToArray();
                try { mi.Invoke(target, values); }
                catch (TargetInvocationException e) { EngineHost.Errors.Add(e.InnerException); Console.Error.WriteLine(e.InnerException); }
                return;
            }
        }
        throw new MissingMethodException(go.name + " has no " + method + " with " + args.Length + " argument(s)");
    }

    static object Convert(string value, Type type)
    {
        if (type == typeof(bool)) return bool.Parse(value);
        if (type.IsEnum) return Enum.Parse(type, value, true);
        return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }

    static void TypeText(GameObject go, string text)
    {
        InputField field = go.GetComponent<InputField>();
        if (field != null) field.text = text;
        else go.GetComponent<Text>().text = text;
    }

    /// <summary>Delivers a contact to both objects, as the engine's physics would.</summary>
    static void Touch(GameObject a, GameObject b)
    {
        Collider2D ca = ColliderOf(a), cb = ColliderOf(b);
        if (ca == null || cb == null)
        {
            Console.WriteLine("no contact");
            return;
        }
        cb.gameObject.SendMessage("OnTriggerEnter2D", ca);
        ca.gameObject.SendMessage("OnTriggerEnter2D", cb);
    }

    static Collider2D ColliderOf(GameObject go)
    {
        return go.GetComponentsInChildren<Collider2D>().FirstOrDefault(c => c.enabled);
    }

    static IEnumerable<Text> Visible()
    {
        return EngineHost.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Text>()).Where(t => t != null);
    }

    static string Line(Text t) { return t.gameObject.name + ": " + t.text.Replace("\n", " / "); }

    static void Show()
    {
        foreach (Text t in Visible()) if (t.text.Length > 0) Console.WriteLine(Line(t));
    }

    static void List(string name)
    {
        foreach (GameObject o in EngineHost.Objects.Where(o => o.activeInHierarchy && (name == null || o.name.StartsWith(name))))
            Console.WriteLine(o.name + " " + o.transform.position);
    }

    /// <summary>Prints the scene when it changes and every visible text that changed.</summary>
    public static void Report()
    {
        if (scene != EngineHost.SceneName)
        {
            scene = EngineHost.SceneName;
            seen.Clear();
            Console.WriteLine("== scene " + scene + " ==");
        }
        foreach (Text t in Visible().ToList())
        {
            if (seen.TryGetValue(t, out string old) && old == t.text) continue;
            seen[t] = t.text;
            if (t.text.Length > 0) Console.WriteLine(Line(t));
        }
        foreach (Text t in seen.Keys.Where(t => t == null || !t.gameObject.activeInHierarchy).ToList()) seen.Remove(t);
    }
}
