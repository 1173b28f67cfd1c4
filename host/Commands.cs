// The start's commands: frames, keys, clicks on scene methods, typing into the focused field, show, quit.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Run splits each line into a verb and the rest of the line, then hands the rest to Click or Show
/// or to calls on Engine and Input. Only "quit" returns false; every other line returns true, so
/// the loop keeps reading.
/// </summary>
public static class Commands
{
    /// <summary>Runs one command line; false when the start should stop.</summary>
    public static bool Run(string line, TextWriter output)
    {
        line = line.Trim();
        // Blank lines and lines that start with # do nothing and keep the loop going, so a command
        // script can hold comments.
        if (line.Length == 0 || line.StartsWith("#"))
            return true;
        // For example, "click Menu.Open 3" gives the verb "click" and the rest "Menu.Open 3". A
        // line with no space, such as "quit", gives the whole line as the verb and an empty rest.
        int space = line.IndexOf(' ');
        string verb = space < 0 ? line : line.Substring(0, space);
        string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
        switch (verb)
        {
            // int.Parse throws on an empty or non-numeric count, and the exception goes up to the
            // caller.
            case "frames": Engine.RunFrames(int.Parse(rest)); break;
            // A key press runs one frame so that a frame sees it. Hold and release run no frames,
            // so a later "frames" command has to let the game see them.
            case "key": Input.PressKey(Key(rest)); Engine.RunFrames(1); break;
            case "hold": Input.HoldKey(Key(rest)); break;
            case "release": Input.ReleaseKey(Key(rest)); break;
            case "click": Click(rest); break;
            case "type":
                if (Engine.FocusedInput == null)
                    output.WriteLine("no input field has the focus");
                else
                {
                    // The typed text is added to the field's text rather than replacing it, and
                    // MoveTextEnd(false) puts the caret at the end without selecting anything.
                    Engine.FocusedInput.text += rest;
                    Engine.FocusedInput.MoveTextEnd(false);
                }
                break;
            case "show": Show(output); break;
            case "quit": return false;
            default: output.WriteLine("unknown command: " + verb); break;
        }
        return true;
    }

    static KeyCode Key(string name)
    {
        // The parse ignores case, so "space" and "Space" give the same key. An unknown name throws
        // ArgumentException.
        return (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
    }

    /// <summary>`NAME.Method [args]`: NAME is a component type (its first instance) or an object's name.</summary>
    public static object Click(string target)
    {
        // An empty target leaves no words, so words[0] throws.
        string[] words = target.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // The last dot splits the word, so "A.B.Open" looks for a name "A.B" and a method "Open".
        int dot = words[0].LastIndexOf('.');
        if (dot < 0) throw new ArgumentException("nothing to click: " + target);
        string name = words[0].Substring(0, dot), method = words[0].Substring(dot + 1);
        string[] args = words.Skip(1).ToArray();
        var live = Engine.AllObjects.ToList();
        // The first pass matches components by their type's short name on every object.
        var candidates = live.SelectMany(go => go.GetComponents<Component>())
            .Where(c => c.GetType().Name == name).ToList();
        // Objects are looked up by name only when no component type matched, and then all of their
        // components are tried.
        if (candidates.Count == 0)
            candidates = live.Where(go => go.name == name).OrderByDescending(go => go.activeInHierarchy)
                .SelectMany(go => go.GetComponents<Component>()).ToList();
        // Components on active objects are tried first. The first public instance method with the
        // right name and number of parameters wins, so two overloads with the same count are not
        // told apart.
        foreach (var component in candidates.OrderByDescending(c => c.gameObject.activeInHierarchy))
        {
            var m = component.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            if (m != null)
                return m.Invoke(component, m.GetParameters().Select((p, i) => Convert(args[i], p.ParameterType)).ToArray());
        }
        throw new ArgumentException("nothing to click: " + target);
    }

    static object Convert(string text, Type type)
    {
        if (type == typeof(string)) return text;
        if (type.IsEnum) return Enum.Parse(type, text, true);
        // First throws when no object has that name, and the component lookup throws when no
        // object of that name has the component.
        if (type == typeof(GameObject)) return Engine.AllObjects.First(go => go.name == text);
        if (typeof(Component).IsAssignableFrom(type))
            return Engine.AllObjects.Where(go => go.name == text).Select(go => go.GetComponent(type)).First(c => c != null);
        // The invariant culture makes "0.5" parse with a dot whatever the system's locale is.
        return System.Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>The loaded scene's name and the screen's size, then the text of every active Text and input field.</summary>
    public static void Show(TextWriter output)
    {
        output.WriteLine("scene: " + SceneManager.GetActiveScene().name);
        output.WriteLine("screen: " + Screen.width + "x" + Screen.height + (Screen.fullScreen ? " fullscreen" : " windowed"));
        // Only objects active in the hierarchy are listed. Text components that are disabled or
        // empty are skipped, but input fields are printed even when they are empty.
        foreach (var go in Engine.AllObjects.Where(g => g.activeInHierarchy))
        {
            foreach (var text in go.GetComponents<Text>())
                if (text.enabled && !string.IsNullOrEmpty(text.text))
                    output.WriteLine(go.name + ": " + text.text);
            foreach (var field in go.GetComponents<InputField>())
                output.WriteLine(go.name + " [input]: " + field.text);
        }
    }
}
