using System.Collections.Generic;
using System.Globalization;
using System.Text;

/// <summary>
/// Translation entry point of the SA UI framework: hands lookups to the registered ITranslator and
/// fills "[Name]" placeholders. Culture is the culture numbers and dates are shown in; DeviceSettings
/// sets it from the selected language.
/// </summary>
public static class SALang
{
	public static ITranslator Translator;

	static CultureInfo culture;

	public static CultureInfo Culture
	{
		get { return culture ?? CultureInfo.CurrentCulture; }
		set { culture = value; }
	}

	public static string Tran(string id)
	{
		return Tran(id, null, null);
	}

	public static string Tran(string id, string fallback)
	{
		return Tran(id, null, fallback);
	}

	/// <summary>
	/// Without a translator the fallback (or the id) is used, with the replacements applied.
	/// </summary>
	public static string Tran(string id, Dictionary<string, string> replacements, string fallback)
	{
		if (Translator != null)
		{
			return Translator.Tran(id, replacements, fallback);
		}
		return ReplaceString(fallback ?? id ?? string.Empty, replacements);
	}

	/// <summary>
	/// Replaces each "[key]" in text with its value; placeholders with no entry stay as they are.
	/// A null value replaces with the empty string.
	/// </summary>
	public static string ReplaceString(string text, Dictionary<string, string> replacements)
	{
		if (string.IsNullOrEmpty(text) || replacements == null || replacements.Count == 0 || text.IndexOf('[') < 0)
		{
			return text;
		}

		var result = new StringBuilder(text.Length);
		int index = 0;
		while (index < text.Length)
		{
			int open = text.IndexOf('[', index);
			int close = open >= 0 ? text.IndexOf(']', open + 1) : -1;
			if (open < 0 || close < 0)
			{
				result.Append(text, index, text.Length - index);
				break;
			}

			result.Append(text, index, open - index);
			string key = text.Substring(open + 1, close - open - 1);
			string value;
			if (replacements.TryGetValue(key, out value))
			{
				result.Append(value);
				index = close + 1;
			}
			else
			{
				// Keep the bracket and go on after it, so "[[Name]" still finds "[Name]".
				result.Append('[');
				index = open + 1;
			}
		}
		return result.ToString();
	}
}
