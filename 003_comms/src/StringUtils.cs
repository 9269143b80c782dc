using UnityEngine;

/// <summary>
/// Numbers and colours written for the player, in SALang.Culture.
/// </summary>
public static class StringUtils
{
	/// <summary>
	/// e.g. 1500 gives "1,500" (the culture's group separator).
	/// </summary>
	public static string AddCommasToNumber(this int number)
	{
		return number.ToString("#,0", SALang.Culture);
	}

	/// <summary>
	/// A whole number has no decimal places to show, whatever decimals asks for.
	/// </summary>
	public static string AddCommasToNumber(this long number, int decimals = 0)
	{
		return number.ToString("#,0", SALang.Culture);
	}

	/// <summary>
	/// Grouped, with up to decimals decimal places (trailing zeros left out), e.g. (1234.5, 2)
	/// gives "1,234.5".
	/// </summary>
	public static string AddCommasToNumber(double number, int decimals = 0)
	{
		string format = decimals > 0 ? "#,0." + new string('#', decimals) : "#,0";
		return number.ToString(format, SALang.Culture);
	}

	/// <summary>
	/// A fraction as a percentage number in the given format, without the sign: (0.5f, "###") gives
	/// "50".
	/// </summary>
	public static string Percent(float fraction, string format)
	{
		return (fraction * 100f).ToString(format, SALang.Culture);
	}

	/// <summary>
	/// The localised ordinal, e.g. 1 gives "1st" and 12 "12th" (ids "ordinal-st", "ordinal-nd",
	/// "ordinal-rd", "ordinal-th").
	/// </summary>
	public static string AddOrdinalLoc(int number)
	{
		string suffix;
		int lastTwo = Mathf.Abs(number) % 100;
		if (lastTwo >= 11 && lastTwo <= 13)
		{
			suffix = "th";
		}
		else
		{
			switch (Mathf.Abs(number) % 10)
			{
				case 1: suffix = "st"; break;
				case 2: suffix = "nd"; break;
				case 3: suffix = "rd"; break;
				default: suffix = "th"; break;
			}
		}
		return Lang.Tran("ordinal-" + suffix, "n", AddCommasToNumber(number), "[n]" + suffix);
	}

	public static Color GetColorFromHexString(this string hex)
	{
		return CmsConverter.ParseColor(hex);
	}
}
