// Stand-in for the Unity engine (not the engine): input, the immediate-mode GUI, the screen and level loading.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Space }

    public static class Input
    {
        // Mouse buttons are named "mouse 0", "mouse 1", keys by their names ("space"), as Unity names them.
        static readonly HashSet<string> held = new HashSet<string>();
        static HashSet<string> pressed = new HashSet<string>(), released = new HashSet<string>();
        static HashSet<string> down = new HashSet<string>(), up = new HashSet<string>();
        static Dictionary<string, float> moved = new Dictionary<string, float>(), axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButton(int button) => held.Contains("mouse " + button);
        public static bool GetMouseButtonDown(int button) => down.Contains("mouse " + button);
        public static bool GetMouseButtonUp(int button) => up.Contains("mouse " + button);
        public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLowerInvariant());
        public static bool GetKey(string name) => held.Contains(name);
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

        // The host's side: what happens before the next frame becomes that frame's input.
        public static void Press(string name) { held.Add(name); pressed.Add(name); }
        public static void Release(string name) { held.Remove(name); released.Add(name); }
        public static void Move(string axisName, float value) => moved[axisName] = moved.GetValueOrDefault(axisName) + value;

        internal static void NextFrame()
        {
            (down, pressed) = (pressed, new HashSet<string>());
            (up, released) = (released, new HashSet<string>());
            (axes, moved) = (moved, new Dictionary<string, float>());
        }

        internal static void Clear()
        {
            held.Clear();
            NextFrame(); // what was pending becomes this frame's input,
            NextFrame(); // and is gone the frame after
            mousePosition = default;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1024 by 768 in this stub, unlike Unity, where these give the current screen or
        /// window size in pixels.
        /// </summary>
        public static int width => 1024;
        public static int height => 768;
    }

    public static class GUI
    {
        public static Color backgroundColor { get; set; }

        // True in the frame the left button is released inside the button (GUI y counts from the top).
        public static bool Button(Rect position, string text)
        {
            Player.Drawn.Add(new Drawn("Button", text, position));
            var mouse = Input.mousePosition;
            return Input.GetMouseButtonUp(0) && position.Contains(new Vector3(mouse.x, Screen.height - mouse.y, 0));
        }

        public static void Label(Rect position, string text) => Player.Drawn.Add(new Drawn("Label", text, position));

        public static void Box(Rect position, string text) => Player.Drawn.Add(new Drawn("Box", text, position));
    }

    public record Drawn(string Kind, string Text, Rect Rect);

    public static class Application
    {
        // No scene is loaded: engine scenes are not part of this stand-in; the call is recorded.
        public static void LoadLevel(int index) => Player.Levels.Add(index);
    }
}
