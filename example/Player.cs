// The engine's part for the example: starts a scene and delivers one command (tap, drag, key, text, time, network, tree) per frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using MadLevelManager;

public static class Player
{
    /// <summary>Registers the block prefab, loads the scene and runs one frame (the scene is built and awake).</summary>
    public static void Start(string scene)
    {
        Engine.SceneBuilder = Scenes.Build;
        Engine.Build(Scenes.BlockPrefab);
        MadLevel.LoadLevelByName(scene);
        Engine.Step();
    }

    /// <summary>Runs one command line, then one frame. Input reaches a new scene only after its Start calls, as in
    /// the engine, so right after a scene load one frame runs first.</summary>
    public static void Run(string commandLine)
    {
        // Scenes.Build sets Fresh on every load, including loads triggered by a command. Clearing
        // it and stepping here gives the new scene one frame before this command's input is
        // delivered.
        if (Scenes.Fresh)
        {
            Scenes.Fresh = false;
            Engine.Step();
        }
        try
        {
            // Only malformed-command errors are caught and printed here: a bad number, an unknown
            // key name, or a missing word. Any other exception leaves Run. Exceptions thrown by
            // handlers on click and drag are already absorbed by Guard.
            Do(commandLine);
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
        {
            Console.WriteLine("[?] " + commandLine + ": " + e.Message);
        }
        // The frame runs even when the command failed or was empty, so every line read advances
        // the scene by exactly one frame.
        Engine.Step();
    }

    static void Do(string commandLine)
    {
        // Splitting on single spaces turns doubled spaces into empty words. rest is everything
        // after the first word, trimmed: "drag Panel/x 10 -5" gives w[0] "drag" and rest "Panel/x
        // 10 -5".
        string[] w = commandLine.Trim().Split(' ');
        string rest = commandLine.Trim().Substring(w[0].Length).Trim();
        switch (w[0])
        {
            case "click":
                Deliver<IPointerClickHandler>(rest, h => h.OnPointerClick(new PointerEventData()));
                break;
            case "drag":
                // The last two words are the deltas and everything between them is the path, so a
                // path may contain spaces: "drag A B 3 4" drags "A B" by (3, 4).
                if (w.Length < 4)
                    throw new FormatException("drag PATH DX DY");
                var e = new PointerEventData { delta = new Vector2(Number(w[w.Length - 2]), Number(w[w.Length - 1])) };
                GameObject target = Deliver<IDragHandler>(string.Join(" ", w.Skip(1).Take(w.Length - 3)), h => h.OnDrag(e));
                // End-drag goes only to the object that accepted the drag, with the same event
                // data, so the handler can read the same delta.
                if (target != null)
                    foreach (IEndDragHandler h in Handlers<IEndDragHandler>(target))
                        Guard(() => h.OnEndDrag(e));
                break;
            case "key":
                // An unknown key name throws ArgumentException, which Run prints.
                Engine.PressKey(Enum.Parse<KeyCode>(rest));
                break;
            case "type":
                // Unlike drag, the path is a single word and the text is the rest of the line:
                // "type Test/InputField 12" sets "12". With no path, w[1] throws
                // IndexOutOfRangeException, which Run catches.
                GameObject field = Find(w[1]);
                if (field == null || field.GetComponent<InputField>() == null)
                    Console.WriteLine("[type] no input field " + w[1]);
                else
                    field.GetComponent<InputField>().text = rest.Substring(w[1].Length).Trim();
                break;
            case "wait":
                Engine.Run(Number(rest));
                break;
            case "net":
                // Any argument other than exactly "off", including none, makes the network
                // reachable.
                Application.internetReachability = rest == "off" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
                break;
            case "tree":
                // An empty argument prints every root. Otherwise only the one object Find picks is
                // printed, or a message when there is none.
                foreach (GameObject go in rest == "" ? Engine.Roots.ToList() : new List<GameObject> { Find(rest) })
                    if (go != null)
                        Print(go.transform, 0);
                    else
                        Console.WriteLine("[tree] no object " + rest);
                break;
            case "":
                break;
            default:
                Console.WriteLine("[?] commands: click PATH, drag PATH DX DY, key NAME, type PATH TEXT, wait SECONDS, net on|off, tree [PATH]");
                break;
        }
    }

    /// <summary>The object whose path from its root ends with pathSuffix (whole names), an active one first.</summary>
    public static GameObject Find(string pathSuffix)
    {
        var found = new List<GameObject>();
        // The suffix is trimmed of slashes and given one leading slash, and Collect compares it
        // against "/" plus the full path. Matching is therefore by whole names:
        // "Dialog/BackToSelect" matches ".../ResultPanel/Dialog/BackToSelect" but not
        // ".../Background/BackToSelect".
        foreach (GameObject root in Engine.Roots.ToList())
            Collect(root.transform, root.name, "/" + pathSuffix.Trim('/'), found);
        // Matches are in depth-first order over the roots. The first active one wins; otherwise
        // the first inactive one; otherwise null.
        return found.FirstOrDefault(go => go.activeInHierarchy) ?? found.FirstOrDefault();
    }

    static void Collect(Transform t, string path, string suffix, List<GameObject> found)
    {
        // The path starts with the root's name, so a suffix can also name a root itself.
        if (("/" + path).EndsWith(suffix))
            found.Add(t.gameObject);
        for (int i = 0; i < t.childCount; i++)
            Collect(t.GetChild(i), path + "/" + t.GetChild(i).name, suffix, found);
    }

    /// <summary>Gives the event to every T on the nearest object up from the one at path that has one; refuses hidden objects.</summary>
    static GameObject Deliver<T>(string path, Action<T> send)
    {
        GameObject go = Find(path);
        bool shown = go != null && go.activeInHierarchy;
        // Each object from the found one up to its root must have nonzero x and y scale. Anything
        // under a zero-scaled object, such as a StarLetter star before it grows, is refused as
        // hidden.
        for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
            shown &= t.localScale.x != 0 && t.localScale.y != 0;
        if (!shown)
        {
            Console.WriteLine(go == null ? "[input] no object " + path : "[input] " + path + " is hidden");
            return null;
        }
        // The walk goes upward and stops at the first object with any T. That object's handlers
        // all receive the event, and the object is returned for end-drag.
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            List<T> handlers = Handlers<T>(t.gameObject);
            if (handlers.Count > 0)
            {
                // Each handler gets its own Guard, so one throwing handler does not stop the
                // others.
                foreach (T h in handlers)
                    Guard(() => send(h));
                return t.gameObject;
            }
        }
        Console.WriteLine("[input] nothing on " + path + " takes it");
        return null;
    }

    /// <summary>A script's exception is printed and kept in Engine.Errors, as the engine does.</summary>
    static void Guard(Action call)
    {
        try
        {
            call();
        }
        catch (Exception e)
        {
            Engine.Errors.Add(e);
            Console.WriteLine("[exception] " + e);
        }
    }

    static List<T> Handlers<T>(GameObject go)
    {
        // The filter keeps only the components that lie on go itself. The cast through object
        // treats each T found as a Component.
        return go.transform.GetComponentsInChildren<T>().Where(h => ((Component)(object)h).gameObject == go).ToList();
    }

    static float Number(string s)
    {
        // Invariant culture makes "0.5" parse the same under any system locale. Bad text throws
        // FormatException, which Run catches.
        return float.Parse(s, CultureInfo.InvariantCulture);
    }

    static void Print(Transform t, int depth)
    {
        GameObject go = t.gameObject;
        // Each depth indents two more spaces. "(off)" reflects only this object's own active flag,
        // not an inherited one.
        string line = new string(' ', depth * 2) + t.name + (go.activeSelf ? "" : " (off)")
            + " pos " + Pair(t.localPosition.x, t.localPosition.y) + " scale " + Pair(t.localScale.x, t.localScale.y);
        Text text = go.GetComponent<Text>();
        Image image = go.GetComponent<Image>();
        Slider slider = go.GetComponent<Slider>();
        if (text != null)
            line += " text \"" + text.text + "\"";
        if (image != null)
        {
            // An override sprite is shown in preference to the base sprite. Alpha is printed only
            // below 1, for example 0.5 prints " alpha 0.5".
            Sprite sprite = image.overrideSprite != null ? image.overrideSprite : image.sprite;
            line += " sprite " + (sprite != null ? sprite.name : "none") + (image.color.a < 1 ? " alpha " + image.color.a.ToString("0.##", CultureInfo.InvariantCulture) : "");
        }
        MadSprite mad = go.GetComponent<MadSprite>();
        if (mad != null)
            line += " texture " + (mad.texture != null ? mad.texture.name : "none");
        if (go.GetComponent<InputField>() != null)
            line += " input \"" + go.GetComponent<InputField>().text + "\"";
        if (slider != null)
            line += " value " + slider.value.ToString("0.00", CultureInfo.InvariantCulture);
        Console.WriteLine(line);
        for (int i = 0; i < t.childCount; i++)
            Print(t.GetChild(i), depth + 1);
    }

    static string Pair(float x, float y)
    {
        // Numbers use at most two decimals, so (-362, 2.504) prints "(-362, 2.5)".
        return "(" + x.ToString("0.##", CultureInfo.InvariantCulture) + ", " + y.ToString("0.##", CultureInfo.InvariantCulture) + ")";
    }
}
