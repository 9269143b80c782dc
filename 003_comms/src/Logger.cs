using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Static logging front: every call is handed to each Loggable registered by Init (WolfLogging
/// registers JBConsoleLogger, ConsoleLogger and LogstashLogger). Until Init runs, lines go to a
/// ConsoleLogger.
/// <para>
/// Unity's own log messages (Debug.Log*, uncaught exceptions) are handed in as well while
/// UnityLogsToLogger is set, and are always passed to the handlers given to ListenForUnityLogs.
/// A Unity message raised by a Loggable while Logger is handing a line out is not handed in
/// again, so a logger that writes to the Unity console does not loop.
/// </para>
/// Every line handed out is also kept by LogCollator for error reports.
/// </summary>
public static class Logger
{
	/// <summary>
	/// errorCode passed when the caller names none; loggers then derive one from the message.
	/// </summary>
	public const int NoErrorCode = -1;

	const string UnityChannel = "unity";

	/// <summary>
	/// Channel names some callers reach through Logger; they are the LogChannels names.
	/// </summary>
	public const string UI = LogChannels.UI;

	public static class Channel
	{
		public const string Config = LogChannels.Config;
	}

	public static class Area
	{
		public const string UI = LogChannels.UI;
	}

	public static class Category
	{
		public const string UI = LogChannels.UI;
	}

	public static class AppArea
	{
		public const string Tilequeue = LogChannels.TileWorld;
	}

	static Loggable[] loggers = { new ConsoleLogger() };
	static readonly List<Action<string, string, LogType>> unityLogListeners = new List<Action<string, string, LogType>>();
	static bool listeningToUnity;

	/// <summary>
	/// When false, Unity log messages are not handed to the loggers (the ListenForUnityLogs
	/// handlers still get them).
	/// </summary>
	public static bool UnityLogsToLogger = true;

	[ThreadStatic] static bool dispatching;
	[ThreadStatic] static int prohibitDepth;

	public static void Init(Loggable[] newLoggers)
	{
		loggers = newLoggers ?? new Loggable[0];
		foreach (var logger in loggers)
		{
			try
			{
				logger.Init();
			}
			catch (Exception e)
			{
				Console.WriteLine("Failed to init logger " + logger + ": " + e);
			}
		}
		EnsureListeningToUnity();
	}

	/// <summary>
	/// The handler is called for every Unity log message, in the order handlers were added.
	/// </summary>
	public static void ListenForUnityLogs(Action<string, string, LogType> handler)
	{
		if (handler != null)
		{
			lock (unityLogListeners)
			{
				unityLogListeners.Add(handler);
			}
		}
		EnsureListeningToUnity();
	}

	/// <summary>
	/// Runs action with Log, Debug and Info lines of this thread dropped (for the world tick, which
	/// runs every frame). Warnings and errors still go out.
	/// </summary>
	public static void ProhibitLogger(Action action)
	{
		prohibitDepth++;
		try
		{
			action();
		}
		finally
		{
			prohibitDepth--;
		}
	}

	#region Levels

	public static void Log(params object[] objects)
	{
		if (prohibitDepth > 0) return;
		Dispatch(null, "LOG", objects, l => l.Log(objects));
	}

	public static void Debug(params object[] objects)
	{
		if (prohibitDepth > 0) return;
		Dispatch(null, "DEBUG", objects, l => l.Debug(objects));
	}

	public static void Info(params object[] objects)
	{
		if (prohibitDepth > 0) return;
		Dispatch(null, "INFO", objects, l => l.Info(objects));
	}

	public static void Warn(params object[] objects)
	{
		Dispatch(null, "WARN", objects, l => l.Warn(objects));
	}

	public static void Error(int errorCode, params object[] objects)
	{
		Dispatch(null, "ERROR", objects, l => l.Error(errorCode, objects));
	}

	public static void Error(params object[] objects)
	{
		Error(NoErrorCode, objects);
	}

	public static void LogCh(string channel, params object[] objects)
	{
		if (prohibitDepth > 0) return;
		Dispatch(channel, "LOG", objects, l => l.LogCh(channel, objects));
	}

	public static void DebugCh(string channel, params object[] objects)
	{
		if (prohibitDepth > 0) return;
		Dispatch(channel, "DEBUG", objects, l => l.DebugCh(channel, objects));
	}

	public static void InfoCh(string channel, params object[] objects)
	{
		if (prohibitDepth > 0) return;
		Dispatch(channel, "INFO", objects, l => l.InfoCh(channel, objects));
	}

	public static void WarnCh(string channel, params object[] objects)
	{
		Dispatch(channel, "WARN", objects, l => l.WarnCh(channel, objects));
	}

	public static void ErrorCh(string channel, int errorCode, params object[] objects)
	{
		Dispatch(channel, "ERROR", objects, l => l.ErrorCh(channel, errorCode, objects));
	}

	public static void ErrorCh(string channel, params object[] objects)
	{
		ErrorCh(channel, NoErrorCode, objects);
	}

	#endregion

	#region Errors

	/// <summary>
	/// The text an error hash is made from for a Unity log message: type, message and stack.
	/// </summary>
	public static string CreateUnityLogString(string logString, string stackTrace, LogType type)
	{
		return type + ": " + logString + (string.IsNullOrEmpty(stackTrace) ? string.Empty : "\n" + stackTrace);
	}

	/// <summary>
	/// A hash of the text that is the same on every run and device (string.GetHashCode is not), so
	/// it can be listed in the config (passableUnityErrorCodes, ignoredErrorCodes). Never -1.
	/// </summary>
	public static int CreateErrorHash(string text)
	{
		int hash = 0;
		if (text != null)
		{
			unchecked
			{
				foreach (char c in text)
				{
					hash = hash * 31 + c;
				}
			}
		}
		return hash == NoErrorCode ? 0 : hash;
	}

	#endregion

	/// <summary>
	/// Joins the objects with spaces, as every logger writes them.
	/// </summary>
	public static string Format(object[] objects)
	{
		if (objects == null || objects.Length == 0)
		{
			return string.Empty;
		}
		var sb = new StringBuilder();
		for (int i = 0; i < objects.Length; i++)
		{
			if (i > 0) sb.Append(' ');
			sb.Append(objects[i] == null ? "null" : objects[i].ToString());
		}
		return sb.ToString();
	}

	static void Dispatch(string channel, string level, object[] objects, Action<Loggable> call)
	{
		bool wasDispatching = dispatching;
		dispatching = true;
		try
		{
			LogCollator.GetInstance().AddLine(level, channel, objects);
			foreach (var logger in loggers)
			{
				try
				{
					call(logger);
				}
				catch (Exception e)
				{
					// A failing logger must not stop the others or the caller.
					Console.WriteLine("Logger " + logger + " failed: " + e.Message);
				}
			}
		}
		finally
		{
			dispatching = wasDispatching;
		}
	}

	static void EnsureListeningToUnity()
	{
		if (!listeningToUnity)
		{
			listeningToUnity = true;
			Application.logMessageReceived += HandleUnityLog;
		}
	}

	static void HandleUnityLog(string logString, string stackTrace, LogType type)
	{
		if (UnityLogsToLogger && !dispatching)
		{
			if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert)
			{
				ErrorCh(UnityChannel, CreateErrorHash(CreateUnityLogString(logString, stackTrace, type)), logString, stackTrace);
			}
			else if (type == LogType.Warning)
			{
				WarnCh(UnityChannel, logString);
			}
			else
			{
				LogCh(UnityChannel, logString);
			}
		}

		Action<string, string, LogType>[] listeners;
		lock (unityLogListeners)
		{
			listeners = unityLogListeners.ToArray();
		}
		foreach (var listener in listeners)
		{
			listener(logString, stackTrace, type);
		}
	}
}
