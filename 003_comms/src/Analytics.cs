/*
 * Collects gameplay, device and purchase events and forwards them to the Swrve SDK, with thin
 * wrappers around AdX, Adjust and Facebook app events. Static entry points such as TrackEvent and
 * StartSession reach one Analytics component through GetInstance and hand a parameter dictionary
 * to DoTrackEvent. DoTrackEvent merges in profile and config values from AddStandardParams,
 * reports a purchase for a few event names, and queues a named event. A coroutine started by
 * EnsureInit flushes that queue about every ten seconds. EnsureInit must succeed, which needs a
 * non-empty player Clide, before any Swrve event is kept; until then events are logged and
 * dropped.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using com.adjust.sdk;

/// <summary>
/// MonoBehaviour that owns the Swrve SDK object and forwards Unity lifecycle callbacks to it, so it
/// must live on a game object for its coroutine and pause and quit messages to run.
/// </summary>
public class Analytics : MonoBehaviour {

	#region --------- Events -----------------------------------------------------------------
	/// <summary>
	/// Event name strings sent as the Swrve event name. DoTrackEvent compares incoming names
	/// against IG_BUY, IG_SKIP, PVP_DEPLOY and IAP_CONSUME to add purchase reporting, so editing
	/// those values changes which events get it.
	/// </summary>
	public class Events {
		public const string IG_BUY = "ig.buy";
		public const string IG_COMPLETE = "ig.complete";
		public const string IG_COLLECT = "ig.collect";
		public const string IG_SKIP = "ig.skip";
		public const string IG_QUEST_PROGRESS = "ig.quest.progress";
		public const string IG_QUEST_COMPLETE = "ig.quest.complete";
		public const string IG_QUEST_COLLECT = "ig.quest.collect";
		public const string IG_INSUFFICIENT = "ig.insufficient";
		public const string NAME_CHANGED = "name.changed";
		public const string NOTIFICATION_CHANGED = "notification.prefchanged";
		public const string TEXT_INPUT_VALIDCHECK = "text.input.validcheck";
		public const string TEXT_INPUT_START = "text.input.start";
		public const string TEXT_INPUT_FINISH = "text.input.finish";
		public const string TEXT_INPUT_FOCUS = "text.input.focus";
		public const string TEXT_INPUT_BLUR = "text.input.blur";
		public const string TEXT_INPUT_FINISH_STAT = "text.input.finish.stat";
		public const string TEXT_INPUT_CHANGE = "text.input.changed";
		public const string CHAT_SEND = "chat_send";
		public const string PVP_START = "pvp.start";
		public const string PVP_LOST = "pvp.lost";
		public const string PVP_VICTORY = "pvp.victory";
		public const string PVP_RETREAT = "pvp.retreat";
		public const string PVP_DEPLOY = "pvp.deploy";
		public const string PVP_TROOP_SELECT = "pvp.troop.select";
		public const string PVP_TITAN_SELECT = "pvp.titan.select";
		public const string BOOST_USE = "boost.use";
		public const string PVE_LOST = "pve.lost";
		public const string PVE_VICTORY = "pve.victory";
		public const string PVE_RETREAT = "pve.retreat";
		public const string PVE_DEPLOY = "pve.deploy";
		public const string PVE_START = "pve.start";
		public const string TIMELINE_BUNDLE_START = "bundle.start";
		public const string TIMELINE_BUNDLE_FINISH = "bundle.finish";
		public const string ASSET_BUNDLE_START = "assetbundle.start";
		public const string ASSET_BUNDLE_FINISH = "assetbundle.finish";
		public const string ASSET_BUNDLE_CACHE_CLEARED = "assetbundle.cacheclear";
		public const string EDIT_START = "edit.start";
		public const string EDIT_MULTISTART = "edit.multistart";
		public const string APP_VIEW = "app.view";
		public const string APP_START = "app.start";
		public const string APP_TOOLTIP = "app.tooltip";
		public const string APP_DIALOG_CLOSE = "app.dialog.close";
		public const string PERFORMANCE_TRACK_PREFIX = "performance.track.";
		/// <summary>
		/// Built by constant concatenation at compile time, giving "performance.track.fps"; the
		/// boot time name below is formed the same way.
		/// </summary>
		public const string PERFORMANCE_TRACK_FPS = PERFORMANCE_TRACK_PREFIX+"fps";
		public const string PERFORMANCE_TRACK_BOOTTIME = PERFORMANCE_TRACK_PREFIX+"boottime";
		public const string EARLY_ACCESS_CODE_VIEW = "accesscode.view";
		public const string EARLY_ACCESS_CODE_ATTEMPT = "accesscode.attempt";
		public const string EARLY_ACCESS_CODE_FAIL = "accesscode.fail";
		public const string CONTEST_DECLARE = "contest.declare";
		public const string CONTEST_START = "contest.start";
		public const string CONTEST_STATE_CHANGE = "contest.state.change";
		public const string CONTEST_END = "contest.end";
		public const string TUTORIAL_ACTION = "tutorialgroup.action";
		public const string ALLIANCE_DONATE = "alliance.project.progress";
		public const string ALLIANCE_JOIN = "alliance.join";
		public const string ALLIANCE_CREATE = "alliance.create";
		public const string ALLIANCE_LEAVE = "alliance.leave";
		public const string ALLIANCE_PROJECT_COMPLETE = "alliance.project.complete";
		public const string ALLIANCE_ROLE_UPDATE = "alliance.role.update";
		public const string ALLIANCE_KICK = "alliance.kick";
		public const string FORCE_UPGRADE = "forceupgrade";
		public const string GC_LOGIN = "gamecenter.login";
		public const string IAP_BUY = "iap.buy";
		public const string IAP_CONSUME = "iap.consume";
		public const string COMMS_DISCONNECT = "comms.disconnect";
		public const string USER_FINGERPRINT_EVENT = "user_fingerprint";
		public const string RECEIVE_REWARD_EVENT = "reward.receive";
		public const string PROMO_CODE_SUCCESS = "promocode.success";
		public const string PROMO_CODE_FAIL = "promocode.fail";
		public const string APP_CRASH = "app.crash";

		public const string ADJUST_LAUNCH = "7ymehy";
		public const string ADJUST_LOGGED_IN = "nffqxp";
		public const string ADJUST_STRONGHOLD2 = "orv1d2";
		public const string ADJUST_STRONGHOLD3 = "5675bm";
		public const string ADJUST_STRONGHOLD4 = "v08ngd";
		public const string ADJUST_STRONGHOLD5 = "1y5hfq";
		public const string ADJUST_STRONGHOLD6 = "wo7hrx";
		public const string ADJUST_TUTORIAL_FINISH = "2oca42";
		public const string ADJUST_FIRST_PAYMENT = "xkulnv";
		public const string ADJUST_SALE = "gbptaa";
		public const string ADJUST_SALE_COUNT = "a471z7";
		public const string ADJUST_JOINED_KINGDOM = "6xqxbo";

		#region Facebook events
		public const string FACEBOOK_CREATED_KINGDOM = "CreatedAlliance";
		public const string FACEBOOK_JOINED_KINGDOM = "JoinedAlliance";
		public const string FACEBOOK_FIRST_PAYMENT = "FirstPayment";
		public const string FACEBOOK_PLAYER_LEVEL_PREFIX = "PlayerLevel";
		public const string FACEBOOK_CASTLE_LEVEL_PREFIX = "HeadquarterLevel";
		#endregion Facebook events

		public const string EXPIRE_DISPATCH_MISSION = "dispatch.expire";
		public const string SKIP_FINISH_DISPATCH_MISSION = "dispatch.skipfinish";
		public const string FINISH_DISPATCH_MISSION = "dispatch.finish";
		public const string DECLINE_DISPATCH_MISSION = "dispatch.decline";
		public const string CANCEL_DISPATCH_MISSION = "dispatch.cancel";
		public const string START_DISPATCH_MISSION = "dispatch.start";

		public const string PAY_TO_SKIP_MISSION_SLOT_COOLDOWN = "dispatch.skipcooldown";

		public const string TROOP_GAIN_XP = "troop.xp.gain";
		public const string TROOP_LEVEL_UP = "troop.level.up";
		public const string PLAYER_LEVEL_UP = "player.levelup";
	}
	#endregion -----------------------------------------------------------------

	#region -----------	Event Params ---------------------------------------- 
	/// <summary>
	/// Parameter keys placed into the event dictionaries. DoTrackEvent reads several of them by
	/// indexer for purchase events, so the spelling must match what callers insert.
	/// </summary>
	public class Params {
		public const string TRANS_ID = "transaction_id";
		public const string IG_ITEM = "ig_item";
		public const string IG_ITEM_GROUP = "ig_item_group";
		public const string IG_CURRENCY_TYPE_SPEND = "ig_currency_type_spend";
		public const string IG_CURRENCY_QUANTITY_SPEND = "ig_currency_quantity_spend";
		public const string IG_ITEM_QUANTITY = "ig_item_quantity";
		public const string IG_ITEM_CURRENCY_TYPE = "ig_item_currency_type";
		public const string IG_PROGRESS = "ig_progress";
		public const string CASTLE_LEVEL = "castle_level";
		public const string PLAYER_LEVEL = "player_level";
		public const string OFFENSIVE_SCORE = "offensive_score";
		public const string DEFENSIVE_SCORE = "defensive_score";
		public const string PLAYER_HONOUR = "player_honour";
		public const string PLAYER_NAME = "player_name";
		public const string PLAYER_ROLE = "player_role";
		public const string PLAYER_FACTION = "player_faction";
		
		public const string PLAYER_AB_GROUP1 = "player_ab_group1";
		public const string PLAYER_AB_GROUP2 = "player_ab_group2";
		public const string PLAYER_AB_GROUP3 = "player_ab_group3";
		public const string PLAYER_AB_GROUP4 = "player_ab_group4";
		public const string PLAYER_AB_NAME1 = "player_ab_name1";
		public const string PLAYER_AB_NAME2 = "player_ab_name2";
		public const string PLAYER_AB_NAME3 = "player_ab_name3";
		public const string PLAYER_AB_NAME4 = "player_ab_name4";

		public const string PLAYER_TUTORIAL_GROUP = "player_ab_tutorial";
		
		public const string IG_GOLD_BALANCE = "ig_energon_balance"; // legacy gold
		public const string IG_PREMIUM_BALANCE = "ig_cyber_coin_balance"; // legacy premium
		public const string IG_PLATINUM_BALANCE = "ig_ore_13_balance"; // lecacy platinum
        public const string IG_ONYX_BALANCE = "ig_loyalty_balance"; // legacy onyx
		/// <summary>
		/// AddStandardParams fills this key from ResourceType.Stones.
		/// </summary>
		public const string IG_TOKEN_BALANCE = "ig_fuel_balance"; // legacy token
		public const string IG_BUILDERS_AVAILABLE = "ig_builders_available";
		public const string IG_ALLOY_BALANCE = "ig_alloy_balance";
		public const string IG_SPARK_BALANCE = "ig_spark_balance";
		public const string IG_TIME_TAKEN = "ig_time_taken";
		public const string IG_TRAFFIC_SOURCE = "ig_traffic_source";
		public const string IG_GOLD_CAP = "ig_energon_cap";
		public const string IG_ALLOY_CAP = "ig_alloy_cap";
		public const string IG_SPARK_CAP = "ig_spark_cap";
		
		public const string IAP_BUNDLE_ID = "iap_bundle";
		public const string IAP_SKU = "iap_sku";
		public const string IAP_TIMELINE_ID = "iap_timeline";
		/// <summary>
		/// Carried as a string of whole cents. DoTrackEvent parses it as an int for Purchase and as
		/// a double divided by 100 for Iap, so "499" is reported as 499 cents and 4.99 USD.
		/// </summary>
		public const string IAP_USD_CENTS = "iap_usd_cents";
		public const string IAP_LOCAL_PAID = "iap_local_paid";
		public const string IAP_LOCAL_CURRENCY = "iap_local_currency";
		
		public const string APP_INSTALL_TS = "app_install_ts";
		public const string APP_VERSION = "app_version";
		public const string DVCE_TYPE = "dvce_type";
		public const string DVCE_PLATFORM = "dvce_platform";
		public const string DVCE_OS = "dvce_os";
		public const string DVCE_ID1 = "dvce_id1";
		public const string DVCE_LOCALE = "dvce_locale";
		public const string DVCE_MAX_TEXTURE = "prf_timing";
		public const string DVCE_SHADER_LEVEL = "dvce_shader_level";
		public const string DVCE_SYS_MEM = "dvce_system_memory";
		public const string DVCE_GRAPHICS_MEM = "dvce_graphics_memory";
		public const string DVCE_LANG = "dvce_language";
		public const string DVCE_UTC_OFFSET = "dvce_utc_offset_hours";
		
		public const string PV_SEQUENCE = "pv_node";
		public const string PV_BATTLEZONE = "pv_battlezone";
		public const string PV_BATTLE_DURATION = "pv_battle_duration";
		public const string PV_DEFENDER_TROOPS = "defender_troops";
		public const string PV_DEFENDER_ID = "pv_defender_id";
		public const string PV_DEFENDER_POWER = "pv_defender_power";
		public const string PV_DEFENDER_EFF_POWER = "pv_defender_eff_power";
		public const string PV_DEFENDER_SCORE = "pv_defender_score";
		public const string PV_DEFENDER_ROLE = "pv_defender_role";
		public const string PV_DEFENDER_RATING = "pv_defender_rating";
		public const string PV_ATTACK_RATING = "pv_attack_rating";
		public const string PV_ATTACK_POWER = "pv_attack_power";
		public const string PV_ATTACK_EFF_POWER = "pv_attack_eff_power";
		public const string PV_ATTACK_SCORE = "pv_attack_score";
		public const string PV_ATTACK_DEFENSIVE_POWER = "pv_attack_defensive_power";
		public const string PV_ATTACK_DEFENSIVE_RATING = "pv_attack_defensive_rating";
		public const string PV_ATTACK_DEFENSIVE_SCORE = "pv_attack_defensive_score";
		public const string PV_DIFFICULTY = "pv_power_mapping";
		public const string PV_DESIRED_DIFFICULTY = "pv_desired_difficulty";
		public const string PV_POWER = "pv_power";
		public const string PV_DEFENDER_ALLIANCE_ID = "pv_defender_alliance_id";
		public const string PV_DEFENDER_CASTLE_LEVEL = "pv_defender_castle_level";
		public const string PV_DAMAGE = "pv_damage";
		public const string PV_CASTLE_DESTROY = "pv_castle_destroy";
		public const string PV_TITAN = "pv_titan";
		public const string PV_HONOUR_CHANGE = "pv_honour_change";
		public const string PV_GHOST = "pv_ghost";
		public const string PV_QUEUE = "pv_queue";
		public const string PV_CONTEST_SEQUENCE = "pv_contest_sequence";
		public const string PV_DEFENDER_HONOUR = "pv_defender_honour";

		public const string APP_FUNNEL_PAGE = "app_funnel_page";

		public const string PERF_TIMING = "prf_timing";
		public const string PERF_HEAP_USED = "prf_heap_used";
		public const string PERF_TOTAL_RESERVED = "prf_total_reserved";
		public const string PERF_MONO_HEAP_USED = "prf_mono_heap_used";
		public const string PERF_MONO_HEAP_SIZE = "prf_mono_heap_size";
		public const string CMS_VERSION = "cms_version";
		
		// Contest params
		public const string PV_CONTEST = "pv_contest";
		public const string PV_CONTEST_TYPE = "pv_contest_type";
		public const string PV_CONTEST_PHASE = "pv_contest_phase";
		public const string PV_CONTEST_START_TIME = "pv_contest_start_ts";
		public const string PV_CONTEST_END_TIME = "pv_contest_end_ts";
		public const string PV_CONTEST_NODE = "pv_contest_sequence";
		public const string PV_CONTEST_SCORE = "pv_contest_score";
		public const string PV_CONTEST_RANK = "pv_contest_rank";
		public const string PV_CONTEST_TOTAL_NODES = "pv_contest_total_nodes";
		public const string PV_CONTEST_TOTAL_PLAYERS = "pv_contest_total_player";
		public const string PV_CONTEST_PHASE_SECONDS_REMAINING = "pv_contest_phase_time_remaining";
		public const string PV_CONTEST_LEAGUE_LEVEL = "pv_league_level";
		public const string PV_CONTEST_LEAGUE_ID = "pv_league_id";

		// alliance params
		public const string ALLIANCE_ID = "alliance_id";
		public const string ALLIANCE_LEVEL = "alliance_level";
		public const string ALLIANCE_NAME = "alliance_name";
		public const string ALLIANCE_PROJECT_ID = "alliance_project_id";
		public const string ALLIANCE_PROJECT_DONATION = "alliance_project_donation";
		public const string TARGET_CLIDE = "target_clide";
		public const string TARGET_NEW_ROLE = "target_new_role";
		public const string TARGET_OLD_ROLE = "target_old_role";

		public const string MEMORY_FREED = "prf_memory_freed";

		public const string USER_FINGERPRINT_ADVERTISING_ID_PARAM = "idfa";
		public const string USER_FINGERPRINT_ADVERTISING_TRACKING_LIMITED_PARAM = "ad_tracking_limited";
		public const string USER_FINGERPRINT_CINTA_PARAM = "cinta";
		public const string USER_FINGERPRINT_CLIDE_PARAM = "clide";
		public const string USER_FINGERPRINT_FACEBOOK_ID_PARAM = "facebook_id";
		public const string USER_FINGERPRINT_GOOGLE_ID_PARAM = "google_id";
		public const string USER_FINGERPRINT_GAME_CENTRE_ID_PARAM = "game_centre_id";
		public const string USER_FINGERPRINT_DEVICE_TOKEN_PARAM = "device_token";

		public const string MATERIAL_FIRE_BALANCE = "fire_balance";
		public const string MATERIAL_ICE_BALANCE = "ice_balance";
		public const string MATERIAL_LIGHTNING_BALANCE = "lightning_balance";
		public const string MATERIAL_NATURE_BALANCE = "nature_balance";
		public const string MATERIAL_DEATH_BALANCE = "death_balance";
		public const string MATERIAL_PURE_BALANCE = "pure_balance";

		public const string PUBLISHER_NAME = "publisher_name";
		public const string SUB_CAMPAIGN = "sub_campaign";

		// Adjust parameters
		public const string ADJUST_CLIDE = "user";
		public const string ADJUST_SALE_COUNT = "count";
		
		public const string DISPATCH_MISSION_SLOT_ID = "slot_id";
		public const string DISPATCH_MISSION_SPECIAL = "special_mission";
		public const string DISPATCH_MISSION_MISSION_ID = "mission_id";
		public const string DISPATCH_MISSION_ARCHETYPE_ID = "archetype_id";
		public const string DISPATCH_MISSION_TROOPS = "troops";
		public const string DISPATCH_MISSION_TROOPS_AUTO = "troops_auto";
	}
	#endregion

	#region -----------  Traffic sources ----------------------------------------
	public static class TrafficSource 
	{
		public const string SHOP = "shop";
		public const string HUD_BUTTON = "hud_button";
		public const string AUTOMATIC = "automatic";
	}

	#endregion ---

	/// <summary>
	/// Per-component SDK handle; every Swrve call in this class first checks its Initialised flag,
	/// except the purchase and event calls in DoTrackEvent, which are reached only after that
	/// check.
	/// </summary>
	private SwrveSDK SDK = new SwrveSDK();

	/// <summary>
	/// Seconds of accumulated frame time between flushes in SendLoop_Coroutine.
	/// </summary>
	private const int POSTING_INTERVAL_SECS = 10;
	/// <summary>
	/// Minimum gap between two UserUpdate calls made by SendUserProperties.
	/// </summary>
	private const int USER_PROPS_INTERVAL_MINS = 5;
	private const string ANALYTICS_LOG_FILENAME = "analytics.log";
	/// <summary>
	/// Cached component returned by GetInstance; static so every static entry point shares the same
	/// SDK state.
	/// </summary>
	private static Analytics instance;
	private bool LOG_ANALYTICS = false;
	/// <summary>
	/// Starts at MinValue so the first SendUserProperties call always sends, and each send then
	/// pushes it five minutes ahead.
	/// </summary>
	private DateTime nextUserPropsSendTime = DateTime.MinValue;

	//Check app quit is called to shut down Swrve
	public void OnApplicationQuit() {
		if (SDK.Initialised){
			SDK.OnSwrveDestroy();
		}
	}
	
	/// <summary>
	/// Forwards pause and resume to Swrve only once it is initialised. The Facebook reactivation on
	/// resume runs independently of the Swrve state.
	/// </summary>
	public void OnApplicationPause(bool pauseStatus){
		if(SDK.Initialised){
			if(pauseStatus){
				SDK.OnSwrvePause();
			} else {
				SDK.OnSwrveResume();
			}
		}
		#region Facebook events
		if (!pauseStatus) 
		{
			if (Facebook.Unity.FB.IsInitialized)
			{
				Facebook.Unity.FB.ActivateApp();
			}
		}
		#endregion Facebook events
	}
	/// <summary>
	/// Raises the destroy event.
	/// Just shuts down the SDK if it was initialised
	/// and also stops any running coroutines.
	/// </summary>
	public void OnDestroy(){
		if (SDK.Initialised){
			SDK.OnSwrveDestroy();
		}
		StopAllCoroutines();
	}

	/// <summary>
	/// Looks the component up on first use and caches it. Unity's overloaded null check also
	/// reports a destroyed component as null, so after the object is destroyed the next call
	/// fetches it again.
	/// </summary>
	private static Analytics GetInstance() {
		if( instance == null ) {
			instance = AppUtils.GetOrCreateStaticGameObject<Analytics>( "Analytics" );
		}
		
		return instance;
	}

	/// <summary>
	/// Convenience overload for one key and value; a fresh dictionary is built because
	/// AddStandardParams later adds keys to it.
	/// </summary>
	public static void TrackEvent( string eventName, string key, string value) {
		var instance = GetInstance();
		instance.DoTrackEvent( eventName, new Dictionary<string, string> {{key, value}});
	}

	/// <summary>
	/// A null dictionary is replaced because DoTrackEvent and AddStandardParams write into it. A
	/// caller's own dictionary is changed in place and gains the standard keys.
	/// </summary>
	public static void TrackEvent( string eventName, Dictionary<string, string> parameters = null ) {
		if (parameters == null) {
			parameters = new Dictionary<string, string>();
		}

		var instance = GetInstance();
		instance.DoTrackEvent( eventName, parameters );
	}

	/// <summary>
	/// Uses the indexer, so keys already present are overwritten rather than throwing. The UTC
	/// offset is written as fractional hours, for example "5.5" for +05:30 or "-8" for -08:00.
	/// </summary>
	public static void AddDeviceParams( Dictionary<string, string> parameters ) {
		parameters [Params.DVCE_TYPE] = WolfDevice.Model;
		parameters[Params.DVCE_PLATFORM] = GetPlatform();
		parameters[Params.DVCE_OS] = GetOS();
		parameters[Params.DVCE_LOCALE] = LocaleKeyMap.GetLocale();
		parameters[Params.DVCE_LANG] = Application.systemLanguage.ToString();
		parameters[Params.DVCE_ID1] = UniqueDevice.GetAdvertisingId();
		parameters[Params.DVCE_UTC_OFFSET] = (TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours).ToString();
	}

	/// <summary>
	/// EnsureInit runs first because DoTrackEvent drops events while the SDK is uninitialised;
	/// without it the APP_START event below would be lost.
	/// </summary>
	public static void StartSession() {
		GetInstance().EnsureInit();
		var version = PlayerPrefs.GetString("app_version");
		// GetString returns an empty string when the key is unset, so a first run and any version
		// change both take this branch. The install timestamp is therefore reset to the current
		// UTC time whenever the stored version differs.
		if (version == null ||  version != "0.15.0.7509") {
			PlayerPrefs.SetString("app_version", "0.15.0.7509");
			PlayerPrefs.SetString("app_install_ts", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"));
		}

		// Device details specific to the start event; AddDeviceParams then adds the common device
		// keys to the same dictionary.
		var parameters = new Dictionary<string, string>() {
			{Params.APP_VERSION, "0.15.0.7509"},
			{Params.IG_ITEM, WolfDevice.AndroidDesignName},
			{Params.DVCE_SHADER_LEVEL, SystemInfo.graphicsShaderLevel.ToString()},
			{Params.DVCE_SYS_MEM, SystemInfo.systemMemorySize.ToString()},
			{Params.DVCE_GRAPHICS_MEM, SystemInfo.graphicsMemorySize.ToString()}
		};
		AddDeviceParams(parameters);

		// Tutorial group is added here and again by AddStandardParams. The second Add throws
		// inside addParam and is swallowed, so the value set here is the one sent.
		if (Session.Exists && Session.HasProfile) {
			var profile = Session.Instance.Profile;
			parameters.Add(Params.PLAYER_TUTORIAL_GROUP, profile.Info.TutorialGroup.ToString());
			 parameters.Add(Params.PLAYER_NAME, profile.Name);
			if (profile.Alliance != null) {
				parameters.Add(Params.ALLIANCE_NAME, profile.Alliance.Name);
			}
		}

		//gl_max_texture_size
		var maxTextureSize = WolfDevice.GetMaxTextureSize();
		// A size of zero or below is treated as unknown, and the key is left out.
		if (maxTextureSize > 0) {
			parameters[Params.DVCE_MAX_TEXTURE] = maxTextureSize.ToString();
		}

		TrackEvent(Events.APP_START, parameters);

		#region Feature: User fingerprinting engaged
		// The fingerprint is sent after APP_START and only when the shared feature flag resolves
		// to true; an unset flag counts as false.
		if (ConfigUtils.Resolve(Config.Shared.feature.userFingerprinting, false)) {
			UserFingerPrintingUtils.SendFingerPrint();
		}
		#endregion
	}
	
	/// <summary>
	/// Reading the OS string is wrapped so that any exception yields "unknown" instead of breaking
	/// session start.
	/// </summary>
	public static string GetOS() {
		string osString;
		try {
			osString = SystemInfo.operatingSystem;
		}
		catch {
			osString = "unknown";
		}		
		
		return osString;
	}

	/// <summary>
	/// Returns the same constant whatever the runtime platform is.
	/// </summary>
	private static string GetPlatform() {
		return "android";
	}

	/// <summary>
	/// Adds each frame's delta time and flushes once the total passes the interval. Subtracting the
	/// interval instead of zeroing keeps the overshoot, so 10.03 seconds leaves 0.03 toward the
	/// next flush. The loop ends only when the coroutine is stopped, as in OnDestroy.
	/// </summary>
	private IEnumerator SendLoop_Coroutine() {
		var timer = 0.0f;
		while (true) {
			timer += Time.deltaTime;
			if (timer > POSTING_INTERVAL_SECS) {
				timer -= POSTING_INTERVAL_SECS;

				if (SDK.Initialised) {
					SDK.SendQueuedEvents();
				}
			}
			
			yield return null;
		}
	}

	//Call EnsureInit to initialise the Swrve SDK
	public void EnsureInit(  ) {
		// Does nothing without a Clide or once the SDK is initialised. Repeated calls therefore
		// start the send loop only once, and the Clide becomes the Swrve user id.
		if (!string.IsNullOrEmpty(Session.Instance.Profile.Clide) && !SDK.Initialised) {
			Logger.InfoCh("analytics","Init Swrve; GameID:", "YOUR_SWRVE_GAME_ID", ", userId: ", Session.Instance.Profile.Clide);

			var swrveConfig = new Swrve.SwrveConfig();
			swrveConfig.AppVersion = "0.15.0.7509";
			swrveConfig.AutoDownloadCampaignsAndResources = false; //[RIG-2459] don't download anything automatically really
			swrveConfig.PushNotificationEnabled = false; //[RIG-2459] disable push notifications for now
			swrveConfig.TalkEnabled = false;
			swrveConfig.UserId = Session.Instance.Profile.Clide;

			int gameId = 2543;
			int.TryParse("YOUR_SWRVE_GAME_ID", out gameId);
			SDK.Init(this, gameId, "YOUR_SWRVE_API_KEY", swrveConfig);
			SwrveLog.Verbose = false;
			// Started by method name, so renaming SendLoop_Coroutine without updating this string
			// silently stops the periodic flush.
			StartCoroutine("SendLoop_Coroutine");
			// Because nextUserPropsSendTime starts at MinValue, this first call pushes user
			// properties right after init.
			SendUserProperties();
		}
	}

	/// <summary>
	/// Each value is produced by a lambda that runs inside try. A null profile part, missing config
	/// or throwing getter therefore skips only that key. Null results are skipped too, and Add
	/// throws on a key already present, so values the caller set are kept.
	/// </summary>
	public void AddStandardParams(Dictionary<string, string> parameters) {
		Action<string, Func<object>> addParam = (paramName, f) => 
		{
			try
			{
				string paramValue = null;
				object value = f();
				if (value != null)
				{
					paramValue = value.ToString();
				}
				if (paramValue != null)
				{
					parameters.Add(paramName, paramValue);
				}
			}
			catch (Exception)
			{
			}
		};

		addParam(Params.CMS_VERSION, () =>  Config.Shared.version);
		
		addParam(Params.APP_INSTALL_TS, () => PlayerPrefs.GetString("app_install_ts"));
		var profile = Session.Instance.Profile;
		// Profile-derived keys are added only when both the profile and its World exist; otherwise
		// just the CMS version and install timestamp are sent.
		if( profile != null && profile.World != null) {
			addParam(Params.PLAYER_TUTORIAL_GROUP, () => profile.Info.TutorialGroup.ToString());
			var globals = Config.GameHandle.Config.globals;
			addParam(Params.PLAYER_AB_GROUP1, () => globals.abTestTrackerGroup1);
			addParam(Params.PLAYER_AB_GROUP2, () => globals.abTestTrackerGroup2);
			addParam(Params.PLAYER_AB_GROUP3, () => globals.abTestTrackerGroup3);
			addParam(Params.PLAYER_AB_GROUP4, () => globals.abTestTrackerGroup4);
			addParam(Params.PLAYER_AB_NAME1, () => globals.abTestTrackerName1);
			addParam(Params.PLAYER_AB_NAME2, () => globals.abTestTrackerName2);
			addParam(Params.PLAYER_AB_NAME3, () => globals.abTestTrackerName3);
			addParam(Params.PLAYER_AB_NAME4, () => globals.abTestTrackerName4);
			addParam(Params.PLAYER_HONOUR, () => profile.Resources.Get(ResourceType.Honour));
			addParam(Params.IG_GOLD_BALANCE, () => profile.Resources.Get(ResourceType.Gold));
			addParam(Params.IG_GOLD_CAP, () => profile.Resources.GetCap(ResourceType.Gold));
			addParam(Params.IG_PREMIUM_BALANCE, () => profile.Resources.Get(ResourceType.Premium));
			addParam(Params.IG_TOKEN_BALANCE, () => profile.Resources.Get(ResourceType.Stones));	
			addParam(Params.IG_PLATINUM_BALANCE, () => profile.Resources.Get(ResourceType.Platinum));
			addParam(Params.IG_ONYX_BALANCE, () => profile.Resources.Get(ResourceType.Onyx));
			addParam(Params.CASTLE_LEVEL, () => profile.World.DefensiveOwner.CastleLevel);
			addParam(Params.PLAYER_LEVEL, () => profile.Info.GetLevel());
			// Free builders over total, for example 3 builders with 1 in use gives "2/3".
			addParam(Params.IG_BUILDERS_AVAILABLE, () => (profile.EntitiesOwner.NumBuilders - profile.EntitiesOwner.NumBuildersInUse) + "/" + profile.EntitiesOwner.NumBuilders);
			addParam(Params.IG_ALLOY_BALANCE, () => profile.Resources.Get(ResourceType.Alloy));
			addParam(Params.IG_ALLOY_CAP, () => profile.Resources.GetCap(ResourceType.Alloy));
			addParam(Params.IG_SPARK_BALANCE, () => profile.Resources.Get(ResourceType.Spark));
			addParam(Params.IG_SPARK_CAP, () => profile.Resources.GetCap(ResourceType.Spark));

			addParam(Params.OFFENSIVE_SCORE, () => profile.Troops.OffensivePower);
			addParam(Params.DEFENSIVE_SCORE, () => profile.Troops.DefensivePower);
			if (profile.Faction != null) {
				// The faction id is resolved before the lambda, with "(null?)" sent when the
				// profile has a faction record but no faction definition.
				var factionId = "(null?)";
				if (profile.Faction.Faction != null) {
					factionId = profile.Faction.Faction.id;
				}
				addParam(Params.PLAYER_FACTION, () => factionId);
			}
			// Alliance id and level, and the role below, are sent only for players with an
			// alliance or membership, so events from players without one lack these keys.
			if (profile.Alliance != null) {
				addParam(Params.ALLIANCE_ID, () => profile.Alliance.Id);
				addParam(Params.ALLIANCE_LEVEL, () => profile.Alliance.Level);
			}
			if (profile.AllianceMembership != null) {
				addParam(Params.PLAYER_ROLE, () => profile.AllianceMembership.Role.id);
			}
		}

	}

	/// <summary>
	/// The feature flag is checked before logging, so with analytics off nothing is logged. With
	/// the flag on but the SDK uninitialised, the event is logged and then dropped.
	/// </summary>
	public void DoTrackEvent( string eventName, Dictionary<string, string> parameters ) {
		if(!GameFeatures.Instance.Features_Analytics){
			return;
		}
		Logger.InfoCh( "analytics", "Adding event " + eventName);
		if (!SDK.Initialised){
			return;
		}

		// Standard keys are added before the purchase branches, so those branches see the caller's
		// keys plus the profile values.
		AddStandardParams(parameters);

		// Callers of IG_BUY and IG_SKIP must supply item, spend currency type, spend quantity and
		// item quantity, the two quantities as integer strings. These lookups are not guarded, so
		// a missing key or non-numeric value throws out of DoTrackEvent before the named event is
		// sent.
		if( eventName == Events.IG_BUY || eventName == Events.IG_SKIP ) {
			//trackV2Iaps
			SDK.Purchase(parameters[Params.IG_ITEM], parameters[Params.IG_CURRENCY_TYPE_SPEND],
			             Convert.ToInt32(parameters[Params.IG_CURRENCY_QUANTITY_SPEND]), Convert.ToInt32(parameters[Params.IG_ITEM_QUANTITY]));
		} else if (eventName == Events.PVP_DEPLOY){
			// A deploy is reported as a purchase of exactly one item, costing the given spend
			// quantity.
			var amount = Convert.ToInt32(parameters[Params.IG_CURRENCY_QUANTITY_SPEND]);
			SDK.Purchase(parameters[Params.IG_ITEM], parameters[Params.IG_CURRENCY_TYPE_SPEND], amount, 1);
		} else if( eventName == Events.IAP_CONSUME ) {
			// Records the spend with "usd_cents" as the currency and then an IAP in dollars. "499"
			// becomes Purchase(sku, "usd_cents", 499, 1) and Iap(1, sku, 4.99, "USD").
			SDK.Purchase(parameters[Params.IAP_SKU], "usd_cents", Convert.ToInt32( parameters[Params.IAP_USD_CENTS] ), 1);
			// rounding usd cents, wild guess as to what swrve will use :S
			SDK.Iap(1, parameters[Params.IAP_SKU], Convert.ToDouble(parameters[Params.IAP_USD_CENTS]) / 100.0, "USD");
		}

		// Every event reaching this point is queued as a named event, including those that also
		// produced purchase records above.
		SDK.NamedEvent(eventName, parameters);
		// User properties ride along with events, but the time check inside SendUserProperties
		// keeps this to at most one update per five minutes.
		SendUserProperties();
	}
	
	/// <summary>
	/// Uses local DateTime.Now for the throttle. Both callers in this class reach it only after the
	/// SDK is initialised.
	/// </summary>
	public void SendUserProperties(){
		if(!GameFeatures.Instance.Features_Analytics){
			return;
		}
		if (DateTime.Now > nextUserPropsSendTime) {
			nextUserPropsSendTime = DateTime.Now.AddMinutes(USER_PROPS_INTERVAL_MINS);

			var parameters = new Dictionary<string, string>();
			AddStandardParams(parameters);
			SDK.UserUpdate(parameters);
		}
	}
	
	/// <summary>
	/// A token that arrives before the SDK is initialised is ignored, not stored for later.
	/// </summary>
	public static void RegisterDeviceToken(string deviceToken){
		var instance = GetInstance();
		if (!instance.SDK.Initialised){
			return;
		}
		instance.SDK.RegistrationIdReceived(deviceToken);
	}
	
	/// <summary>
	/// Null gives null. BuildingTemplate and its subclasses give "building", and any other template
	/// gives its runtime class name.
	/// </summary>
	public static string GetIGGroup(EntityTemplate template) {
		if (template == null) {
			return null;
		}
		else if (template is BuildingTemplate) {
			return "building";
		} else {
			return template.GetType().Name;
		}
	}

	// Wrapper for AdX in case we want to remove it in future or provide additional features (like iOS enable/disable)
	public static void AdxReportAppOpen(string clientID, string iTunesID) {
		if (IsAdxEnabled()) {
			AdXTracking.reportAppOpen(clientID, iTunesID);
		}
	}
	
	public static void AdxSendEvent(string clientID, string eventname, string valuestr, string currency) {		
		if (IsAdxEnabled()) {
			AdXTracking.SendAdXEvent(clientID, eventname, valuestr, currency);
		}
	}
	
	/// <summary>
	/// Returns true on every platform other than iPhone, and on iPhone while the shared config is
	/// not loaded. Otherwise the adxIos flag decides, defaulting to false.
	/// </summary>
	public static bool IsAdxEnabled() {
		if(Application.platform != RuntimePlatform.IPhonePlayer || Config.Shared == null){
			return true;
		}
		return ConfigUtils.Resolve(Config.Shared.feature.adxIos, false);
	}

	// ADJUST
	public static void AdjustInitialise(System.Action<ResponseData> callback = null) {
		if (IsAdjustEnabled()) {
			AppUtils.GetOrCreateStaticGameObject<Adjust>("Adjust");
			Adjust.setResponseDelegate(callback, "Adjust");
		}
	}
	
	/// <summary>
	/// Forwards to the dictionary overload with no parameters; that overload adds the user id.
	/// </summary>
	public static void AdjustTrackEvent (string eventToken, System.Action<ResponseData> callback = null) {
		if (IsAdjustEnabled()) {
			AdjustTrackEvent(eventToken, null, callback);
		}
	}
	
	/// <summary>
	/// Registers the callback before tracking. A supplied dictionary is changed in place by gaining
	/// the user key.
	/// </summary>
	public static void AdjustTrackEvent(string eventToken, Dictionary<string, string> parameters, System.Action<ResponseData> callback = null) {
		if (IsAdjustEnabled()) {
			Adjust.setResponseDelegate(callback, "Adjust");
			if (parameters == null) {
				parameters = new Dictionary<string, string>();
			}
			AppendCommonAdjustParameters(parameters);
			Adjust.trackEvent(eventToken, parameters);
		}
	}
	
	/// <summary>
	/// The amount is passed to Adjust as given; no cents-to-dollars conversion happens here, unlike
	/// the Swrve IAP path.
	/// </summary>
	public static void AdjustTrackRevenue(double usdCents, string eventToken = null) {
		if (IsAdjustEnabled()) {
			Adjust.trackRevenue(usdCents, eventToken, AppendCommonAdjustParameters(new Dictionary<string, string>()));
		}
	}

	/// <summary>
	/// Adds the Clide only when a profile exists and the key is absent. It returns the same
	/// dictionary so it can be used inline, as in AdjustTrackRevenue.
	/// </summary>
	public static Dictionary<string, string> AppendCommonAdjustParameters(Dictionary<string, string> parameters) {
		if (Session.HasProfile && !parameters.ContainsKey(Params.ADJUST_CLIDE)) {
			parameters.Add(Params.ADJUST_CLIDE, Session.Instance.Profile.Clide);
		}
		return parameters;
	}
	
	private static bool IsAdjustEnabled() {
		// An unset adjustTracking flag counts as disabled.
		return ConfigUtils.Resolve(Config.Features.adjustTracking, false);
	}
	
	/// <summary>
	/// Lists ids of troops with assignedBuildingId of 1 or more. Levels a (building 2), b (building
	/// 0) and c (building 1) give "[a, c]", and a null player or null level list gives "[]".
	/// </summary>
	public static string GetDefenderTroopsStringFromPlayerTO(PlayerTO player) {
		var troopList = new StringBuilder();
		troopList.Append("[");
		var first = true;
		if (player != null && player.troopLevels != null && player.troopLevels.levels != null) {
			foreach (var level in player.troopLevels.levels) {
				if (level != null && level.assignedBuildingId >= 1) {
					if (!first) {
						troopList.Append(", ");
					}
					troopList.Append(level.troopId);
					first = false;
				}
			}
		}
		troopList.Append("]");
		return troopList.ToString();
	}
	
	#region Facebook analytics wrappers (see the docs: https://developers.facebook.com/docs/unity/reference/current/FB.LogAppEvent)
	/// <summary>
	/// Parameters are copied into an object-valued dictionary for the Facebook call, and null stays
	/// null. valueToSum is logged with the "R" round-trip format. If Facebook is not initialised
	/// the event is logged and not sent or retried; it is logged as an error, or as info when comms
	/// are mocked.
	/// </summary>
	public static void TrackFBEvent(string eventName, Dictionary<string, string> eventParams = null, float? valueToSum = null) {
		if (Facebook.Unity.FB.IsInitialized) {
			Dictionary<string, object> logAppEventParams = null;
			if (eventParams != null) {
				logAppEventParams = eventParams.ToDictionary(x => x.Key, x => (object) x.Value);
			}
			string logMsg = "Facebook LogAppEvent " + eventName + (valueToSum.HasValue ? " valueToSum=" + valueToSum.Value.ToString("R") : string.Empty) + " params=" + JsonFx.Json.JsonWriter.Serialize(eventParams);
			Logger.InfoCh("analytics", logMsg);
			Facebook.Unity.FB.LogAppEvent(eventName, valueToSum, logAppEventParams);
		} else {
			if (!DeviceSettings.MockedComms) {
				Logger.ErrorCh("analytics", "Failed to track Facebook event LogAppEvent " + eventName + (valueToSum.HasValue ? " valueToSum=" + valueToSum.Value.ToString("R") : string.Empty) + " params=" + JsonFx.Json.JsonWriter.Serialize(eventParams));
			} else {
				Logger.InfoCh("analytics", "Not tracking Facebook event in offline mode LogAppEvent " + eventName + (valueToSum.HasValue ? " valueToSum=" + valueToSum.Value.ToString("R") : string.Empty) + " params=" + JsonFx.Json.JsonWriter.Serialize(eventParams));
			}
		}
	}
	
	/// <summary>
	/// Same flow as TrackFBEvent, but the currency is always "USD" and the amount is passed through
	/// unchanged.
	/// </summary>
	public static void TrackFBPurchase(float amount, Dictionary<string, string> eventParams = null) {
		if (Facebook.Unity.FB.IsInitialized) {
			Dictionary<string, object> logAppEventParams = null;
			if (eventParams != null) {
				logAppEventParams = eventParams.ToDictionary(x => x.Key, x => (object) x.Value);
			}
			string logMsg = "Facebook LogPurchase amount=" + amount.ToString("R") + " params=" + JsonFx.Json.JsonWriter.Serialize(eventParams);
			Logger.InfoCh("analytics", logMsg);
			Facebook.Unity.FB.LogPurchase(amount, "USD", logAppEventParams);
		} else {
			if (!DeviceSettings.MockedComms) {
				Logger.ErrorCh("analytics", "Failed to track Facebook event LogPurchase amount=" + amount.ToString("R") + " params=" + JsonFx.Json.JsonWriter.Serialize(eventParams));
			} else {
				Logger.InfoCh("analytics", "Not tracking Facebook event in offline mode LogPurchase amount=" + amount.ToString("R") + " params=" + JsonFx.Json.JsonWriter.Serialize(eventParams));
			}
		}
	}
	#endregion Facebook analytics wrappers
}
