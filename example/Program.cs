/*
 * Plays the game from standard input in text form. It loads the first scene, runs one frame and
 * prints it, then reads one command per line until input ends. An empty line runs a frame, and a
 * number clicks the centre of that button from the last printout and then runs one more frame.
 * "wait N" runs N frames, and a single w, a, s, d, q or e runs one frame with that key passed in.
 * After each handled command, Show prints the result and renumbers the buttons.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// The start: plays the Unity player's part in text mode. It loads the scenes, runs frames, prints
// what each frame drew, and takes clicks and keys from standard input.
static class Program
{
    /// <summary>
    /// Buttons of the last printout, in drawn order; a typed number n picks buttons[n - 1].
    /// </summary>
    static List<PlayerLoop.Drawn> buttons = new List<PlayerLoop.Drawn>();

    static void Main()
    {
        // Makes number formatting and parsing use a dot as the decimal point on any machine, as
        // the light intensity's F2 text relies on.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Scenes.Start();
        PlayerLoop.Frame();
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim().ToLowerInvariant();
            int n;
            if (line.Length == 0)
            {
                PlayerLoop.Frame();
            }
            else if (int.TryParse(line, out n) && n >= 1 && n <= buttons.Count)
            {
                // The press, then the frame that shows what it did.
                Rect r = buttons[n - 1].rect;
                // Example: a button at x 100, y 200, 80 wide and 40 high is clicked at (140, 220).
                PlayerLoop.Frame(new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0));
                PlayerLoop.Frame();
            }
            else if (line.StartsWith("wait ") && int.TryParse(line.Substring(5), out n))
            {
                for (int i = 0; i < n; i++)
                    PlayerLoop.Frame();
            }
            else if (line.Length == 1 && "wasdqe".Contains(line))
            {
                // Uppercased because the KeyCode names are capitals: "w" parses as KeyCode.W.
                PlayerLoop.Frame(null, Enum.Parse<KeyCode>(line.ToUpperInvariant()));
            }
            else
            {
                Console.WriteLine("Type a button's number, w a s d q or e, wait N, or an empty line.");
                // Skips Show, so the button numbers from the previous printout stay valid.
                continue;
            }
            Show();
        }
    }

    static void Show()
    {
        Console.WriteLine("== " + Application.loadedLevelName + " ==");
        buttons.Clear();
        foreach (PlayerLoop.Drawn d in PlayerLoop.drawn)
        {
            // Null text counts as empty, and "Score\n 10\n" prints as "Score / 10".
            string text = string.Join(" / ", (d.text ?? "").Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
            if (d.kind == "button")
            {
                buttons.Add(d);
                Console.WriteLine("[" + buttons.Count + "] " + text);
            }
            else if (text.Length > 0)
            {
                Console.WriteLine(d.kind + ": " + text);
            }
        }
        if (PlayerLoop.drawn.Count > 0)
            return;

        // No GUI: each object, copies of one name counted with the oldest shown.
        List<GameObject> objects = PlayerLoop.objects;
        // Only neighbours merge: i jumps past each run of the same name and active state, so A, A,
        // B, A prints as A x2, B, A.
        for (int i = 0; i < objects.Count; )
        {
            GameObject go = objects[i];
            int copies = 1;
            while (i + copies < objects.Count && objects[i + copies].name == go.name && objects[i + copies].activeInHierarchy == go.activeInHierarchy)
                copies++;
            i += copies;
            string line = go.name + (copies > 1 ? " x" + copies : "") + (go.activeInHierarchy ? "" : " (inactive)")
                + " at " + go.transform.position + " facing " + go.transform.forward;
            DamageManager damage = go.GetComponent<DamageManager>();
            // False for a missing or destroyed component.
            if (damage)
                line += " HP " + damage.HP;
            WeaponController weapon = go.GetComponent<WeaponController>();
            if (weapon)
                line += " launchers " + weapon.WeaponLists.Length;
            Light light = go.GetComponent<Light>();
            if (light)
                line += " light " + light.intensity.ToString("F2");
            Rigidbody body = go.GetComponent<Rigidbody>();
            if (body)
                line += " force " + body.force + " torque " + body.torque;
            Console.WriteLine(line);
        }
        Console.WriteLine("sound volume " + AudioListener.volume);
    }
}
