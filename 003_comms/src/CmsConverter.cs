using System.Globalization;
using UnityEngine;

/// <summary>
/// Converts values as the CMS (game config) writes them into engine values.
/// </summary>
public static class CmsConverter
{
	/// <summary>
	/// A hex colour "RRGGBB" or "RRGGBBAA", with or without a leading '#'. Null, empty or malformed
	/// text gives white, which leaves a tinted widget as it is.
	/// </summary>
	public static Color ParseColor(string hex)
	{
		if (string.IsNullOrEmpty(hex))
		{
			return Color.white;
		}
		hex = hex.Trim();
		if (hex.StartsWith("#"))
		{
			hex = hex.Substring(1);
		}
		uint value;
		if ((hex.Length != 6 && hex.Length != 8) ||
			!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
		{
			return Color.white;
		}
		if (hex.Length == 6)
		{
			value = (value << 8) | 0xFF;
		}
		return new Color(
			((value >> 24) & 0xFF) / 255f,
			((value >> 16) & 0xFF) / 255f,
			((value >> 8) & 0xFF) / 255f,
			(value & 0xFF) / 255f);
	}
}
