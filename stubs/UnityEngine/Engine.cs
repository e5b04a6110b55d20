// Stand-in for Unity's engine services (Time, Input, Screen, Application, audio, light, physics,
// PlayerPrefs): only what the game's scripts call. Unity itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Always 1/60 of a second in this stub, unlike Unity, where deltaTime is the measured time
        /// of the last frame.
        /// </summary>
        public static float deltaTime { get { return 1f / 60; } }
        public static float time { get; internal set; }
    }

    /// <summary>
    /// Only six keys, unlike Unity's full KeyCode list.
    /// </summary>
    public enum KeyCode { A, D, E, Q, S, W }

    public static class Input
    {
        internal static KeyCode? held;

        public static bool GetKey(KeyCode key)
        {
            // Only one key can be held at a time here, unlike Unity, where several keys can be
            // down together.
            return held == key;
        }
    }

    // As in Unity, a script's constructor or field initializer may not read the screen size.
    public static class Screen
    {
        internal static bool constructing;

        public static int width { get { return Size("width", 1280); } }
        public static int height { get { return Size("height", 720); } }

        static int Size(string name, int value)
        {
            if (constructing)
                throw new InvalidOperationException("get_" + name + " is not allowed to be called from a MonoBehaviour constructor (or instance field initializer), call it in Awake or Start instead.");
            return value;
        }
    }

    public class AsyncOperation
    {
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        // The level loads at the end of the frame.
        public static void LoadLevel(string name)
        {
            if (Array.IndexOf(PlayerLoop.levels, name) < 0)
                Console.WriteLine("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
            else
                PlayerLoop.levelToLoad = name;
        }
    }

    public class AudioSource : Component
    {
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Light : Component
    {
        public float intensity = 1;
    }

    // Keeps the force and torque it was given; no physics runs here.
    public class Rigidbody : Component
    {
        public Vector3 force, torque;

        public void AddForce(Vector3 f)
        {
            force += f;
        }

        public void AddTorque(Vector3 t)
        {
            torque += t;
        }
    }

    // Kept as key=value lines in a text file, written by Save().
    public static class PlayerPrefs
    {
        static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Melsavia", "PlayerPrefs.txt");
        static Dictionary<string, string> prefs;

        public static string path
        {
            get { return file; }
            set { file = value; prefs = null; }
        }

        static Dictionary<string, string> Prefs()
        {
            if (prefs == null)
            {
                prefs = new Dictionary<string, string>();
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0)
                            prefs[line.Substring(0, eq)] = line.Substring(eq + 1);
                    }
                }
            }
            return prefs;
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value;
            return Prefs().TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Prefs()[key] = value.ToString();
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Prefs())
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(file, lines);
        }
    }
}
