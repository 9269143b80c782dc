using System.Collections.Generic;
using com.torvinex.wolf.langconfig;

/// <summary>
/// Translates string ids with the language config (Config.LangConfig).
/// <para>
/// Each translation carries one key/value pair per language: the key is the language id
/// (DeviceSettings.Language, e.g. "en"), the value the text. A missing language falls back to
/// English, then to the fallback given by the caller, then to the id itself.
/// </para>
/// <para>
/// Replacements fill "[Name]" placeholders, e.g. Tran("upgrade-lvl", "level", "3", "Level [level]")
/// gives "Level 3" when the id has no translation.
/// </para>
/// </summary>
public static class Lang
{
	public const string DefaultLanguage = "en";
	public const string DescriptionSuffix = "-description";

	/// <summary>
	/// Ids already reported missing; each is reported once per run.
	/// </summary>
	static readonly HashSet<string> reportedMissing = new HashSet<string>();

	public static string Tran(this string id)
	{
		return Translate(id, null, null, true);
	}

	public static string Tran(this string id, string fallback)
	{
		return Translate(id, null, fallback, true);
	}

	public static string Tran(this string id, Dictionary<string, string> replacements, string fallback = null)
	{
		return Translate(id, replacements, fallback, true);
	}

	/// <summary>
	/// Shortcut for a single replacement: key is the placeholder name without brackets.
	/// </summary>
	public static string Tran(this string id, string key, string value, string fallback = null)
	{
		var replacements = new Dictionary<string, string>();
		if (key != null)
		{
			replacements[key] = value;
		}
		return Translate(id, replacements, fallback, true);
	}

	public static string Tran(Translation translation)
	{
		return translation != null ? Translate(translation.id, null, null, true) : string.Empty;
	}

	/// <summary>
	/// The description of an id, by the "-description" naming convention.
	/// </summary>
	public static string TranDesc(this string id)
	{
		return Translate(id + DescriptionSuffix, null, null, true);
	}

	/// <summary>
	/// Same as Tran, but a missing id is not reported to the localisation audit channel (for
	/// lookups that probe for optional ids).
	/// </summary>
	public static string TranWithoutDebug(this string id)
	{
		return Translate(id, null, null, false);
	}

	public static bool HasTran(string id)
	{
		return FindText(id) != null;
	}

	static string Translate(string id, Dictionary<string, string> replacements, string fallback, bool reportMissing)
	{
		string text = FindText(id);
		if (text == null)
		{
			if (reportMissing && !string.IsNullOrEmpty(id))
			{
				bool firstTime;
				lock (reportedMissing)
				{
					firstTime = reportedMissing.Add(id);
				}
				if (firstTime)
				{
					Logger.InfoCh(LogChannels.LocalisationAudit, "Missing translation:", id);
				}
			}
			text = fallback ?? id ?? string.Empty;
		}
		return SALang.ReplaceString(text, replacements);
	}

	/// <summary>
	/// The text of the id in the current language, or English; null when there is none.
	/// </summary>
	static string FindText(string id)
	{
		if (string.IsNullOrEmpty(id))
		{
			return null;
		}

		LangConfig config = Config.LangConfig;
		Translation translation = config != null ? config.GetTranslationById(id) : null;
		if (translation == null)
		{
			return null;
		}

		string language = DeviceSettings.Language;
		string english = null;
		foreach (var pair in translation.extensions)
		{
			string key = pair.stringKeyStringValuePairTO.key;
			if (key == language)
			{
				return pair.stringKeyStringValuePairTO.value;
			}
			if (key == DefaultLanguage)
			{
				english = pair.stringKeyStringValuePairTO.value;
			}
		}
		return english;
	}
}
