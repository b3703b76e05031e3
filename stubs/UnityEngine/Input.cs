// Stand-in for Unity's UnityEngine: Input (state set by tests: SetKey/SetMousePosition), KeyCode, Touch, IMGUI (GUI records what it draws).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32, Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36,
        Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41, Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9, Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62,
        Question = 63, At = 64, LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadPeriod = 266, KeypadDivide = 267,
        KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, Numlock = 300, CapsLock = 301, ScrollLock = 302,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308, LeftCommand = 310, LeftApple = 310,
        LeftWindows = 311, RightCommand = 309, RightApple = 309, RightWindows = 312, AltGr = 313, Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5, JoystickButton6, JoystickButton7,
        JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11, JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15,
        JoystickButton16, JoystickButton17, JoystickButton18, JoystickButton19
    }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public float deltaTime { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static partial class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static Touch[] touchList = new Touch[0];
        static Vector3 mouse;
        public static void SetKey(KeyCode k, bool pressed)
        {
            if (pressed && held.Add(k)) down.Add(k);
            else if (!pressed && held.Remove(k)) up.Add(k);
        }
        public static void SetMousePosition(Vector3 p) { mouse = p; }
        internal static void Reset() { held.Clear(); touchList = new Touch[0]; mouse = Vector3.zero; EndFrame(); }
        internal static void EndFrame() { down.Clear(); up.Clear(); }

        public static bool GetKey(KeyCode k) => held.Contains(k);
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKeyUp(KeyCode k) => up.Contains(k);
        public static bool GetKey(string n) => GetKey(Parse(n));
        public static bool GetKeyDown(string n) => GetKeyDown(Parse(n));
        public static bool GetKeyUp(string n) => GetKeyUp(Parse(n));
        /// <summary>
        /// An unknown key name gives KeyCode.None, so the string overloads answer false where Unity
        /// throws an ArgumentException. Names are matched to the enum case-insensitively with
        /// spaces removed, e.g. "left shift" becomes LeftShift.
        /// </summary>
        static KeyCode Parse(string n) => Enum.TryParse(n.Replace(" ", ""), true, out KeyCode k) ? k : KeyCode.None;
        public static Vector3 mousePosition => mouse;
        public static Touch[] touches => (Touch[])touchList.Clone();
    }

    public partial class GUIStyleState { public Color textColor { get; set; } = Color.black; public Texture2D background { get; set; } }
    public partial class GUIStyle
    {
        public GUIStyle() { }
        /// <summary>
        /// Copies only the font size, normal text colour and word wrap, whereas Unity's copy
        /// constructor copies every setting of the other style.
        /// </summary>
        public GUIStyle(GUIStyle other) { if (other != null) { fontSize = other.fontSize; normal.textColor = other.normal.textColor; wordWrap = other.wordWrap; } }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public Font font { get; set; }
        public bool wordWrap { get; set; }
        public static GUIStyle none => new GUIStyle();
    }
    public partial class GUIContent
    {
        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; }
        public GUIContent() { }
        public GUIContent(string t) { text = t; }
        public GUIContent(string t, Texture i) { text = t; image = i; }
        public static GUIContent none => new GUIContent("");
    }

    public static partial class GUI
    {
        static readonly List<string> texts = new List<string>();
        public static IList<string> FrameTexts => texts.AsReadOnly();
        internal static void BeginFrame() { texts.Clear(); }
        internal static void Draw(string t) { t = t ?? ""; texts.Add(t); }
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static void Label(Rect r, string text) => Draw(text);
        public static void Label(Rect r, string text, GUIStyle s) => Draw(text);
        public static void Label(Rect r, GUIContent c) => Draw(c?.text);
        public static void Label(Rect r, GUIContent c, GUIStyle s) => Draw(c?.text);
    }
    public static partial class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
    public partial class TextEditor
    {
        public string text { get; set; } = "";
        public void OnFocus() { }
        public void Copy() { GUIUtility.systemCopyBuffer = text; }
    }
    public partial class TouchScreenKeyboard
    {
        public static Rect area => new Rect();
        public static bool visible => false;
        public string text { get; set; }
        public bool active { get; set; }
        public bool done => true;
    }
}
