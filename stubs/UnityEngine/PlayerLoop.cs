// Stand-in for the Unity player's loop; not Unity's API. It runs frames over the scene's objects
// and loads levels from the host's build list, which the host builds.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public class Drawn
        {
            public string kind, text;
            public Rect rect;
        }

        public static List<GameObject> objects = new List<GameObject>();
        public static List<Drawn> drawn = new List<Drawn>();
        public static string[] levels = new string[0];
        public static Action<int> buildLevel;
        internal static Vector3? click;
        internal static string levelToLoad;

        // A GameObject outside the scene: Instantiate copies it in.
        public static GameObject Prefab(string name)
        {
            return new GameObject(name, false);
        }

        // Start before a script's first Update, then one OnGUI pass (a click at a point presses the
        // first button under it), then the level asked for loads.
        public static void Frame(Vector3? at = null, KeyCode? key = null)
        {
            Input.held = key;
            Send(true, "Update");
            click = at;
            drawn.Clear();
            Send(false, "OnGUI");
            click = null;
            Input.held = null;
            Time.time += Time.deltaTime;
            if (levelToLoad != null)
                Load(levelToLoad);
        }

        static void Send(bool start, string message, params object[] args)
        {
            foreach (GameObject go in objects.ToArray())
            {
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour script = c as MonoBehaviour;
                    if (script == null || !script || !go.activeSelf)
                        continue;
                    if (start && !script.started)
                    {
                        script.started = true;
                        script.Send("Start");
                    }
                    script.Send(message, args);
                }
            }
        }

        // Destroys all but the kept objects, builds the level, then tells every object.
        public static void Load(string name)
        {
            int index = Array.IndexOf(levels, name);
            levelToLoad = null;
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.kept)
                    Object.Destroy(go);
            }
            buildLevel(index);
            Application.loadedLevelName = name;
            Send(false, "OnLevelWasLoaded", index);
        }
    }
}
