/*
 * Exposes device-level settings as static properties, each reading and writing one key in either
 * Unity's PlayerPrefs or EnvironmentPrefs. Flags are stored as 1 or 0, and most read back as true
 * for any positive value. The crash detector uses the session timestamp and last-screen keys as
 * its marker. Changing any social login status resets the stored login method. None of these
 * setters call PlayerPrefs.Save, so writing to disk at once is left to callers such as the crash
 * detector.
 */
using System;
using System.Globalization;
using UnityEngine;
using com.torvinex.wolf.config;

public class DeviceSettings
{
	/// <summary>
	/// These strings are the stored key names; renaming one leaves earlier saved values
	/// unreachable, and reads then fall back to their defaults.
	/// </summary>
	const string Use_WIP_Prefabs_KEY = "Use_WIP_Prefabs";
	const string SAVED_VILLAGE_NAME = "SavedVillageName";
	const string TROOP_REQUEST_MESSAGE =  "TroopRequestMessage";
	const string EARLY_ACCESS_CODE = "EarlyAccessCode";
	const string SKIP_TUTORIAL = "TutorialSkip";
	const string DEV_LOGIN_KEY = "DeveloperLogin";
	const string OFFLINE_MODE_KEY = "OfflineMode";
	const string TILE_LOGGER_KEY = "TileLogger";
	const string DEBUG_SHOP_KEY = "DebugShop";
	const string DEBUG_TROOPS_KEY = "DebugTroops";
	const string GODE_MODE_KEY = "GodMode";
	const string USE_WIP_CMS_KEY = "WIP_CMS";
	const string DECEPTICON_CANVAS_KEY = "Decepticon_Canvas";
	const string DEBUG_ALLOWED_KEY = "DebugAllowed";
	public const string REGISTRATION_TIMESTAMP = "RegistrationTimestamp";
	const string CHAT_NOTIFICATION_BUBBLE = "ChatNotifyBubble";
	const string SESSION_START_TIMESTAMP = "SessionStartTimestamp";
	const string SESSION_LAST_SCREEN = "SessionLastScreen";
	const string MUSIC_KEY = "Music";
	const string SFX_KEY = "Sfx";
	const string MUSIC_VOLUME_KEY = "MusicVolume";
	const string SFX_VOLUME_KEY = "SfxVolume";

	/// <summary>
	/// Null or empty means not loaded yet, so the Language getter reloads from PlayerPrefs.
	/// </summary>
	private static string _language;

	/// <summary>
	/// Raised by the ChatNotificationBubble setter with the new value on every assignment, even
	/// when the value is unchanged.
	/// </summary>
	public static event Action<bool> ChatNotificationBubbleChanged;

	public static bool UseWIPPrefabs
	{
		get
		{
			return false;
		}
	}

	public static bool DevLogin
	{
		get
		{
			int def = 0;
			return PlayerPrefs.GetInt(DEV_LOGIN_KEY, def) > 0;
		}
		set
		{
			PlayerPrefs.SetInt(DEV_LOGIN_KEY, value ? 1 : 0);
		}
	}
	
	public static bool MockedComms
	{
		get
		{
			int def = 0;
			return PlayerPrefs.GetInt(OFFLINE_MODE_KEY, def) > 0;
		}
		set
		{
			PlayerPrefs.SetInt(OFFLINE_MODE_KEY, value ? 1 : 0);
		}
	}
	
	public static bool DebugTroops
	{
		get
		{
			return PlayerPrefs.GetInt(DEBUG_TROOPS_KEY, 0) > 0;
		}
		set
		{
			PlayerPrefs.SetInt(DEBUG_TROOPS_KEY, value ? 1 : 0);
		}
	}
	
	public static bool DebugShop
	{
		get
		{
			return PlayerPrefs.GetInt(DEBUG_SHOP_KEY, 0) > 0;
		}
		set
		{
			PlayerPrefs.SetInt(DEBUG_SHOP_KEY, value ? 1 : 0);
		}
	}
	
	public static bool TileLogger
	{
		get
		{
			return PlayerPrefs.GetInt(TILE_LOGGER_KEY, 0) > 0;
		}
		set
		{
			PlayerPrefs.SetInt(TILE_LOGGER_KEY, value ? 1 : 0);
		}
	}
	
	public static string SavedVillageName
	{
		get
		{
			return PlayerPrefs.GetString(SAVED_VILLAGE_NAME, "default");
		}
		set
		{
			PlayerPrefs.SetString(SAVED_VILLAGE_NAME, value);
		}
	}

	public static string EarlyAccessCode
	{
		get
		{
			// Migrate from player prefs to environmentprefs as they are keeping this between
			// reinstalls
			if (EnvironmentPrefs.HasKey(EARLY_ACCESS_CODE) == false)
			{
				// Moves a code held only in PlayerPrefs into EnvironmentPrefs and deletes the
				// PlayerPrefs copy; when neither store has the key, the getter returns null.
				if (PlayerPrefs.HasKey(EARLY_ACCESS_CODE))
				{
					string accessCode = PlayerPrefs.GetString(EARLY_ACCESS_CODE, null);
					PlayerPrefs.DeleteKey(EARLY_ACCESS_CODE);
					EnvironmentPrefs.SetString(EARLY_ACCESS_CODE, accessCode);
				}
			}

			return EnvironmentPrefs.GetString(EARLY_ACCESS_CODE, null);
		}
		set
		{
			EnvironmentPrefs.SetString(EARLY_ACCESS_CODE, value);
		}
	}
	
	public static string TroopRequestMessage
	{
		get
		{
			return EnvironmentPrefs.GetString(TROOP_REQUEST_MESSAGE, string.Empty);
		}
		set
		{
			EnvironmentPrefs.SetString(TROOP_REQUEST_MESSAGE, value);
		}
	}

	public static long RegistrationTimestamp
	{
		get
		{
			// An absent key reads as 0L.
			if (!EnvironmentPrefs.HasKey(REGISTRATION_TIMESTAMP))
			{
				return 0L;
			}
			return EnvironmentPrefs.GetLong(REGISTRATION_TIMESTAMP, 0L);
		}
		
		set
		{
			EnvironmentPrefs.SetLong(REGISTRATION_TIMESTAMP, value);
		}
	}
	
	public static string Language
	{
		get
		{
			// The first read, or any read after an empty value was set, loads the saved code,
			// stores "en" when none is saved, and applies the matching culture.
			if (string.IsNullOrEmpty(_language))
			{
				_language = PlayerPrefs.GetString("Language");

				if (string.IsNullOrEmpty(_language))
				{
					_language = "en";
					PlayerPrefs.SetString("Language", _language);
				}

				UpdateCulture(_language);
			}
		
			return _language;
		}
		set
		{
			_language = value;
			PlayerPrefs.SetString("Language", _language);
		
			UpdateCulture(_language);
		}
	}

	/// <summary>
	/// Changes SALang.Culture only when its two-letter language differs from languageCode, ignoring
	/// case. For "de", a device culture of de-AT is used because it matches; with a device culture
	/// of en-US, the config's defaultCulture for "de" is used instead. If the code has no language
	/// config, the culture is left unchanged.
	/// </summary>
	private static void UpdateCulture(string languageCode)
	{
		var languageConfig = Config.LangConfig.GetLanguageById(languageCode);
		
		var lastCulture = SALang.Culture;
		if (languageCode != null &&
		    lastCulture.TwoLetterISOLanguageName.ToLower() != languageCode.ToLower())
		{
			if (CultureInfo.CurrentCulture != null &&
			    CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == languageCode.ToLower())
			{
				SALang.Culture = System.Globalization.CultureInfo.CurrentCulture;
			}
			else if (languageConfig != null)
			{
				SALang.Culture = System.Globalization.CultureInfo.GetCultureInfo(languageConfig.defaultCulture);
			}
		}
	}

	/// <summary>
	/// Any non-empty stored string means true; assigning false deletes the key rather than storing
	/// a false value.
	/// </summary>
	public static bool LanguageChanged
	{
		get
		{
			return !string.IsNullOrEmpty(PlayerPrefs.GetString("LanguageChanged"));
		}
		set
		{
			if (value)
			{
				PlayerPrefs.SetString("LanguageChanged", "true");
			}
			else
			{
				PlayerPrefs.DeleteKey("LanguageChanged");
			}
		}
	}
	
	public static string Country
	{
		get { return PlayerPrefs.GetString("Country"); }
		set { PlayerPrefs.SetString("Country", value); }
	}
	
	public static bool ChatNotificationBubble
	{
		get { return EnvironmentPrefs.GetInt(CHAT_NOTIFICATION_BUBBLE, 1) > 0; }
		set
		{
			EnvironmentPrefs.SetInt(CHAT_NOTIFICATION_BUBBLE, value ? 1 : 0);

			if (ChatNotificationBubbleChanged != null)
			{
				ChatNotificationBubbleChanged(value);
			}
		}
	}
	
	public static bool SkipTutorial
	{
		get { return EnvironmentPrefs.GetInt(SKIP_TUTORIAL, 0) > 0; }
		set { EnvironmentPrefs.SetInt(SKIP_TUTORIAL, value ? 1 : 0); }
	}
	
	/// <summary>
	/// Not stored in prefs, so it lasts only for the running process.
	/// </summary>
	public static bool SkipReqs = false;

	public static long SessionScreenTimestamp
	{
		get
		{
			// Stored as a string because PlayerPrefs has no 64-bit integer type. An absent key or
			// unparsable text reads as 0, which the crash detector treats as no unfinished
			// session.
			if (PlayerPrefs.HasKey(SESSION_START_TIMESTAMP))
			{
				long result;
				var string64 = PlayerPrefs.GetString(SESSION_START_TIMESTAMP, "0");
				if (long.TryParse(string64, out result))
				{
					return result;
				}
			}

			return 0;
		}

		set
		{
			// Zero or negative values delete the key, so a cleared marker and an absent marker
			// read back the same.
			if (value > 0)
			{
				PlayerPrefs.SetString(SESSION_START_TIMESTAMP, value.ToString());
			}
			else
			{
				PlayerPrefs.DeleteKey(SESSION_START_TIMESTAMP);
			}
		}
	}

	public static string SessionLastScreen
	{
		get
		{
			return PlayerPrefs.GetString(SESSION_LAST_SCREEN);
		}

		set
		{
			// Null or empty deletes the key; the getter then returns PlayerPrefs' default empty
			// string, not null.
			if (string.IsNullOrEmpty(value))
			{
				PlayerPrefs.DeleteKey(SESSION_LAST_SCREEN);
			}
			else
			{
				PlayerPrefs.SetString(SESSION_LAST_SCREEN, value);
			}
		}
	}

	public static bool MusicEnabled
	{
		// Like SfxEnabled, ChatNotificationBubble and DebugAllowed, this defaults to on when no
		// key exists.
		get { return PlayerPrefs.GetInt(MUSIC_KEY, 1) > 0; }
		set { PlayerPrefs.SetInt(MUSIC_KEY, value ? 1 : 0); }
	}
	
	public static bool SfxEnabled
	{
		get { return PlayerPrefs.GetInt(SFX_KEY, 1) > 0; }
		set { PlayerPrefs.SetInt(SFX_KEY, value ? 1 : 0); }
	}

	public static float MusicVolume {
		get { return 1.0f; }
		set { PlayerPrefs.SetFloat(MUSIC_VOLUME_KEY, value); }
	}

	public static float SfxVolume {
		get { return 1.0f; }
		set { PlayerPrefs.SetFloat(SFX_VOLUME_KEY, value); }
	}
	
	public static bool UseWipCms
	{
		get { return false; }
		set { PlayerPrefs.SetInt(USE_WIP_CMS_KEY, value ? 1 : 0); }
	}

	public static bool ShowPerformance
	{
		// Only an exact 1 counts as true here, unlike the flags that accept any positive value;
		// the setter logs the value read back.
		get { return PlayerPrefs.GetInt ("ShowPerformance", 0) == 1; }
		set { 
			PlayerPrefs.SetInt ("ShowPerformance", value ? 1 : 0);
			Logger.Info ("ShowPerformance = " + ShowPerformance);
		}
	}

	/// <summary>
	/// Saved as its integer value (LoginDisabled 0, LoginEnabled 1, Unknown 2), so reordering the
	/// members changes the meaning of saved data.
	/// </summary>
	public enum SocialStatus
	{
		LoginDisabled,
		LoginEnabled,
		Unknown
	}

	public static SocialStatus GooglePlayStatus
	{
		get
		{
			// When the feature config turns this login off, the getter reports LoginDisabled
			// whatever is stored; a status that was never set reads as Unknown.
			if (!ConfigUtils.Resolve(Config.Shared.feature.googlePlayLoginAndroid, false))
			{
				return SocialStatus.LoginDisabled;
			}
			return (SocialStatus) PlayerPrefs.GetInt ("SocialStatus_GooglePlay", (int)SocialStatus.Unknown);
		}
		set
		{
			// reset loginby
			if (value != GooglePlayStatus)
			{
				// The comparison goes through the getter, so with the feature off, assigning
				// LoginDisabled changes nothing. Any real change clears AuthLoginBy before the new
				// status is written. Example: going from Unknown to LoginEnabled sets AuthLoginBy
				// to unknownLoginBy, then stores 1.
				AuthLoginBy = com.torvinex.rpc.userservice.LoginBy.unknownLoginBy;
				PlayerPrefs.SetInt ("SocialStatus_GooglePlay", (int)value);
			}
			Logger.Info ("social", "SocialStatus_GooglePlay = " + GooglePlayStatus);
		}
	}
	
	public static SocialStatus GameCenterStatus
	{
		// Has no feature gate; a status that was never set reads as LoginDisabled rather than
		// Unknown.
		get { return (SocialStatus) PlayerPrefs.GetInt ("SocialStatus_GameCenter", (int)SocialStatus.LoginDisabled); }
		set
		{
			// reset loginby
			if (value != GameCenterStatus)
			{
				AuthLoginBy = com.torvinex.rpc.userservice.LoginBy.unknownLoginBy;
				PlayerPrefs.SetInt ("SocialStatus_GameCenter", (int)value);
			}
			Logger.InfoCh ("social", "SocialStatus_GameCenter = " + GameCenterStatus);
		}
	}
	
	public static SocialStatus FacebookStatus
	{
		get
		{
			// Gated like GooglePlayStatus, but a status that was never set reads as LoginDisabled.
			if (!ConfigUtils.Resolve(Config.Shared.feature.facebookLoginAndroid, false))
			{
				return SocialStatus.LoginDisabled;
			}
			return (SocialStatus) PlayerPrefs.GetInt ("SocialStatus_Facebook", (int)SocialStatus.LoginDisabled);
		}
		set
		{
			// reset loginby
			if (value != FacebookStatus)
			{
				AuthLoginBy = com.torvinex.rpc.userservice.LoginBy.unknownLoginBy;
				PlayerPrefs.SetInt ("SocialStatus_Facebook", (int)value);
			}
			Logger.InfoCh ("social", "SocialStatus_Facebook = " + FacebookStatus);
		}
	}
	
	/// <summary>
	/// Method that the user logged in with last time. Torvinex/facebook/gamecenter/googlepay
	/// </summary>
	/// <value>The auth login by.</value>
	public static com.torvinex.rpc.userservice.LoginBy AuthLoginBy
	{
		// Kept in EnvironmentPrefs as an integer that defaults to unknownLoginBy; the three status
		// setters reset it whenever a status changes.
		get { return (com.torvinex.rpc.userservice.LoginBy) EnvironmentPrefs.GetInt ("AuthLoginBy", (int)com.torvinex.rpc.userservice.LoginBy.unknownLoginBy); }
		set
		{
			EnvironmentPrefs.SetInt ("AuthLoginBy", (int)value);
			Logger.InfoCh ("social", "AuthLoginBy = " + AuthLoginBy);
		}
	}
	
	public static bool DebugTimelines
	{
		get { return PlayerPrefs.GetInt ("DebugTimelines", 0) == 1; }
		set { PlayerPrefs.SetInt ("DebugTimelines", value ? 1 : 0); }
	}

	public static bool DecepticonCanvas
	{
		get { return PlayerPrefs.GetInt(DECEPTICON_CANVAS_KEY, 0) > 0; }
		set { PlayerPrefs.SetInt(DECEPTICON_CANVAS_KEY, value ? 1 : 0); }
	}

	public static bool DebugAllowed
	{
		get { return PlayerPrefs.GetInt(DEBUG_ALLOWED_KEY, 1) > 0; }
		set { PlayerPrefs.SetInt(DEBUG_ALLOWED_KEY, value ? 1 : 0); }
	}
}
