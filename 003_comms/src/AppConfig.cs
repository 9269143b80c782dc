/*
 * Holds build-wide constants and a table of named server environments, each giving a network host,
 * port, SSL flag, logging environment and group. The static constructor fills the table before
 * AppConfig is first used. Selected reads the stored environment name from EnvironmentPrefs and
 * returns its entry; an unknown name is replaced with the default one, which is also saved back.
 * Each EnvConfig takes its defaults from its own constructor, and InitEnvConfigs then overrides
 * them for each environment.
 */
using comms;
using com.torvinex.network;
using System.Collections.Generic;

public static class AppConfig {
	public const string APP_VERSION                 = "0.15.0.7509";

	public const string DEFAULT_ENVIRONMENT         = "ptr";
	/// <summary>
	/// Unlike its neighbours this is a mutable static field, so it can be changed at run time.
	/// </summary>
	public static bool ASSET_BUNDLES                = true;

	public const string OBB_PATH                    = "http://assets.trex.example/obb/main.1015007509.com.example.game.obb";
	public const string GOOGLE_PLAY_PUBLIC_KEY      = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

	public const string ADX_CLIENT_ID               = "YOUR_ADX_CLIENT_ID";
	public const string GOOGLE_CONVERSION_TRACKING_CODE = "YOUR_GOOGLE_CONVERSION_TRACKING_CODE";

	public const string ADJUST_APP_TOKEN			= "YOUR_ADJUST_APP_TOKEN";
	public const bool ADJUST_DEBUG		        	= true;

	public const string SWRVE_GAME_ID				= "YOUR_SWRVE_GAME_ID";
	public const string SWRVE_API_KEY				= "YOUR_SWRVE_API_KEY";
	public const bool SWRVE_ENABLED					= true;

	public static Dictionary<string, EnvConfig> envConfigs = new Dictionary<string, EnvConfig>();


	public static bool REQUIRE_ACCESS_CODE {
		get {
			return false;
		}
	}

	public static string DEVICE_TYPE {
		get { return "android-enterprise"; }
	}

	/// <summary>
	/// Runs before any non-const static member is first used, so envConfigs is already filled when
	/// Selected is called; reading the consts does not trigger it.
	/// </summary>
	static AppConfig() {
		InitEnvConfigs();
	}
	
	/// <summary>
	/// For example, a stored name "foo" has no entry, so "ptr" is saved and its entry returned;
	/// because of this fallback the indexer below never misses.
	/// </summary>
	public static EnvConfig Selected() {
		string env = EnvironmentPrefs.environment;
		if (!envConfigs.ContainsKey(env)) {
			EnvironmentPrefs.environment = env = DEFAULT_ENVIRONMENT;
		}
		return envConfigs[env];
	}

	/// <summary>
	/// Clearing first means a repeat call also drops any entries other code added to the public
	/// dictionary; the indexer assignments alone would only overwrite the named keys.
	/// </summary>
	public static void InitEnvConfigs() {
		envConfigs.Clear();

		// The only entry without SSL and the only one that overrides logstashHost; every other
		// entry keeps the constructor's logstash host.
		var local = envConfigs["local"] = new EnvConfig();
		local.networkConfig.host = "localhost";
		local.networkConfig.port = 8000;
		local.networkConfig.useSsl = false;
		local.logstashHost = "localhost";
		local.logEnv = "int";
		local.group = "test";

		var int_ = envConfigs["int"] = new EnvConfig();
		int_.networkConfig.host = "gateway.int.trex.example";
		int_.networkConfig.port = 443;
		int_.networkConfig.useSsl = true;
		int_.logEnv = "int";
		int_.group = "test";

		var staging = envConfigs["staging"] = new EnvConfig();
		staging.networkConfig.host = "gateway.staging.trex.example";
		staging.networkConfig.port = 443;
		staging.networkConfig.useSsl = true;
		staging.logEnv = "staging";
		staging.group = "test";

		// Same gateway as staging, told apart only by its logEnv.
		var staging64 = envConfigs["staging64"] = new EnvConfig();
		staging64.networkConfig.host = "gateway.staging.trex.example";
		staging64.networkConfig.port = 443;
		staging64.networkConfig.useSsl = true;
		staging64.logEnv = "staging64";
		staging64.group = "test";
		
		var qa = envConfigs["qa"] = new EnvConfig();
		qa.networkConfig.host = "gateway.qa.trex.example";
		qa.networkConfig.port = 443;
		qa.networkConfig.useSsl = true;
		qa.logEnv = "qa";
		qa.group = "test";

		// Key, host and logEnv differ here: the host and logEnv use "review", not "etest".
		var etest = envConfigs["etest"] = new EnvConfig();
		etest.networkConfig.host = "gateway.review.trex.example";
		etest.networkConfig.port = 443;
		etest.networkConfig.useSsl = true;
		etest.logEnv = "review";
		etest.group = "test";

		var usertest = envConfigs["usertest"] = new EnvConfig();
		usertest.networkConfig.host = "gateway.usertest.trex.example";
		usertest.networkConfig.port = 443;
		usertest.networkConfig.useSsl = true;
		usertest.logEnv = "usertest";
		usertest.group = "test";

		var stable = envConfigs["stable"] = new EnvConfig();
		stable.networkConfig.host = "gateway.stable.trex.example";
		stable.networkConfig.port = 443;
		stable.networkConfig.useSsl = true;
		stable.logEnv = "stable";
		stable.group = "test";

		var external = envConfigs["external"] = new EnvConfig();
		external.networkConfig.host = "gateway.external.trex.example";
		external.networkConfig.port = 443;
		external.networkConfig.useSsl = true;
		external.logEnv = "external";
		external.group = "test";

		// Keyed by DEFAULT_ENVIRONMENT so Selected's fallback always finds an entry. It is the
		// only entry in group "alpha"; no entry keeps the constructor's "live".
		var ptr = envConfigs[DEFAULT_ENVIRONMENT] = new EnvConfig();
		ptr.networkConfig.host = "gateway.ptr.trex.example";
		ptr.networkConfig.port = 443;
		ptr.networkConfig.useSsl = true;
		ptr.logEnv = DEFAULT_ENVIRONMENT;
		ptr.group = "alpha";
	}

	public class EnvConfig {
		public NetworkConfiguration networkConfig;
		public string group;
		public string logEnv;
		/// <summary>
		/// Where LogstashLogger sends its reports.
		/// </summary>
		public string logstashHost;
		/// <summary>
		/// Every entry keeps the constructor's 9999, since none sets this.
		/// </summary>
		public int logstashPort;

		public EnvConfig() {
			this.networkConfig = new NetworkConfiguration();
			this.networkConfig.logger = new NetworkLogger();
			this.group = "live";
			this.logEnv = "int";
			this.logstashHost = "client-logstash.example";
			this.logstashPort = 9999;
			// Reads Config.Shared while the entry is built, so the game config must be reachable
			// when AppConfig is first used.
			networkConfig.retryCount = Config.Shared.globals.networkRetryCount;
			networkConfig.retryWaitTime = Config.Shared.globals.networkRetryWaitTime;
		}
	}
}
