// Stand-in for Unity (UnityEngine): time, levels, saved preferences, the log and the immediate-mode GUI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using StandIn;

namespace UnityEngine
{
    public static class Time
    {
        // Game time, scaled by timeScale; the host's frame loop advances it.
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Application
    {
        public static string loadedLevelName => Host.level;
        public static int loadedLevel => Array.IndexOf(Host.levels, Host.level);

        // There are no scenes to load: the level becomes the loaded one, and the load is printed and recorded.
        public static void LoadLevel(string name)
        {
            Host.level = name;
            Host.levelsLoaded.Add(name);
            Console.WriteLine("Level loaded: " + name);
        }

        public static void LoadLevel(int index) => LoadLevel(Host.levels[index]);

        public static AsyncOperation LoadLevelAsync(string name)
        {
            LoadLevel(name);
            return new AsyncOperation();
        }

        public static void Quit()
        {
            Host.quits++;
            Console.WriteLine("Application quit");
        }
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    // Kept in a plain file, one "key<TAB>type<TAB>value" line a key, so that saved progress survives a
    // restart. The file is named by the PLAYERPREFS_FILE environment variable (by default playerprefs.txt).
    public static class PlayerPrefs
    {
        static string loadedFrom;
        static readonly Dictionary<string, (char type, string value)> prefs = new Dictionary<string, (char, string)>();

        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";

        static Dictionary<string, (char type, string value)> Prefs()
        {
            if (loadedFrom == FilePath) return prefs;
            loadedFrom = FilePath;
            prefs.Clear();
            if (File.Exists(loadedFrom))
                foreach (var parts in File.ReadAllLines(loadedFrom).Select(l => l.Split('\t')).Where(p => p.Length == 3))
                    prefs[parts[0]] = (parts[1][0], parts[2]);
            return prefs;
        }

        static void Set(string key, char type, string value)
        {
            Prefs()[key] = (type, value);
            File.WriteAllLines(loadedFrom, prefs.Select(p => p.Key + "\t" + p.Value.type + "\t" + p.Value.value));
        }

        // A missing key, or one saved as another type, reads as the default.
        public static int GetInt(string key, int defaultValue = 0) =>
            Prefs().TryGetValue(key, out var p) && p.type == 'i' ? int.Parse(p.value, CultureInfo.InvariantCulture) : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0) =>
            Prefs().TryGetValue(key, out var p) && p.type == 'f' ? float.Parse(p.value, CultureInfo.InvariantCulture) : defaultValue;

        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));

        public static void DeleteAll()
        {
            Prefs().Clear();
            File.Delete(loadedFrom);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // What is drawn in a frame's OnGUI can be read back from Host.boxes.
    public static class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static void Box(Rect position, string text) => Host.boxes.Add((position, text, color));
    }
}
