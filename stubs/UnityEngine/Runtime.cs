// Stand-in for the rest of the Unity engine that the game calls: Time, Debug, Application, Input,
// Screen, PlayerPrefs (kept in a file in the working folder), Resources (tables read from
// Resources/<name>.txt beside the program, blank placeholders for the missing art), and the
// inspector attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal const float frameStep = 1f / 60f;
        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get { return frameStep; } }
        public static float time { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        /// <summary>
        /// Each frame moves time by exactly 1/60 s times timeScale, and realtimeSinceStartup by
        /// 1/60 s, whatever the wall clock does. Unity measures the real time that has passed.
        /// </summary>
        internal static void Advance()
        {
            deltaTime = frameStep * timeScale;
            time += deltaTime;
            realtimeSinceStartup += frameStep;
            frameCount++;
        }
    }

    public static class Debug
    {
        public static event Action<string> onLog;
        private static void Write(string line) { Console.WriteLine(line); onLog?.Invoke(line); }
        public static void Log(object message) { Write(message?.ToString()); }
        public static void LogError(object message) { Write("Error: " + message); }
        public static void LogException(Exception e) { Write("Exception: " + e.GetType().Name + ": " + e.Message + " at " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim()); }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public enum SystemLanguage { English, Chinese, ChineseSimplified, ChineseTraditional, Unknown }

    public static class Application
    {
        /// <summary>
        /// This is fixed to English unless something sets it, while Unity reads the device's
        /// language.
        /// </summary>
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        public static int targetFrameRate;
    }

    public enum KeyCode { Mouse0 }

    /// <summary>
    /// The pointer, which the device would drive: the host and tests press, move and release it,
    /// and a press or release counts as down or up for the frame that follows.
    /// </summary>
    public static class Input
    {
        public static bool multiTouchEnabled;
        public static Vector3 mousePosition;
        private static bool held, heldBefore;
        public static void SetMouseButton(bool pressed) { held = pressed; }
        internal static void EndFrame() { heldBefore = held; }
        /// <summary>
        /// The button argument is ignored, so every button reads as the one pointer. Unity reports
        /// each button separately.
        /// </summary>
        public static bool GetMouseButton(int button) { return held; }
        public static bool GetMouseButtonDown(int button) { return held && !heldBefore; }
        public static bool GetMouseButtonUp(int button) { return !held && heldBefore; }
        public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Mouse0 && GetMouseButtonDown(0); }
        public static bool GetKeyUp(KeyCode key) { return key == KeyCode.Mouse0 && GetMouseButtonUp(0); }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed values that nothing here updates, while Unity reports the real screen or
        /// window size.
        /// </summary>
        public static int width = 1080;
        public static int height = 1920;
    }

    /// <summary>Values kept in PlayerPrefs.txt in the working folder, one escaped "key=value" a line.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;
        public static string FilePath = "PlayerPrefs.txt";

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            int i = line.IndexOf('=');
                            if (i > 0) values[Uri.UnescapeDataString(line.Substring(0, i))] = Uri.UnescapeDataString(line.Substring(i + 1));
                        }
                }
                return values;
            }
        }

        /// <summary>
        /// The file is written on every set, whereas Unity keeps changes in memory until Save or a
        /// normal quit.
        /// </summary>
        public static void SetString(string key, string value) { Values[key] = value; Save(); }
        public static string GetString(string key, string def = "") { return Values.TryGetValue(key, out string v) ? v : def; }
        public static void SetInt(string key, int value) { SetString(key, value.ToString()); }
        public static int GetInt(string key, int def = 0) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : def; }
        public static void DeleteAll() { Values.Clear(); Save(); }
        /// <summary>Forgets what is in memory, so the next read comes from the file, as a new start does.</summary>
        public static void Reload() { values = null; }
        public static void Save()
        {
            File.WriteAllLines(FilePath, Values.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> given = new Dictionary<string, Object>();

        /// <summary>Sets the object that Load gives for a path, as a prefab in the project would be.</summary>
        public static void Set(string path, Object asset)
        {
            if (asset is GameObject g && !g.isAsset) { g.isAsset = true; Engine.Objects.Remove(g); }
            given[path] = asset;
        }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type type)
        {
            if (given.TryGetValue(path, out Object o) && type.IsInstanceOfType(o)) return o;
            if (type == typeof(TextAsset))
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
                if (!File.Exists(file)) return null;
                Debug.Log("Resources: loaded " + path + ".txt");
                return new TextAsset { name = path, text = File.ReadAllText(file) };
            }
            if (type == typeof(GameObject) || type == typeof(Object)) return new GameObject(path, true);
            // A missing asset gives a blank object named after its path here, while Unity's Load
            // gives null.
            Object blank = (Object)Activator.CreateInstance(type);
            blank.name = path;
            return blank;
        }

        public static void UnloadAsset(Object asset) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public class SpaceAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    [AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
}
