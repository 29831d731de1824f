/*
 * Drives the game through Program's own entry points (Load, Do, State) and checks the lines State
 * prints. Reach starts again from the title menu each time, so every test and every scene it
 * reaches begins from a fresh Load of story.txt and scene 0. Steps then clicks through one scene's
 * dialogue and compares portraits and name tags line by line. Engine, SceneManager and
 * Program.story are static, which is why parallel runs are turned off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>The buttons a player presses from the title menu to reach each story scene.</summary>
    static readonly Dictionary<string, string> paths = new Dictionary<string, string>
    {
        ["SceneOne"] = "Play",
        ["SceneTwo"] = "Play New",
        ["BeingNice"] = "Play New BeNice",
        ["Insult"] = "Play New Insult",
        ["NiceTut"] = "Play New BeNice WasNice",
        ["InsTut"] = "Play New Insult WasRude",
        ["Scene3"] = "Play New BeNice WasNice SceneThree",
        ["KnowShow"] = "Play New Insult WasRude SceneThree IKthatShow",
        ["ThatsCool"] = "Play New BeNice WasNice SceneThree ThatsCool",
    };

    /// <summary>Starts the game as the start command does and plays to the scene, ending each dialogue with Space.</summary>
    static void Reach(string scene)
    {
        // Load resets the build list and the running flag, then runs one frame, so Menu is active
        // with its two buttons before the first press.
        Program.Load(File.ReadAllLines("story.txt"));
        foreach (var button in paths[scene].Split(' '))
        {
            // Space ends the current dialogue, which the buttons wait for; in Menu, which has no
            // dialogue, it only runs a frame.
            Program.Do("space");
            // The click asks for the next scene, and the frame that Do runs after it builds that
            // scene and gives it its first Start and Update.
            Program.Do("press " + button);
        }
    }

    static string[] State() => Program.State().Split('\n');

    /// <summary>
    /// First throws when no active object has that name, so asking for a hidden object fails the
    /// test.
    /// </summary>
    static string Shown(string name) => State().First(l => l.StartsWith(name + ": ")).Substring(name.Length + 2);

    /// <summary>
    /// Skips the scene-name line, the dialogue text and locked buttons, leaving each portrait's
    /// sprite name and each tag's shown or hidden in build order.
    /// </summary>
    static string Portraits() => string.Join(" ", State().Skip(1)
        .Where(l => !l.StartsWith("Dialogue: ") && !l.EndsWith(": locked")).Select(l => l.Split(": ")[1]));

    /// <summary>
    /// Clicks through the scene; expected[k] is what its portraits and name tags show, in scene
    /// order, on line k. A click that only finishes typing a line changes none of them.
    /// </summary>
    static void Steps(string scene, params string[] expected)
    {
        Reach(scene);
        Assert.Equal(expected[0], Portraits());
        for (int line = 1; line < expected.Length; line++)
        {
            Program.Do("click");
            // The first click of each pair only finishes typing, so the previous line's portraits
            // must still show.
            Assert.Equal(expected[line - 1], Portraits());
            Program.Do("click");
            Assert.Equal(expected[line], Portraits());
        }
        Assert.Equal(scene, State()[0]);
    }

    [Fact]
    public void MenuPlayLoadsSceneOneAndQuitEndsTheRun()
    {
        Reach("SceneOne");
        Assert.Equal("SceneOne", State()[0]);

        var output = new StringWriter();
        var console = Console.Out;
        // "press Play" is never read: Quit stops the run, and Main breaks before printing another
        // state.
        Console.SetIn(new StringReader("press Quit\npress Play\n"));
        Console.SetOut(output);
        try
        {
            Program.Main(new[] { "story.txt" });
        }
        finally
        {
            Console.SetOut(console);
        }
        // The state after Load, then the "Quit" that the press prints; no state follows it.
        Assert.Equal("Menu\nPlay: usable\nQuit: usable\nQuit\n", output.ToString());
    }

    [Fact]
    public void DialogueTypesFinishesAdvancesAndEnds()
    {
        Reach("SceneOne");
        var lines = Program.story["SceneOne"];
        Assert.Equal(lines[0].Substring(0, 1), Shown("Dialogue"));
        // wait 0.05 runs round(0.05 × 60) = 3 frames, one typing step at the 0.05 s textSpeed
        // Build sets.
        Program.Do("wait 0.05");
        Assert.Equal(lines[0].Substring(0, 2), Shown("Dialogue"));
        Program.Do("click");
        Assert.Equal(lines[0], Shown("Dialogue"));
        // A fully shown line waits for a click; time alone never advances it.
        Program.Do("wait 1");
        Assert.Equal(lines[0], Shown("Dialogue"));
        Program.Do("click");
        Assert.Equal(lines[1].Substring(0, 1), Shown("Dialogue"));
        for (int line = 1; line < lines.Count; line++)
        {
            // 2 s is 120 frames, long enough for each of these lines to finish typing.
            Program.Do("wait 2");
            Assert.Equal(lines[line], Shown("Dialogue"));
            Program.Do("click");
        }
        // After the last click only the New button is active, and it is usable.
        Assert.Equal(new[] { "SceneOne", "New: usable" }, State());

        Reach("Scene3");
        // In Scene3 a single Space from the first line ends the dialogue and unlocks both choices.
        Program.Do("space");
        Assert.Equal(new[] { "Scene3", "IKthatShow: usable", "ThatsCool: usable" }, State());
    }

    [Fact]
    public void ButtonsAreLockedUntilTheDialogueEndsThenLoadTheirScenes()
    {
        Reach("SceneOne");
        // New is locked while SceneOne's dialogue runs, so this press leaves the scene as it was.
        Program.Do("press New");
        Assert.Equal("SceneOne", State()[0]);
        Assert.Equal("locked", Shown("New"));
        foreach (var scene in paths.Keys)
        {
            Reach(scene);
            Assert.Equal(scene, State()[0]);
        }
    }

    [Fact]
    public void SceneOne() => Steps("SceneOne",
        "smileOpen shown", "smileOpen shown", "smileClosed shown", "ermOPen shown", "smileOpen shown");

    /// <summary>
    /// Each string is, in build order, Scene2Click's sprite, DitzName's tag, JonClick's sprite and
    /// JonName's tag.
    /// </summary>
    [Fact]
    public void SceneTwo() => Steps("SceneTwo",
        "smileOpen shown jonBlankClosed hidden",
        "ermClosed hidden jonUghOpen shown",
        "ughOpen shown jonUghClosed hidden",
        "ughClosed hidden jonUghClosed hidden",
        "denY shown jonUghClosed hidden",
        "ughOpen shown jonUghClosed hidden");

    [Fact]
    public void BeingNice() => Steps("BeingNice",
        "smileOpen shown jonUghClosed hidden",
        "ermOPen shown jonBlankClosed hidden",
        "ermOPen shown jonBlankClosed hidden",
        "ermClosed hidden jonBlankOpen shown",
        "smileClosed hidden jonBlankOpen shown",
        "smileOpen shown jonUghClosed hidden");

    [Fact]
    public void Insult() => Steps("Insult",
        "ughOpen shown jonUghClosed hidden",
        "ughClosed hidden jonUghOpen shown",
        "ughOpen shown jonUghClosed hidden",
        "ughClosed hidden jonUghOpen shown",
        "confuOpen shown jonUghClosed hidden",
        "confuClosed hidden jonUghOpen shown",
        "ughOpen shown jonUghClosed hidden",
        "confuClosed hidden jonUghOpen shown",
        "denY shown jonMal hidden",
        "confuClosed shown jonMal hidden");

    [Fact]
    public void NiceTut() => Steps("NiceTut",
        "smileOpen shown", "ermOPen shown", "smileOpen shown", "ermOPen shown", "confuOpen shown", "ughOpen shown",
        "denY shown", "smileOpen shown", "smileOpen shown", "ermOPen shown", "confuOpen shown", "smileOpen shown",
        "denY shown");

    [Fact]
    public void InsTut() => Steps("InsTut",
        "denY shown", "ermOPen shown", "confuOpen shown", "ermOPen shown", "ughOpen shown", "denY shown",
        "smileOpen shown", "smileOpen shown", "smileOpen shown", "ermOPen shown", "confuOpen shown", "smileOpen shown",
        "confuOpen shown", "denY shown");

    [Fact]
    public void Scene3() => Steps("Scene3",
        "confuClosed shown starBasicClosed hidden",
        "confuClosed hidden starBasicClosed hidden",
        "ermOPen shown starBasicClosed hidden",
        "ermClosed hidden starBasicClosed hidden");

    [Fact]
    public void KnowShow() => Steps("KnowShow",
        "smileOpen shown starBasicClosed hidden", "smileOpen shown starBasicClosed hidden");

    [Fact]
    public void ThatsCool() => Steps("ThatsCool",
        "smileOpen shown starBasicClosed hidden", "smileOpen shown starBasicClosed hidden");
}
