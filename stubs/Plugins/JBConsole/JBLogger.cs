// Stand-in for the JBConsole in-game debug console plug-in (JBLogger): the console's log. Each line
// logged through it is kept, with its level and channel, for the console's (unseen) log view; the
// game's ConsoleLogger already prints the same lines through Unity's log.
using System;
using System.Collections.Generic;

public class JBLogger
{
    public static JBLogger instance { get; internal set; }

    const int MaxLines = 500;
    static readonly Queue<string> s_Lines = new Queue<string>();

    public bool RecordStackTrace { get; set; } = true;

    public static void Log(params object[] objects) { Add("Log", null, objects); }
    public static void Debug(params object[] objects) { Add("Debug", null, objects); }
    public static void Info(params object[] objects) { Add("Info", null, objects); }
    public static void Warn(params object[] objects) { Add("Warn", null, objects); }
    public static void Error(params object[] objects) { Add("Error", null, objects); }
    public static void LogCh(string channel, params object[] objects) { Add("Log", channel, objects); }
    public static void DebugCh(string channel, params object[] objects) { Add("Debug", channel, objects); }
    public static void InfoCh(string channel, params object[] objects) { Add("Info", channel, objects); }
    public static void WarnCh(string channel, params object[] objects) { Add("Warn", channel, objects); }
    public static void ErrorCh(string channel, params object[] objects) { Add("Error", channel, objects); }

    private static void Add(string level, string channel, object[] objects)
    {
        string message = objects == null ? string.Empty : string.Join(" ", Array.ConvertAll(objects, o => o == null ? "null" : o.ToString()));
        lock (s_Lines)
        {
            s_Lines.Enqueue("[" + level + "]" + (string.IsNullOrEmpty(channel) ? " " : " " + channel + ": ") + message);
            if (s_Lines.Count > MaxLines) s_Lines.Dequeue();
        }
    }

    // Written straight to standard output: going through Unity's log would bring the line back
    // to the game's logger.
    internal static void Print(string line)
    {
        Console.WriteLine(line);
    }
}
