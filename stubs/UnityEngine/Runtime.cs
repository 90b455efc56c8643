// Stand-in for the Unity engine: Time, Debug, Application, PlayerPrefs, Input, Screen, coroutine yields, AsyncOperation, attributes
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.Host;

namespace UnityEngine;

public static class Time
{
    public static float deltaTime { get; internal set; }
}

public class Logger
{
    public bool logEnabled { get; set; } = true;
}

public static class Debug
{
    public static Logger unityLogger { get; } = new();

    public static void Log(object message) => Write("", message);
    public static void LogWarning(object message) => Write("Warning: ", message);
    public static void LogError(object message) => Write("Error: ", message);

    static void Write(string prefix, object message)
    {
        if (unityLogger.logEnabled)
        {
            // Messages go to standard output, with a text prefix for warnings and errors; Unity
            // sends them to its console and log as typed log entries with no such prefix.
            Console.WriteLine(prefix + (message ?? "Null"));
        }
    }
}

public static class Application
{
    // GAME_DATA_PATH when set, else a folder under the temp dir.
    public static string persistentDataPath => Directory.CreateDirectory(Environment.GetEnvironmentVariable("GAME_DATA_PATH") is string p && p.Length > 0
        ? p : Path.Combine(Path.GetTempPath(), "PuzzleGame")).FullName;

    /// <summary>
    /// Only prints the URL, where Unity opens it in the system's browser or handler.
    /// </summary>
    public static void OpenURL(string url) => Console.WriteLine("[OpenURL] " + url);
}

// Kept in persistentDataPath/PlayerPrefs.txt, one escaped "key=value" a line, written on every change.
public static class PlayerPrefs
{
    static Dictionary<string, string> values;
    static string file;

    static Dictionary<string, string> Data()
    {
        string f = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        if (values == null || f != file)
        {
            file = f;
            values = !File.Exists(f) ? new Dictionary<string, string>() : File.ReadAllLines(f).Where(l => l.Contains('='))
                .ToDictionary(l => Uri.UnescapeDataString(l.Split('=')[0]), l => Uri.UnescapeDataString(l.Split('=')[1]));
        }
        return values;
    }

    static void Set(string key, string value)
    {
        Data()[key] = value;
        Save();
    }

    public static void Save()
    {
        var lines = Data().Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value));
        File.WriteAllLines(file, lines);
    }

    public static int GetInt(string key, int defaultValue = 0) => Data().TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue;
    public static void SetInt(string key, int value) => Set(key, value.ToString());
    internal static void Reload() => values = null;
}

public enum KeyCode
{
    None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, UpArrow = 273, DownArrow, RightArrow, LeftArrow, Menu = 319
}

// Fed by the keyboard stand-in (Host.Touch.Key): a key is down during one frame.
public static class Input
{
    internal static readonly HashSet<KeyCode> down = new();
    internal static readonly HashSet<KeyCode> pending = new();

    public static bool GetKeyDown(KeyCode key) => down.Contains(key);
}

public static class Screen
{
    /// <summary>
    /// Fixed portrait size in this stub; Unity reports the real screen or window size, which
    /// changes with the device and resizing.
    /// </summary>
    public static int width { get; } = 1080;
    public static int height { get; } = 1920;
}

public class YieldInstruction
{
}

public sealed class WaitForSeconds : YieldInstruction
{
    internal readonly float seconds;

    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public sealed class WaitForEndOfFrame : YieldInstruction
{
}

public sealed class Coroutine : YieldInstruction
{
    internal MonoBehaviour owner;
    internal IEnumerator routine;
    internal readonly Stack<IEnumerator> stack = new();
    internal readonly List<Coroutine> waiters = new();
    internal bool done;
    internal bool atEndOfFrame;
    internal Func<bool> due;
}

public class AsyncOperation : YieldInstruction
{
    internal volatile bool done;
    internal float progressValue;
    internal string scene;

    public bool isDone => done;
    public float progress => done ? 1 : progressValue;
    public bool allowSceneActivation { get; set; } = true;
}

public sealed class SerializeField : Attribute
{
}

public sealed class HideInInspector : Attribute
{
}

public sealed class HeaderAttribute : Attribute
{
    public HeaderAttribute(string header)
    {
    }
}

public sealed class TooltipAttribute : Attribute
{
    public TooltipAttribute(string tooltip)
    {
    }
}

public sealed class CreateAssetMenuAttribute : Attribute
{
    public string fileName { get; set; }
    public string menuName { get; set; }
    public int order { get; set; }
}
