using System.Globalization;

/// <summary>
/// Character checks for names the player types. A name may hold letters, digits, spaces and a few
/// punctuation marks; characters outside the Basic Multilingual Plane (UTF-16 surrogate pairs,
/// such as emoji) are refused, as the server and fonts do not take them.
/// </summary>
public static class CharUtils
{
	const string AllowedPunctuation = " -_.'";

	/// <summary>
	/// UIInput validator: returns addedChar when it may be typed, else 0 (refused).
	/// </summary>
	public static char ValidateNameInput(string text, int charIndex, char addedChar)
	{
		return IsAllowed(addedChar) ? addedChar : (char)0;
	}

	public static bool IsValidNameInput(string name)
	{
		if (name == null)
		{
			return false;
		}
		foreach (char ch in name)
		{
			if (!IsAllowed(ch))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Removes surrogate pairs (and stray surrogates) from input.
	/// </summary>
	public static string RemoveUtf16(string input)
	{
		if (string.IsNullOrEmpty(input))
		{
			return input;
		}
		var sb = new System.Text.StringBuilder(input.Length);
		foreach (char ch in input)
		{
			if (!char.IsSurrogate(ch))
			{
				sb.Append(ch);
			}
		}
		return sb.ToString();
	}

	/// <summary>
	/// The name of the script or class the character belongs to (for analytics of typed names).
	/// </summary>
	public static string GetCharacterRangeName(char ch)
	{
		if (char.IsDigit(ch)) return "digit";
		if (ch < 0x80) return char.IsLetter(ch) ? "latin" : "punctuation";
		if (ch < 0x250) return "latin-extended";
		if (ch >= 0x370 && ch < 0x400) return "greek";
		if (ch >= 0x400 && ch < 0x530) return "cyrillic";
		if (ch >= 0x590 && ch < 0x600) return "hebrew";
		if (ch >= 0x600 && ch < 0x700) return "arabic";
		if (ch >= 0xE00 && ch < 0xE80) return "thai";
		if (ch >= 0x3040 && ch < 0x30A0) return "hiragana";
		if (ch >= 0x30A0 && ch < 0x3100) return "katakana";
		if (ch >= 0x4E00 && ch < 0xA000) return "cjk";
		if (ch >= 0xAC00 && ch < 0xD7B0) return "hangul";
		if (char.IsSurrogate(ch)) return "surrogate";
		return char.IsLetter(ch) ? "other-letter" : "other";
	}

	static bool IsAllowed(char ch)
	{
		if (char.IsSurrogate(ch) || char.IsControl(ch))
		{
			return false;
		}
		if (char.IsLetterOrDigit(ch) || AllowedPunctuation.IndexOf(ch) >= 0)
		{
			return true;
		}
		// Combining marks are part of letters in several scripts (Thai, Hindi ...).
		UnicodeCategory category = char.GetUnicodeCategory(ch);
		return category == UnicodeCategory.NonSpacingMark || category == UnicodeCategory.SpacingCombiningMark;
	}
}
