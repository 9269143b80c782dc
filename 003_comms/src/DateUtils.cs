using System;
using System.Text;

/// <summary>
/// Unix time stamps (milliseconds, or seconds where named) to and from UTC DateTimes, and time
/// spans written for the player with localised units ("time-d" ... "time-s" for the short forms,
/// "time-days" ... "time-seconds" and their singulars for the long forms).
/// </summary>
public static class DateUtils
{
	public const long MILLIS_PER_SEC = 1000;

	static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	static readonly long[] UnitSeconds = { 86400, 3600, 60, 1 };
	static readonly string[] ShortKeys = { "time-d", "time-h", "time-m", "time-s" };
	static readonly string[] ShortFallbacks = { "[n]d", "[n]h", "[n]m", "[n]s" };
	static readonly string[] LongKeys = { "time-days", "time-hours", "time-minutes", "time-seconds" };
	static readonly string[] LongFallbacks = { "[n] days", "[n] hours", "[n] minutes", "[n] seconds" };
	static readonly string[] LongSingularKeys = { "time-day", "time-hour", "time-minute", "time-second" };
	static readonly string[] LongSingularFallbacks = { "[n] day", "[n] hour", "[n] minute", "[n] second" };

	#region Time stamps

	public static DateTime UnixTimeStampToDateTime(long unixTimeMs)
	{
		return Epoch.AddTicks(unixTimeMs * TimeSpan.TicksPerMillisecond);
	}

	public static DateTime UnixTimeStampToDateTime(ulong unixTimeMs)
	{
		return UnixTimeStampToDateTime((long)unixTimeMs);
	}

	public static DateTime UnixTimeStampSecondsToDateTime(long unixTimeSeconds)
	{
		return Epoch.AddTicks(unixTimeSeconds * TimeSpan.TicksPerSecond);
	}

	/// <summary>
	/// Local times are converted to UTC first; unspecified ones are taken as UTC.
	/// </summary>
	public static long DateTimeToUnixMSTimestamp(this DateTime dateTime)
	{
		return (ToUtc(dateTime).Ticks - Epoch.Ticks) / TimeSpan.TicksPerMillisecond;
	}

	/// <summary>
	/// Whole seconds since the epoch.
	/// </summary>
	public static int DateTimeToUnixMSTimestampSeconds(DateTime dateTime)
	{
		return (int)((ToUtc(dateTime).Ticks - Epoch.Ticks) / TimeSpan.TicksPerSecond);
	}

	/// <summary>
	/// Seconds since the epoch with the fraction.
	/// </summary>
	public static float DateTimeToUnixTimestampFloat(DateTime dateTime)
	{
		return (float)((ToUtc(dateTime).Ticks - Epoch.Ticks) / (double)TimeSpan.TicksPerSecond);
	}

	static DateTime ToUtc(DateTime dateTime)
	{
		return dateTime.Kind == DateTimeKind.Local ? dateTime.ToUniversalTime() : dateTime;
	}

	#endregion

	#region Time spans

	/// <summary>
	/// The two largest units, e.g. "1d 4h", "12m 30s". A span that is zero or less gives
	/// finishedString (null: the zero span, "0s"). roundUp rounds the last unit shown up, as a
	/// countdown should; otherwise it is rounded down, as for time passed.
	/// </summary>
	public static string CreateFriendlyTimeSpanString(this TimeSpan span, string finishedString = null, bool roundUp = true)
	{
		return Format(span, 2, false, roundUp, finishedString);
	}

	public static string CreateFriendlyTimeSpanString(long seconds, string finishedString = null, bool roundUp = true)
	{
		return CreateFriendlyTimeSpanString(TimeSpan.FromSeconds(seconds), finishedString, roundUp);
	}

	/// <summary>
	/// Every unit down to seconds, e.g. "1d 4h 12m 30s" (units that are zero are left out).
	/// </summary>
	public static string CreateFullTimeSpanString(TimeSpan span, string finishedString = null)
	{
		return Format(span, UnitSeconds.Length, false, true, finishedString);
	}

	/// <summary>
	/// The largest unit only, rounded down, e.g. "4h" (for "4h ago").
	/// </summary>
	public static string CreateShortTimeSpanString(TimeSpan span)
	{
		return Format(span, 1, false, false, null);
	}

	/// <summary>
	/// The largest unit only, in words, e.g. "8 hours".
	/// </summary>
	public static string CreateLongTruncatedTimeSpanString(TimeSpan span)
	{
		return Format(span, 1, true, false, null);
	}

	static string Format(TimeSpan span, int maxUnits, bool longNames, bool roundUp, string finishedString)
	{
		long total = roundUp ? (long)Math.Ceiling(span.TotalSeconds) : (long)Math.Floor(span.TotalSeconds);
		if (total <= 0)
		{
			if (finishedString != null)
			{
				return finishedString;
			}
			return FormatUnit(UnitSeconds.Length - 1, 0, longNames);
		}

		// Round to the smallest unit that will be shown; this may carry into a larger unit
		// (59m 59.5s rounded up is 1h).
		int first = FirstUnit(total);
		long step = UnitSeconds[Math.Min(first + maxUnits - 1, UnitSeconds.Length - 1)];
		total = roundUp ? (total + step - 1) / step * step : total / step * step;
		first = FirstUnit(total);
		int last = Math.Min(first + maxUnits - 1, UnitSeconds.Length - 1);

		var sb = new StringBuilder();
		long rest = total;
		for (int i = first; i <= last; i++)
		{
			long value = rest / UnitSeconds[i];
			rest -= value * UnitSeconds[i];
			if (value > 0)
			{
				if (sb.Length > 0)
				{
					sb.Append(' ');
				}
				sb.Append(FormatUnit(i, value, longNames));
			}
		}
		return sb.ToString();
	}

	static int FirstUnit(long totalSeconds)
	{
		for (int i = 0; i < UnitSeconds.Length; i++)
		{
			if (totalSeconds >= UnitSeconds[i])
			{
				return i;
			}
		}
		return UnitSeconds.Length - 1;
	}

	static string FormatUnit(int unit, long value, bool longNames)
	{
		string number = value.ToString(SALang.Culture);
		if (!longNames)
		{
			return Lang.Tran(ShortKeys[unit], "n", number, ShortFallbacks[unit]);
		}
		return value == 1
			? Lang.Tran(LongSingularKeys[unit], "n", number, LongSingularFallbacks[unit])
			: Lang.Tran(LongKeys[unit], "n", number, LongFallbacks[unit]);
	}

	#endregion
}
