/// <summary>
/// Hands log lines to the in-game debug console (JBConsole's JBLogger), channel by channel.
/// </summary>
public class JBConsoleLogger : Loggable
{
	/// <summary>
	/// There is nothing to set up, because JBLogger is called through its static methods.
	/// </summary>
	public void Init()
	{
	}

	public void Log(params object[] objects)
	{
		JBLogger.Log(objects);
	}

	public void Debug(params object[] objects)
	{
		JBLogger.Debug(objects);
	}

	public void Warn(params object[] objects)
	{
		JBLogger.Warn(objects);
	}

	public void Info(params object[] objects)
	{
		JBLogger.Info(objects);
	}

	/// <summary>
	/// Plain and channel errors both go through WithCode, so the code is shown the same way in
	/// either.
	/// </summary>
	public void Error(int errorCode, params object[] objects)
	{
		JBLogger.Error(WithCode(errorCode, objects));
	}

	public void LogCh(string channel, params object[] objects)
	{
		JBLogger.LogCh(channel, objects);
	}

	public void DebugCh(string channel, params object[] objects)
	{
		JBLogger.DebugCh(channel, objects);
	}

	public void InfoCh(string channel, params object[] objects)
	{
		JBLogger.InfoCh(channel, objects);
	}

	public void WarnCh(string channel, params object[] objects)
	{
		JBLogger.WarnCh(channel, objects);
	}

	public void ErrorCh(string channel, int errorCode, params object[] objects)
	{
		JBLogger.ErrorCh(channel, WithCode(errorCode, objects));
	}

	/// <summary>
	/// Puts the error code in front as the first element: with code 42 and ["a"] the result is
	/// ["(42)", "a"], and null objects give just ["(42)"]. Logger.NoErrorCode returns the objects
	/// untouched, null included.
	/// </summary>
	static object[] WithCode(int errorCode, object[] objects)
	{
		if (errorCode == Logger.NoErrorCode)
		{
			return objects;
		}
		var result = new object[(objects != null ? objects.Length : 0) + 1];
		result[0] = "(" + errorCode + ")";
		if (objects != null)
		{
			System.Array.Copy(objects, 0, result, 1, objects.Length);
		}
		return result;
	}
}
