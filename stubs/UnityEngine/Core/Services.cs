// Stand-in for the Unity engine: Time, Input, KeyCode, Debug, Application, PlayerPrefs, Screen, SystemInfo, Random.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Time
    {
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static int frameCount { get; private set; }
        internal static void Reset() { deltaTime = time = unscaledTime = 0; frameCount = 0; }
        internal static void BeginFrame(float dt) { deltaTime = dt; time += dt; unscaledTime += dt; frameCount++; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        JoystickButton0 = 330, Joystick1Button0 = 350, Joystick2Button0 = 370,
    }

    public enum TouchType { Direct, Indirect, Stylus }
    public struct Touch
    {
        public TouchType type { get; set; }
        public Vector2 position { get; set; }
    }

    /// <summary>Keys come from the host (UnityEngine.Host.Press/Release); a key's down/up is seen for one frame.</summary>
    public class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> nextDown = new HashSet<KeyCode>(), nextUp = new HashSet<KeyCode>();

        internal static void Reset() { held.Clear(); down.Clear(); up.Clear(); nextDown.Clear(); nextUp.Clear(); }
        internal static void Press(KeyCode k) { held.Add(k); nextDown.Add(k); }
        internal static void Release(KeyCode k) { held.Remove(k); nextUp.Add(k); }
        internal static void BeginFrame()
        {
            down.UnionWith(nextDown); up.UnionWith(nextUp);
            nextDown.Clear(); nextUp.Clear();
        }
        internal static void EndFrame() { down.Clear(); up.Clear(); }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

        static KeyCode[] Keys(string name, bool positive)
        {
            switch (name)
            {
                case "Horizontal": return new[] { positive ? KeyCode.RightArrow : KeyCode.LeftArrow };
                case "Vertical": return new[] { positive ? KeyCode.UpArrow : KeyCode.DownArrow };
                case "Submit": return positive ? new[] { KeyCode.Return, KeyCode.JoystickButton0 } : new KeyCode[0];
                case "Cancel": return positive ? new[] { KeyCode.Escape } : new KeyCode[0];
                default: throw new ArgumentException("Input Axis " + name + " is not setup.");
            }
        }
        static bool Any(HashSet<KeyCode> set, string axis)
        {
            foreach (KeyCode k in Keys(axis, true)) if (set.Contains(k)) return true;
            foreach (KeyCode k in Keys(axis, false)) if (set.Contains(k)) return true;
            return false;
        }
        public static float GetAxisRaw(string axisName)
        {
            float v = 0;
            foreach (KeyCode k in Keys(axisName, true)) if (held.Contains(k) || down.Contains(k)) { v += 1; break; }
            foreach (KeyCode k in Keys(axisName, false)) if (held.Contains(k) || down.Contains(k)) { v -= 1; break; }
            return v;
        }
        public static bool GetButtonDown(string buttonName) { return Any(down, buttonName); }
        public static bool mousePresent { get { return false; } }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
    }

    public class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
        public static void LogException(Exception exception) { Engine.LogException(exception); }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, LinuxPlayer = 13, Android = 11 }
    public enum OperatingSystemFamily { Other, MacOSX, Windows, Linux }

    public class Application
    {
        public static string dataPath { get { return Path.Combine(AppContext.BaseDirectory, "Assets"); } }
        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }
        /// <summary>MONOPOLY_DATA, else a folder under the user's local application data.</summary>
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("MONOPOLY_DATA");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "monopoly");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static string version { get { return "1.0.0"; } }
        public static RuntimePlatform platform
        {
            get { return OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer; }
        }
        public static void Quit() { Host.QuitRequested = true; }
    }

    /// <summary>Key/value pairs kept in persistentDataPath/PlayerPrefs.txt (one "key\ttype\tvalue" line each).</summary>
    public class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;
        internal static void Reset() { values = null; }
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                string path = FilePath;
                if (values != null && loadedFrom == path) return values;
                values = new Dictionary<string, string>();
                loadedFrom = path;
                if (File.Exists(path))
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int i = line.IndexOf('\t');
                        if (i > 0) values[Unescape(line.Substring(0, i))] = Unescape(line.Substring(i + 1));
                    }
                return values;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }
        static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> p in values) lines.Add(Escape(p.Key) + "\t" + Escape(p.Value));
            File.WriteAllLines(FilePath, lines);
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; Save(); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
        public static void SetInt(string key, int value) { Values[key] = value.ToString(); Save(); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public sealed class Screen
    {
        public static int width { get { return 1920; } }
        public static int height { get { return 1080; } }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public sealed class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get { return Environment.MachineName.ToLowerInvariant(); }
        }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static OperatingSystemFamily operatingSystemFamily
        {
            get { return OperatingSystem.IsWindows() ? OperatingSystemFamily.Windows : OperatingSystem.IsMacOS() ? OperatingSystemFamily.MacOSX : OperatingSystem.IsLinux() ? OperatingSystemFamily.Linux : OperatingSystemFamily.Other; }
        }
    }

    public sealed class Random
    {
        static readonly System.Random rng = new System.Random();
        /// <summary>min inclusive, max exclusive (returns min when max &lt;= min).</summary>
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
    }
}
