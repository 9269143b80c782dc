using System;

/// <summary>
/// Time windows of the SA framework's stats, as the number of days to sum back from now (daily
/// stat buckets start at midnight).
/// </summary>
public static class SATimeWindow
{
	/// <summary>
	/// The days of the current week (from Monday, server time) including today: 1 on Monday,
	/// 7 on Sunday.
	/// </summary>
	public static int CurrentWeek
	{
		get
		{
			DateTime now = ServerTime.Instance.GetCurrentTime();
			return ((int)now.DayOfWeek + 6) % 7 + 1;
		}
	}
}
