using System.Globalization;

/// <summary>
/// Maps the device culture to the locale keys the server, analytics and support forms expect:
/// "language_COUNTRY" (e.g. "en_GB") and the two-letter ISO 639-1 language code.
/// </summary>
public static class LocaleKeyMap
{
	/// <summary>
	/// The device locale as "language_COUNTRY", just "language" when the culture names no country,
	/// or null when the device culture is unknown (invariant).
	/// </summary>
	public static string GetLocale()
	{
		CultureInfo culture = CultureInfo.CurrentCulture;
		if (culture == null || string.IsNullOrEmpty(culture.Name))
		{
			return null;
		}
		string[] parts = culture.Name.Split('-');
		string language = parts[0].ToLowerInvariant();
		string country = parts.Length > 1 ? parts[parts.Length - 1].ToUpperInvariant() : null;
		return country != null ? language + "_" + country : language;
	}

	/// <summary>
	/// The device language as a two-letter ISO 639-1 code, or fallback when the device culture
	/// has none.
	/// </summary>
	public static string GetSystemIso6391Key(string fallback)
	{
		CultureInfo culture = CultureInfo.CurrentCulture;
		string key = culture != null ? culture.TwoLetterISOLanguageName : null;
		// The invariant culture answers "iv", which is no language.
		if (string.IsNullOrEmpty(key) || key == "iv" || key.Length != 2)
		{
			return fallback;
		}
		return key.ToLowerInvariant();
	}
}
