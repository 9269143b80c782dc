using UnityEngine;

/// <summary>
/// Writes log lines to the Unity console: Log, Debug and Info with Debug.Log, warnings with
/// Debug.LogWarning, errors with Debug.LogError (which WolfLogging's Unity log handler sees).
/// Lines carry their channel in brackets and errors their code.
/// </summary>
public class ConsoleLogger : Loggable
{
	public void Init()
	{
	}

	public void Log(params object[] objects)
	{
		LogCh(null, objects);
	}

	public void Debug(params object[] objects)
	{
		DebugCh(null, objects);
	}

	public void Warn(params object[] objects)
	{
		WarnCh(null, objects);
	}

	public void Info(params object[] objects)
	{
		InfoCh(null, objects);
	}

	public void Error(int errorCode, params object[] objects)
	{
		ErrorCh(null, errorCode, objects);
	}

	public void LogCh(string channel, params object[] objects)
	{
		UnityEngine.Debug.Log(Line(channel, objects));
	}

	public void DebugCh(string channel, params object[] objects)
	{
		UnityEngine.Debug.Log(Line(channel, objects));
	}

	public void InfoCh(string channel, params object[] objects)
	{
		UnityEngine.Debug.Log(Line(channel, objects));
	}

	public void WarnCh(string channel, params object[] objects)
	{
		UnityEngine.Debug.LogWarning(Line(channel, objects));
	}

	public void ErrorCh(string channel, int errorCode, params object[] objects)
	{
		string line = Line(channel, objects);
		if (errorCode != Logger.NoErrorCode)
		{
			line = "(" + errorCode + ") " + line;
		}
		UnityEngine.Debug.LogError(line);
	}

	static string Line(string channel, object[] objects)
	{
		string message = Logger.Format(objects);
		return string.IsNullOrEmpty(channel) ? message : "[" + channel + "] " + message;
	}
}
