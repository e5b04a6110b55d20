// Stand-in for Unity's immediate-mode GUI: it draws nothing, it records what each OnGUI pass
// shows (PlayerLoop.drawn) and lets a click press the first button under it.
namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public enum TextAnchor { UpperLeft = 0, MiddleCenter = 4 }

    public class GUIStyle
    {
        public int fontSize;
        public TextAnchor alignment;
    }

    public class GUISkin : Object
    {
        public GUIStyle button = new GUIStyle();
        public GUIStyle label = new GUIStyle();
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        static GUISkin defaultSkin = new GUISkin();
        static GUISkin current;
        static float offsetX, offsetY;

        // Null means the default skin.
        public static GUISkin skin
        {
            get { return current ?? defaultSkin; }
            set { current = value; }
        }

        static Rect Draw(string kind, Rect position, string text)
        {
            Rect at = new Rect(position.x + offsetX, position.y + offsetY, position.width, position.height);
            PlayerLoop.drawn.Add(new PlayerLoop.Drawn { kind = kind, text = text, rect = at });
            return at;
        }

        static bool Press(Rect at)
        {
            if (PlayerLoop.click == null || !at.Contains(PlayerLoop.click.Value))
                return false;
            PlayerLoop.click = null;
            return true;
        }

        public static void Label(Rect position, string text)
        {
            Draw("label", position, text);
        }

        public static void Label(Rect position, Texture image)
        {
            Draw("picture", position, image.name);
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Draw("picture", position, image.name);
        }

        public static bool Button(Rect position, string text)
        {
            // Pressed as soon as a click falls inside it, and only the first button drawn under
            // that click, since Press clears the click; Unity reports a button click on mouse
            // release.
            return Press(Draw("button", position, text));
        }

        public static bool Button(Rect position, Texture image)
        {
            return Press(Draw("button", position, image.name));
        }

        // The window's content is drawn offset by its rect.
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Draw("window", clientRect, text);
            offsetX = clientRect.x;
            offsetY = clientRect.y;
            func(id);
            offsetX = offsetY = 0;
            return clientRect;
        }
    }
}
