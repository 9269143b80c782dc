using System;
using System.Linq;

using UnityEngine;

// Convenient for callsites which dont need the log to be sent up
public class DebugToLogger : Loggable
{
    /// <summary>
    /// Does nothing but route Debug and DebugCh output to the Unity console; every other level is
    /// dropped here.
    /// </summary>
    public DebugToLogger()
    {
    }

    public void Init()
    {
    }

    public void Log(params object[] objects)
    {
    }

    // Logstash fails when sent objects wrapped in [] refs instead of a collection object, lets unwrap the actual content for debug
    public void Debug(params object[] objects)
    {
        DebugCh(null, objects);
    }

    public void Warn(params object[] objects)
    {
    }

    public void Info(params object[] objects)
    {
    }

    public void Error(int errorCode, params object[] objects)
    {
    }

    public void LogCh(string channel, params object[] objects)
    {
    }

    public void DebugCh(string channel, params object[] objects)
    {
        // Headless sessions produce no Unity console output from this logger.
        if (Session.IsHeadless) return;
        // The last UnityEngine.Object among the arguments becomes the log context, so clicking the
        // entry selects it in the editor.
        var anObject = objects.LastOrDefault(o => o is UnityEngine.Object);
        var message = string.Join(" ", Array.ConvertAll(objects, o => "" + o));
        // Logging through Unity is turned off around the call so the message is not captured back
        // into Logger, which would loop; the previous value is restored afterwards.
        var wasLogging = Logger.UnityLogsToLogger;
        Logger.UnityLogsToLogger = false;
        if (anObject != null)
        {
            UnityEngine.Debug.Log(message, (UnityEngine.Object)anObject);
        }
        else
        {
            UnityEngine.Debug.Log(message);
        }
        Logger.UnityLogsToLogger = wasLogging;
    }

    public void InfoCh(string channel, params object[] objects)
    {
    }

    public void WarnCh(string channel, params object[] objects)
    {
    }

    public void ErrorCh(string channel, int errorCode, params object[] objects)
    {
    }
}
