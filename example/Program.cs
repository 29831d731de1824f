// The start: does the engine's part for the scripts in src/. It builds the scenes below in build
// order, wired as their Inspector would be, loads scene 0, then reads commands from standard input
// (click, space, wait SECONDS, press BUTTON), runs frames and prints what each active object shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>Build order: scene, its scripts (one object each), its buttons (named after the sceneUp method).</summary>
    static readonly string[][] scenes =
    {
        new[] { "Menu", "", "Play Quit" },
        new[] { "SceneOne", "scene1Click DitzNameOne", "New" },
        new[] { "SceneTwo", "Scene2Click DitzName JonClick JonName", "BeNice Insult" },
        new[] { "BeingNice", "DitzNice NiceNameDitz JonNice NiceNameJon", "WasNice" },
        new[] { "Insult", "DitzIns DitzInsName JonIns JonInsName", "WasRude" },
        new[] { "NiceTut", "DitzNiceTut DitzNiceName", "SceneThree" },
        new[] { "InsTut", "DitzInsTut DitzInsNameTut", "SceneThree" },
        new[] { "Scene3", "DitzSceneThree DitzS3NameTag StarIntro StarS3NameTag", "IKthatShow ThatsCool" },
        new[] { "KnowShow", "DitzKnowShow DitzKSNameTag StarKnowShow StarKSNameTag", "Quit" },
        new[] { "ThatsCool", "DitzThatsCool DitzTCNameTag StarThatsCool StarTCNameTag", "Quit" },
    };

    /// <summary>The dialogue lines of each story scene, from the story file.</summary>
    public static Dictionary<string, List<string>> story;

    public static void Main(string[] args)
    {
        Load(File.ReadAllLines(args[0]));
        Console.WriteLine(State());
        for (string command; (command = Console.ReadLine()) != null;)
        {
            Do(command);
            if (!Engine.running)
            {
                break;
            }
            Console.WriteLine(State());
        }
    }

    /// <summary>Reads the story ([SceneName] before each scene's lines), sets the build list and loads scene 0.</summary>
    public static void Load(string[] storyLines)
    {
        story = new Dictionary<string, List<string>>();
        List<string> lines = null;
        foreach (var line in storyLines.Where(l => l.Trim() != ""))
        {
            if (line.StartsWith("["))
            {
                story[line.Trim().Trim('[', ']')] = lines = new List<string>();
            }
            else
            {
                lines.Add(line);
            }
        }
        SceneManager.buildList.Clear();
        foreach (var scene in scenes)
        {
            SceneManager.buildList.Add((scene[0], () => Build(scene)));
        }
        Engine.running = true;
        SceneManager.LoadScene(0);
        Engine.Frame();
    }

    static void Build(string[] scene)
    {
        Dialogue dialogue = null;
        if (scene[1] != "")
        {
            var box = new GameObject("Dialogue");
            var text = box.AddComponent<TextMeshProUGUI>();
            dialogue = box.AddComponent<Dialogue>();
            dialogue.textComponent = text;
            dialogue.textSpeed = 0.05f;
            dialogue.lines = story[scene[0]].ToArray();
        }
        var scripts = new List<MonoBehaviour>();
        foreach (var name in scene[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var type = typeof(Dialogue).Assembly.GetType(name);
            var holder = new GameObject(name);
            // A name tag script draws its Image; a portrait script its SpriteRenderer.
            holder.AddComponent(type.GetField("myImage") != null ? typeof(Image) : typeof(SpriteRenderer));
            scripts.Add((MonoBehaviour)holder.AddComponent(type));
        }
        foreach (var name in scene[2].Split(' '))
        {
            var holder = new GameObject(name);
            var button = holder.AddComponent<Button>();
            button.onClick = (Action)Delegate.CreateDelegate(typeof(Action), holder.AddComponent<sceneUp>(), name);
            if (dialogue != null)
            {
                scripts.Add(holder.AddComponent<SummonButton>());
            }
        }
        // References as the Inspector sets them: Image and Button to the object's own, a script
        // field to the scene's script of that type.
        foreach (var script in scripts)
        {
            foreach (var field in script.GetType().GetFields())
            {
                if (field.FieldType == typeof(Image) || field.FieldType == typeof(Button))
                {
                    field.SetValue(script, script.gameObject.GetComponent(field.FieldType));
                }
                else if (typeof(MonoBehaviour).IsAssignableFrom(field.FieldType))
                {
                    field.SetValue(script, Engine.objects.Select(o => o.GetComponent(field.FieldType)).First(c => c != null));
                }
            }
        }
    }

    /// <summary>Runs one command: a frame with a click or Space, frames for a wait, or a button press then a frame.</summary>
    public static void Do(string command)
    {
        var words = command.Trim().Split(' ', 2);
        switch (words[0])
        {
            case "click":
                Engine.Frame(click: true);
                break;
            case "space":
                Engine.Frame(space: true);
                break;
            case "wait":
                for (int frames = (int)Math.Round(double.Parse(words[1], CultureInfo.InvariantCulture) * Engine.framesPerSecond); frames > 0; frames--)
                {
                    Engine.Frame();
                }
                break;
            case "press":
                Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == words[1])?.GetComponent<Button>()?.Click();
                Engine.Frame();
                break;
        }
    }

    /// <summary>The active scene's name, then a line per active object: name: what it shows.</summary>
    public static string State()
    {
        var shown = Engine.objects.Where(o => o.activeSelf).Select(o => o.name + ": " + Shows(o));
        return string.Join("\n", shown.Prepend(SceneManager.GetActiveScene().name));
    }

    static string Shows(GameObject holder)
    {
        var text = holder.GetComponent<TextMeshProUGUI>();
        var rend = holder.GetComponent<SpriteRenderer>();
        var image = holder.GetComponent<Image>();
        var button = holder.GetComponent<Button>();
        if (text != null)
        {
            return text.text;
        }
        if (rend != null)
        {
            return rend.sprite == null ? "none" : rend.sprite.name;
        }
        if (image != null)
        {
            return image.enabled ? "shown" : "hidden";
        }
        return button.enabled && button.interactable ? "usable" : "locked";
    }
}
