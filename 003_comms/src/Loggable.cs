/// <summary>
/// One destination of log lines (console, JBConsole, logstash ...). Logger hands every call to
/// each registered Loggable; channel variants carry a LogChannels name. An errorCode of -1 means
/// the caller gave no code.
/// </summary>
public interface Loggable
{
	void Init();

	void Log(params object[] objects);

	void Debug(params object[] objects);

	void Warn(params object[] objects);

	void Info(params object[] objects);

	void Error(int errorCode, params object[] objects);

	void LogCh(string channel, params object[] objects);

	void DebugCh(string channel, params object[] objects);

	void InfoCh(string channel, params object[] objects);

	void WarnCh(string channel, params object[] objects);

	void ErrorCh(string channel, int errorCode, params object[] objects);
}
