using System;
using System.Collections.Generic;
using System.Text;
using com.torvinex.rpc.userservice;
using com.torvinex.wolf.commands;

/// <summary>
/// Keeps what an error report needs besides the error itself: the last login request, a summary
/// of the last sync and the most recent log lines Logger handed out (at most MaxLines).
/// </summary>
public class LogCollator
{
	public const int MaxLines = 100;

	static readonly LogCollator instance = new LogCollator();

	readonly Queue<string> lines = new Queue<string>();
	ReqAllInOneLogin logInInfo;
	RespSync sync;

	public static LogCollator GetInstance()
	{
		return instance;
	}

	/// <summary>
	/// The request is kept by reference, so the report shows it as it is when collated.
	/// </summary>
	public void SetLogInInfo(ReqAllInOneLogin request)
	{
		logInInfo = request;
	}

	public void SetSync(RespSync respSync)
	{
		sync = respSync;
	}

	public void AddLine(string level, string channel, object[] objects)
	{
		string line = DateTime.UtcNow.ToString("HH:mm:ss.fff") + " " + level +
			(string.IsNullOrEmpty(channel) ? string.Empty : " [" + channel + "]") + " " + Logger.Format(objects);
		lock (lines)
		{
			lines.Enqueue(line);
			while (lines.Count > MaxLines)
			{
				lines.Dequeue();
			}
		}
	}

	public string GetCollatedLogs()
	{
		var sb = new StringBuilder();
		if (logInInfo != null)
		{
			string login;
			try
			{
				login = JsonFx.Json.JsonWriter.Serialize(logInInfo);
			}
			catch (Exception e)
			{
				login = "unavailable: " + e.Message;
			}
			sb.Append("Login: ").Append(login).Append('\n');
		}
		if (sync != null)
		{
			var profile = sync.player != null ? sync.player.profile : null;
			sb.Append("Sync: clide=").Append(profile != null ? profile.clide : "NULL")
				.Append(" name=").Append(profile != null ? profile.name : "NULL")
				.Append(" gameConfig=").Append(sync.gameConfig != null)
				.Append(" langConfig=").Append(sync.langConfig != null)
				.Append(" attackLog=").Append(sync.attackLog.Count)
				.Append(" contests=").Append(sync.contest.Count)
				.Append('\n');
		}
		sb.Append("Recent logs:\n");
		lock (lines)
		{
			foreach (var line in lines)
			{
				sb.Append(line).Append('\n');
			}
		}
		return sb.ToString();
	}
}
