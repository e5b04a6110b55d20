using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game as the example does: its build list, the player's loop, clicks on what was drawn.
static class Play
{
    // A new start on a saved game of the test's own, holding these key=value lines.
    public static void Start(params string[] save)
    {
        string file = Path.Combine(Path.GetTempPath(), "melsavia-tests", Guid.NewGuid() + ".txt");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllLines(file, save);
        PlayerPrefs.path = file;
        Restart();
    }

    // The game started again on the same saved game.
    public static void Restart()
    {
        foreach (GameObject go in PlayerLoop.objects.ToArray())
            UnityEngine.Object.Destroy(go);
        PlayerPrefs.path = PlayerPrefs.path;
        Scenes.Start();
        PlayerLoop.Frame();
    }

    public static void Open(string scene)
    {
        PlayerLoop.Load(scene);
        PlayerLoop.Frame();
    }

    public static string[] Drawn(string kind)
    {
        return PlayerLoop.drawn.Where(d => d.kind == kind).Select(d => d.text).ToArray();
    }

    // Presses the nth button that reads text, then runs the frame that shows what it did.
    public static void Click(string text, int nth = 0)
    {
        Rect r = PlayerLoop.drawn.Where(d => d.kind == "button" && d.text == text).ElementAt(nth).rect;
        PlayerLoop.Frame(new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0));
        PlayerLoop.Frame();
    }

    public static string Printed(Action act)
    {
        TextWriter was = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try { act(); } finally { Console.SetOut(was); }
        return printed.ToString();
    }

    public static GameObject Find(string name)
    {
        return PlayerLoop.objects.Last(go => go.name == name);
    }
}
