// Stand-in for the Unity engine's static services: input, time, random numbers, screen,
// application, saved preferences, immediate-mode GUI and coroutine yields. What the host sets
// (keys, axes, typed text, the click point) lasts one frame of the player loop (Loop.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { H }

    public static class Input
    {
        internal static HashSet<string> keys = new HashSet<string>();
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();
        public static string inputString { get; internal set; } = "";
        public static bool GetKey(string name) => keys.Contains(name.ToLowerInvariant());
        public static bool GetKey(KeyCode key) => GetKey(key.ToString());
        /// <summary>
        /// True for as long as the key is set, where Unity gives true only in the frame the key
        /// goes down; a key set by the host lasts one frame anyway.
        /// </summary>
        public static bool GetKeyDown(string name) => GetKey(name);
        public static bool GetKeyDown(KeyCode key) => GetKey(key);
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();
        static int seedValue;

        public static int seed
        {
            get => seedValue;
            set { seedValue = value; generator = new System.Random(value); }
        }

        // The integer form leaves out its upper bound; the float form includes it.
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
        public static float Range(float min, float max) => min + (float)generator.NextDouble() * (max - min);
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720, where Unity reports the real window size.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
        public static bool showCursor { get; set; } = true;
    }

    public static class Application
    {
        // Prints the address; nothing is fetched.
        public static void OpenURL(string url) => Loop.Report("opened: " + url);
        public static void Quit() => Loop.quit = true;
        /// <summary>
        /// The index is ignored and only a load is flagged, where Unity loads the level with that
        /// index.
        /// </summary>
        public static void LoadLevel(int index) => Loop.loadLevel = true;
    }

    public static class PlayerPrefs
    {
        // The file the preferences last in, from one start to the next.
        public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? "PlayerPrefs.txt";

        static Dictionary<string, int> Read() => File.Exists(path)
            ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Read().TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class GUI
    {
        public static GUISkin skin;
        public static Color color = Color.white;
        public static Color backgroundColor = Color.white;
        public static bool Button(Rect position, string text) => Loop.Button(position, text);
        public static bool Button(Rect position, Texture image) => Loop.Button(position, image ? image.name : "");
        public static void Box(Rect position, string text) => Loop.boxes.Add(text);
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal bool done;
    }
}
