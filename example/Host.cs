/*
 * Builds each scene's objects for the game's scripts and drives them from text commands. Start
 * resets Engine, installs Build as its SceneBuilder and loads splash. Each later load, whether
 * from Start or from a script's scene change, empties Engine.Objects before Build runs, so the
 * by-name lookups in Get and Placeholder see only the new scene's objects. Build first adds every
 * script of the scene, then FillFields wires their public fields by name and Pose sets start
 * values, so a field named like a script's object gets that very object. Command turns each input
 * line into queued input, frames, handler calls or printed state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity's part: builds each scene from its scripts, with a placeholder object for every public
/// field, runs frames and passes on taps, keys, button clicks and collisions.
/// </summary>
public static class Host
{
    /// <summary>
    /// Each "frames N" command advances N frames of this length; Engine multiplies it by
    /// Time.timeScale, so while the game sets the scale to 0 each frame's deltaTime is 0.
    /// </summary>
    public const float FrameLength = 1f / 60f;

    /// <summary>
    /// Script names are looked up in the assembly that holds Movement, so a script in a namespace
    /// needs its full name, as CompleteProject.UnlockAllCubes has in the table below.
    /// </summary>
    static readonly Assembly Game = typeof(Movement).Assembly;

    /// <summary>
    /// Script names per scene, in the order they are added. Each script goes on the object named
    /// after its type's short name, except LoadHomScreen (see Build). A scene with an empty list,
    /// or one neither listed nor a level, gets no scripts at all.
    /// </summary>
    static readonly Dictionary<string, string[]> Scenes = new Dictionary<string, string[]>
    {
        ["splash"] = new[] { "LoadHomScreen" },
        ["HomeScreen"] = new[] { "ForSoundButton", "ForStuff", "Play", "PlayButtonInput", "LoadTheScenes",
            "LoadChangeCubeScene", "FirstTimePlaying", "RedeemCode", "RateGameAndShare", "ShowGameAchievments",
            "ForTextPopOutEffect", "ForMotionText", "ForPlayText", "ForCameraAspect" },
        ["SelectLevel"] = new[] { "Managment", "LoadLevel", "TextPopOut2" },
        ["ChangeCube"] = new[] { "ChangeCubeColour", "CompleteProject.UnlockAllCubes", "PopOutCC", "BiggerSmallerForButtons" },
        ["WellDone"] = new[] { "TextPopOutGD", "StartNextLevel" },
        ["EndlessMaze"] = new string[0],
    };

    /// <summary>
    /// Base names only: Build appends the level number and keeps just the names that exist as
    /// types, so Level3 gets whichever of MovementForWall3, RotateForWall3 and the rest are
    /// defined.
    /// </summary>
    static readonly string[] WallMovers = { "MovementForWall", "MovementForWallB", "MovementForWallC", "RotateForWall",
        "UpwardsRotationForWall", "WallMoveUpDown", "WallMoveUpDownB" };

    /// <summary>A clean start in the splash scene.</summary>
    public static void Start()
    {
        Engine.Reset();
        Engine.SceneBuilder = Build;
        Engine.Load("splash");
    }

    static void Build(string scene)
    {
        Console.WriteLine("scene " + scene);
        var scripts = new List<Component>();
        if (Scenes.TryGetValue(scene, out var names))
        {
            foreach (var name in names)
            {
                var type = Game.GetType(name);
                // LoadHomScreen gets a new object named Logo; every other script goes through Get,
                // which reuses an object of that name already made in this scene.
                var host = name == "LoadHomScreen" ? new GameObject("Logo") : Get(type.Name);
                scripts.Add(host.AddComponent(type));
            }
        }
        else if (scene == "TutorialLevel" || scene.StartsWith("Level"))
        {
            // The number follows the five letters of "Level": Level12 gives 12 and TutorialLevel
            // gives 0, while a name such as LevelX makes int.Parse throw.
            int n = scene == "TutorialLevel" ? 0 : int.Parse(scene.Substring(5));
            var cube = new GameObject("Cube");
            cube.AddComponent<Renderer>();
            // Cube script by number: 0 gives MovementTut, 1 gives Movement, 7 gives Movement7.
            scripts.Add(cube.AddComponent(Game.GetType(n == 0 ? "MovementTut" : n == 1 ? "Movement" : "Movement" + n)));
            // Levels 0 and 1 share the plain Camera script; level 7 uses Camera7.
            var others = new List<string> { n <= 1 ? "Camera" : "Camera" + n, "PauseMenu", "StartNextLevel" };
            // The n > 0 test keeps every wall script out of the tutorial.
            others.AddRange(WallMovers.Select(w => w + n).Where(w => n > 0 && Game.GetType(w) != null));
            // Only the tutorial adds Arrow2.
            others.AddRange(n == 0 ? new[] { "Coins", "BiggerSmaller1", "Arrow2" } : new[] { "Coins", "BiggerSmaller1" });
            foreach (var name in others)
                scripts.Add(Get(name).AddComponent(Game.GetType(name)));
            // MovementTut.Update finds these two with GameObject.Find once four coins are in; made
            // here, the lookup returns an object that has a Button.
            Placeholder("ZoomInButton");
            Placeholder("ZoomOutButton");
        }
        // Fields are filled only after every script has its object, so a field named like a
        // script's host (Cube, for one) resolves to that object instead of to a new placeholder.
        foreach (var script in scripts)
            FillFields(script);
        Pose(scripts);
    }

    /// <summary>Every public field gets the placeholder object named after it.</summary>
    static void FillFields(Component script)
    {
        // Public instance fields only: statics such as MovementTut.coins, and fields of other
        // types such as moveSpeed, keep their initial values.
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, Placeholder(field.Name));
            else if (field.FieldType == typeof(AudioSource))
            {
                // The source sits on an object named after the field and is reused if present, so
                // two scripts with a field of the same name share one source, with its mute and
                // play state.
                var o = Get(field.Name);
                field.SetValue(script, o.GetComponent<AudioSource>() ?? o.AddComponent<AudioSource>());
            }
            else if (field.FieldType == typeof(Transform))
                field.SetValue(script, Get("Cube").transform);
            else if (field.FieldType == typeof(Sprite))
                field.SetValue(script, new Sprite { name = field.Name });
        }
    }

    /// <summary>The start poses and inspector numbers that a script needs to move at all.</summary>
    static void Pose(List<Component> scripts)
    {
        foreach (var script in scripts)
        {
            // Matched by script type; scripts that are not listed keep their own values. A logo or
            // pop-out element set to scale (0, 0, 1) has no width or height but keeps its z.
            switch (script)
            {
                case LoadHomScreen logo:
                    logo.transform.localScale = new Vector3(0, 0, 1);
                    break;
                case ForTextPopOutEffect _:
                case TextPopOut2 _:
                case TextPopOutGD _:
                    // The elements that pop out start at no size.
                    foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
                        ((GameObject)field.GetValue(script)).transform.localScale = new Vector3(0, 0, 1);
                    break;
                case ForMotionText motionText:
                    motionText.transform.position = new Vector3(0, 570, 0);
                    break;
                case ForPlayText playText:
                    playText.transform.position = new Vector3(0, -175, 0);
                    break;
                case Arrow2 arrow:
                    arrow.transform.position = new Vector3(195, 0, 0);
                    arrow.transform.rotation = Quaternion.AngleAxis(180, Vector3.up);
                    break;
                case BiggerSmallerForButtons pulse:
                    pulse.speed = 0.01f;
                    pulse.smallestScale = 1.1f;
                    pulse.biggestScale = 1.3f;
                    break;
                case ChangeCubeColour picker:
                    picker.CubeSpeed = 30;
                    break;
            }
        }
    }

    static GameObject Get(string name) =>
        Engine.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);

    /// <summary>
    /// Unlike Get, a new object made here carries a Button, Image, Text and InputField, so a script
    /// can GetComponent any of them. An object that already exists is returned as it is, without
    /// them.
    /// </summary>
    static GameObject Placeholder(string name)
    {
        var o = Engine.Objects.FirstOrDefault(x => x.name == name);
        if (o != null)
            return o;
        o = new GameObject(name);
        o.AddComponent<Button>();
        o.AddComponent<Image>();
        o.AddComponent<Text>();
        o.AddComponent<InputField>();
        // A new Cube also gets a Renderer, because cube scripts such as MovementTut set its
        // material colour in Start.
        if (name == "Cube")
            o.AddComponent<Renderer>();
        return o;
    }

    /// <summary>Carries out one command line.</summary>
    public static void Command(string line)
    {
        // Splitting drops empty entries, so extra spaces do not matter; a line that is blank or
        // starts with # does nothing.
        var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
            return;
        switch (words[0])
        {
            case "frames":
                // frames N runs N frames; an N of 0 or less runs none.
                for (int i = int.Parse(words[1]); i > 0; i--)
                    Engine.Frame(FrameLength);
                break;
            case "click":
                // click Type.Method [n]: n defaults to 0.
                Click(words[1], words.Length > 2 ? int.Parse(words[2]) : 0);
                break;
            case "key":
                // key and tap only queue input, which reaches Input during the next frame, so a
                // frames command must follow before a script sees it.
                Engine.PressKey(words[1]);
                break;
            case "tap":
                Engine.Tap(float.Parse(words[1]), float.Parse(words[2]));
                break;
            case "hit":
                // hit NAME sends OnCollisionEnter to the cube's scripts and to the other object's.
                // Get makes the other object if it is missing, and Engine.Collide does nothing
                // when either object is inactive, as a collected coin is.
                var cube = Engine.Objects.FirstOrDefault(o => o.name == "Cube");
                if (cube != null)
                    Engine.Collide(cube, Get(words[1]));
                break;
            case "type":
                // type NAME words sets the text to the words after the name, joined by single
                // spaces, since runs of spaces were already dropped by the split.
                var input = Get(words[1]).GetComponent<InputField>();
                if (input != null)
                    input.text = string.Join(" ", words.Skip(2));
                break;
            case "show":
                foreach (var o in Engine.Objects)
                    Console.WriteLine(Describe(o));
                break;
            case "prefs":
                foreach (var pref in Engine.Prefs)
                    Console.WriteLine($"{pref.Key} = {pref.Value}");
                break;
            case "achievements":
                foreach (var achievement in Social.Achievements)
                    Console.WriteLine($"{achievement.Key}: {achievement.Value}");
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }

    /// <summary>Calls a public handler of the scene's component, as a UI button's OnClick does.</summary>
    static void Click(string handler, int argument)
    {
        // Split at the last dot, so CompleteProject.UnlockAllCubes.Method names the namespaced
        // type. The type part may match either a component's short type name or its full type
        // name.
        int dot = handler.LastIndexOf('.');
        string typeName = handler.Substring(0, Math.Max(dot, 0)), methodName = handler.Substring(dot + 1);
        // Takes the first matching component over all objects, in the order they were created.
        var script = Engine.Objects.SelectMany(o => o.GetComponents())
            .FirstOrDefault(c => c.GetType().Name == typeName || c.GetType().FullName == typeName);
        var method = script?.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
        if (method == null)
        {
            Console.WriteLine("no handler " + handler + " in this scene");
            return;
        }
        try
        {
            // A handler with one parameter gets the number; any other handler is called with no
            // arguments.
            method.Invoke(script, method.GetParameters().Length == 1 ? new object[] { argument } : new object[0]);
        }
        catch (TargetInvocationException e)
        {
            // An exception thrown inside the handler is printed with its type and message, and the
            // run goes on.
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    static string Describe(GameObject o)
    {
        // One line per object: name, active state and transform, then a part for each UI component
        // present. Empty texts and inputs are left out.
        var parts = new List<string> { o.name, o.activeSelf ? "active" : "inactive",
            "pos " + o.transform.position, "rot " + o.transform.eulerAngles, "scale " + o.transform.localScale };
        if (o.GetComponent<Button>() is Button button)
            parts.Add(button.interactable ? "interactable" : "not interactable");
        if (o.GetComponent<Image>()?.sprite is Sprite sprite)
            parts.Add("sprite " + sprite.name);
        if (o.GetComponent<Text>() is Text text && text.text != "")
            parts.Add("text \"" + text.text.Replace("\n", " ") + "\"");
        if (o.GetComponent<InputField>() is InputField input && input.text != "")
            parts.Add("input \"" + input.text + "\"");
        if (o.GetComponent<Renderer>() is Renderer renderer)
            parts.Add("colour " + renderer.material.color);
        if (o.GetComponent<AudioSource>() is AudioSource audio)
            parts.Add((audio.isPlaying ? "playing" : "stopped") + (audio.mute ? " muted" : "") + ", started " + audio.starts);
        return string.Join(" | ", parts);
    }
}
