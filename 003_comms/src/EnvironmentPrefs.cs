using System.Globalization;
using UnityEngine;

/// <summary>
/// PlayerPrefs kept apart per server environment: each key is stored as "ENVIRONMENT.key", so
/// the credentials, access code and login method of one environment are not sent to another.
/// The selected environment name itself is the plain PlayerPrefs key "Environment"; when it is
/// unset, AppConfig.DEFAULT_ENVIRONMENT.
/// </summary>
public static class EnvironmentPrefs
{
	public const string ENVIRONMENT_KEY = "Environment";

	public static string environment
	{
		get
		{
			string env = PlayerPrefs.GetString(ENVIRONMENT_KEY, AppConfig.DEFAULT_ENVIRONMENT);
			return string.IsNullOrEmpty(env) ? AppConfig.DEFAULT_ENVIRONMENT : env;
		}
		set
		{
			PlayerPrefs.SetString(ENVIRONMENT_KEY, value);
			PlayerPrefs.Save();
		}
	}

	static string Key(string key)
	{
		return environment + "." + key;
	}

	public static bool HasKey(string key)
	{
		return PlayerPrefs.HasKey(Key(key));
	}

	public static void DeleteKey(string key)
	{
		PlayerPrefs.DeleteKey(Key(key));
	}

	public static string GetString(string key, string defaultValue)
	{
		return PlayerPrefs.GetString(Key(key), defaultValue);
	}

	public static void SetString(string key, string value)
	{
		PlayerPrefs.SetString(Key(key), value);
	}

	public static int GetInt(string key, int defaultValue)
	{
		return PlayerPrefs.GetInt(Key(key), defaultValue);
	}

	public static void SetInt(string key, int value)
	{
		PlayerPrefs.SetInt(Key(key), value);
	}

	/// <summary>
	/// Writes all prefs to storage now.
	/// </summary>
	public static void Save()
	{
		PlayerPrefs.Save();
	}

	/// <summary>
	/// PlayerPrefs holds no longs, so they are kept as strings.
	/// </summary>
	public static long GetLong(string key, long defaultValue)
	{
		string storedText = PlayerPrefs.GetString(Key(key), null);
		long value;
		return !string.IsNullOrEmpty(storedText) && long.TryParse(storedText, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
	}

	public static void SetLong(string key, long value)
	{
		PlayerPrefs.SetString(Key(key), value.ToString(CultureInfo.InvariantCulture));
	}
}
