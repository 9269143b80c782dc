using System;

/// <summary>
/// The server's clock as the client sees it: the device's UTC clock plus the offset measured from
/// the server time stamp on each response (SetCurrentTime). Times are UTC DateTimes or Unix
/// milliseconds.
/// </summary>
public class ServerTime
{
	static readonly ServerTime instance = new ServerTime();

	public static ServerTime Instance
	{
		get { return instance; }
	}

	/// <summary>
	/// Server time minus device time, in milliseconds.
	/// </summary>
	public long serverTimeMsOffset;

	/// <summary>
	/// Makes the current server time serverTimeMs (Unix milliseconds).
	/// </summary>
	public void SetCurrentTime(long serverTimeMs)
	{
		serverTimeMsOffset = serverTimeMs - DateUtils.DateTimeToUnixMSTimestamp(DateTime.UtcNow);
	}

	/// <summary>
	/// Moves server time forward, for testing timers against mocked comms.
	/// </summary>
	public void AddDebugMinutes(int minutes)
	{
		serverTimeMsOffset += minutes * 60L * DateUtils.MILLIS_PER_SEC;
	}

	public DateTime GetCurrentTime()
	{
		return DateTime.UtcNow.AddMilliseconds(serverTimeMsOffset);
	}

	public long GetCurrentTimeLong()
	{
		return DateUtils.DateTimeToUnixMSTimestamp(DateTime.UtcNow) + serverTimeMsOffset;
	}

	/// <summary>
	/// The device's local time at which the server's clock shows serverTime (UTC).
	/// </summary>
	public DateTime ServerToLocalTime(DateTime serverTime)
	{
		return serverTime.AddMilliseconds(-serverTimeMsOffset).ToLocalTime();
	}

	public DateTime ServerToLocalTime(long serverTimeMs)
	{
		return ServerToLocalTime(DateUtils.UnixTimeStampToDateTime(serverTimeMs));
	}

	public DateTime ServerToLocalTime(ulong serverTimeMs)
	{
		return ServerToLocalTime((long)serverTimeMs);
	}
}
