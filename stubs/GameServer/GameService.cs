// Part of the stand-in for the game's server (see Server.cs): its game service, in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torvinex.network;
using com.torvinex.network.proto;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// The game service: a BatchReq is answered by a BatchResp with one WolfServiceResp per request,
	/// in order, each with the request's id and type, and the server time set. The player of the
	/// ticket is kept per clide: its first Sync makes a village from the game config's start level;
	/// every later request reports the resources and stats after its change, and its handler (one
	/// per request type, grouped by domain in the other files of this partial class) keeps what it
	/// changes and answers with a body computed from the kept state. Notifications made for a
	/// player go out with the next batch of that player.
	/// </summary>
	public partial class GameService
	{
		public class Player
		{
			public string clide;
			/// <summary>
			/// Null until the first Sync.
			/// </summary>
			public PlayerTO state;
			public readonly List<NotificationTO> notifications = new List<NotificationTO>();
			/// <summary>
			/// When its last batch came.
			/// </summary>
			public long lastSeen;
			public string deviceToken;
			/// <summary>
			/// The alliance it belongs to, or null.
			/// </summary>
			public string allianceId;
			public readonly List<BattleResultTO> attacks = new List<BattleResultTO>();
			public readonly List<BattleResultTO> defences = new List<BattleResultTO>();
			/// <summary>
			/// The battle it was last offered or started and has not saved.
			/// </summary>
			public PlayerToAttackTO activeAttack;
			/// <summary>
			/// Its own contests (personal tournament, elite mode); alliance contests are kept on
			/// the alliance.
			/// </summary>
			public readonly List<ContestTO> contests = new List<ContestTO>();
		}

		/// <summary>
		/// One request being answered.
		/// </summary>
		internal class Call
		{
			public Player player;
			public BatchReq batch;
			public WolfServiceReq req;
			public WolfServiceResp resp;

			public PlayerTO State { get { return player.state; } }

			/// <summary>
			/// The state can't satisfy the request: answered SERVER_ERROR with the reason.
			/// </summary>
			public void Fail(string message)
			{
				resp.status = RespStatus.SERVER_ERROR;
				resp.errorMessage = message;
			}
		}

		private delegate void Handler(Call call);

		internal static readonly Externalizer externalizer = new ProtobufExternalizer(new PersistenceSerializer());

		public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();
		private readonly Dictionary<ReqRepType, Handler> handlers = new Dictionary<ReqRepType, Handler>();
		private readonly UserService users;
		private readonly string configOption;
		private string configPath;
		private readonly Random random = new Random();
		private GameConfigTO config;
		/// <summary>
		/// The language and news configs beside the game config (langconfig.bytes,
		/// newsconfig.bytes), handed out at Sync like it; null where the file is missing.
		/// </summary>
		public com.torvinex.wolf.langconfig.LangConfigTO LangConfig;
		public com.torvinex.wolf.newsconfig.NewsConfigTO NewsConfig;
		/// <summary>
		/// A test's setting: how far the server's clock runs ahead of this machine's (in what it keeps
		/// and in the server time of its answers, which the client's clock follows).
		/// </summary>
		public long ClockAheadMs;
		private long lastTime;
		private int nextId;
		/// <summary>
		/// What a handler left for after the batch's answer: notifications that come as a push, with
		/// the player's next batch.
		/// </summary>
		private readonly List<Action> afterAnswer = new List<Action>();

		public GameService(UserService users, string configPath)
		{
			this.users = users;
			this.configOption = configPath;
			LoadConfig();
			On(ReqRepType.Poll, c => c.resp.poll = new RespPoll());
			RegisterPlayers();
			RegisterVillage();
			RegisterTroops();
			RegisterAlliances();
			RegisterDonations();
			RegisterChat();
			RegisterAllianceProjects();
			RegisterContests();
			RegisterLeaderboards();
			RegisterBattles();
			RegisterMissions();
			RegisterRewards();
			RegisterShop();
		}

		private void On(ReqRepType type, Handler handler)
		{
			handlers[type] = handler;
		}

		/// <summary>
		/// Which game config is in use, or why there is none.
		/// </summary>
		public string ConfigStatus
		{
			get
			{
				if (config != null)
				{
					return "game config " + configPath + " (version " + config.version + ")";
				}
				return "no game config at " + (configOption ?? "Resources/gameconfig.bytes")
					+ ": a new player's Sync is answered with an error until the file exists (give its path with --config PATH)";
			}
		}

		/// <summary>
		/// The config in use: the file's, or the one the admin service published.
		/// </summary>
		internal GameConfigTO Cfg
		{
			get { return LoadConfig() ?? new GameConfigTO(); }
			set { config = value; }
		}

		internal GlobalsTO Globals
		{
			get { return Cfg.globals ?? new GlobalsTO(); }
		}

		/// <summary>
		/// The kept player of a clide, made on first use.
		/// </summary>
		public Player GetPlayer(string clide)
		{
			Player player;
			if (!Players.TryGetValue(clide, out player))
			{
				player = new Player { clide = clide };
				Players[clide] = player;
			}
			return player;
		}

		/// <summary>
		/// A kept player that has synced, or null.
		/// </summary>
		internal Player FindPlayer(string clide)
		{
			Player player;
			return clide != null && Players.TryGetValue(clide, out player) && player.state != null ? player : null;
		}

		internal IEnumerable<Player> SyncedPlayers
		{
			get { return Players.Values.Where(p => p.state != null); }
		}

		internal byte[] Handle(ClientServerMessageHeader header, byte[] payload, out string line)
		{
			BatchReq batch = externalizer.Parse<BatchReq>(payload);
			BatchResp resp = new BatchResp { status = RespStatus.OK, serverTime = Now() };
			string ticket = !string.IsNullOrEmpty(batch.authenticationTicket) ? batch.authenticationTicket : header.authentication;
			string clide = users.ClideOfTicket(ticket);
			string types = string.Join(", ", batch.requests.Select(r => r.type.ToString()).ToArray());
			if (clide == null)
			{
				resp.status = RespStatus.NOT_AUTHORIZED;
				resp.errorMessage = "Unknown authentication ticket";
				line = "BatchReq #" + batch.id + " [" + types + "] -> NOT_AUTHORIZED (unknown ticket)";
				return externalizer.GetBytes(resp);
			}

			Player player = GetPlayer(clide);
			player.lastSeen = Now();
			List<string> notes = new List<string>();
			foreach (WolfServiceReq req in batch.requests)
			{
				WolfServiceResp answer = Answer(player, batch, req);
				resp.responses.Add(answer);
				if (answer.status != RespStatus.OK)
				{
					notes.Add(req.type + ": " + answer.status + " " + answer.errorMessage);
				}
			}

			// New notifications go out once: after the time the client has, or (at its first batch)
			// after the time of the last ones it was sent.
			long since = batch.lastNotificationsTime > 0 ? batch.lastNotificationsTime
				: (player.state != null ? player.state.profile.lastPollTime : 0);
			foreach (NotificationTO notification in player.notifications)
			{
				if (notification.timestamp > since)
				{
					resp.onlineNotifications.Add(notification);
					resp.lastNotificationTime = Math.Max(resp.lastNotificationTime, notification.timestamp);
				}
			}
			if (player.state != null && resp.lastNotificationTime > player.state.profile.lastPollTime)
			{
				player.state.profile.lastPollTime = resp.lastNotificationTime;
			}
			afterAnswer.ForEach(a => a());
			afterAnswer.Clear();

			line = "BatchReq #" + batch.id + " clide " + clide + " [" + types + "] -> " + resp.status
				+ (resp.onlineNotifications.Count > 0 ? ", " + resp.onlineNotifications.Count + " notifications" : "")
				+ (notes.Count > 0 ? " (" + string.Join("; ", notes.ToArray()) + ")" : "");
			return externalizer.GetBytes(resp);
		}

		private WolfServiceResp Answer(Player player, BatchReq batch, WolfServiceReq req)
		{
			WolfServiceResp resp = new WolfServiceResp { id = req.id, type = req.type, status = RespStatus.OK };
			if (req.type == ReqRepType.Sync)
			{
				Sync(player, batch, req, resp);
				return resp;
			}
			Call call = new Call { player = player, batch = batch, req = req, resp = resp };
			Handler handler;
			if (!handlers.TryGetValue(req.type, out handler))
			{
				call.Fail("The server does not answer " + req.type);
				return resp;
			}
			if (player.state == null)
			{
				call.Fail("No player yet: Sync first");
				return resp;
			}

			// Every request, audit or RPC, reports the state after its change; one refused changed
			// nothing, so the resources are as before it.
			Apply(player.state, req);
			handler(call);
			if (resp.status != RespStatus.OK)
			{
				req.preResources.ForEach(r => SetResource(player.state, r.type, r.amount));
			}
			return resp;
		}

		private void Sync(Player player, BatchReq batch, WolfServiceReq req, WolfServiceResp resp)
		{
			GameConfigTO cfg = LoadConfig();
			if (player.state == null)
			{
				string error = null;
				player.state = cfg != null ? NewPlayer(player.clide, req.reqSync, cfg, out error) : null;
				if (player.state == null)
				{
					resp.status = RespStatus.SERVER_ERROR;
					resp.errorMessage = cfg == null ? ConfigStatus : error;
					return;
				}
			}
			PlayerTO state = player.state;
			state.profile.lastLoginTimestamp = Now();
			state.profile.debug = users.DebugPlayers;
			if (req.reqSync != null && !string.IsNullOrEmpty(req.reqSync.countryCode))
			{
				state.profileExtra.country = req.reqSync.countryCode;
			}
			FillAlliance(player);
			RefreshMissionSlots(player);
			RespSync sync = new RespSync
			{
				player = state,
				gameConfig = cfg != null && cfg.version != batch.cmsVersion ? cfg : null,
				langConfig = LangConfig != null && LangConfig.version != batch.cmsLangVersion ? LangConfig : null,
				newsConfig = NewsConfig != null && NewsConfig.version != batch.cmsNewsVersion ? NewsConfig : null,
				activeAttack = player.activeAttack,
				shieldExpiry = 0
			};
			sync.attackLog.AddRange(player.attacks.Skip(Math.Max(0, player.attacks.Count - 20)));
			sync.contest.AddRange(ContestsOf(player));
			// What was sent before is history; what came since the last sent is missed.
			foreach (NotificationTO notification in player.notifications)
			{
				if (notification.timestamp > state.profile.lastPollTime)
				{
					sync.missedNotifications.Add(notification);
				}
				else
				{
					sync.historicNotifications.Add(notification);
				}
			}
			resp.respSync = sync;
		}

		/// <summary>
		/// A player at the start: the village of the config's "start-N-a" campaign level (N the
		/// tutorial group, or the Sync's override when that level exists), the seeded resources, a
		/// random faction and its seeded troops.
		/// </summary>
		private PlayerTO NewPlayer(string clide, ReqSync reqSync, GameConfigTO cfg, out string error)
		{
			GlobalsTO globals = cfg.globals ?? new GlobalsTO();
			int tutorialGroup = (int)globals.abTestTrackerTutorialGroup;
			if (reqSync != null && reqSync.overrideTutorialGroup > 0 && cfg.campaignLevels.Exists(l => l.id == "start-" + reqSync.overrideTutorialGroup + "-a"))
			{
				tutorialGroup = reqSync.overrideTutorialGroup;
			}
			string levelId = "start-" + tutorialGroup + "-a";
			CampaignLevelTO level = cfg.campaignLevels.Find(l => l.id == levelId);
			if (level == null || level.layout == null)
			{
				error = "the game config has no campaign level " + levelId + " with a village layout";
				return null;
			}
			error = null;

			long now = Now();
			ProfileTO profile = new ProfileTO { clide = clide, registrationTimestamp = now, lastLoginTimestamp = now, level = 1 };
			AddResource(profile, ResourceType.Gold, globals.seededGold);
			AddResource(profile, ResourceType.Platinum, globals.seededPlatinum);
			AddResource(profile, ResourceType.Premium, globals.seededPremium);
			AddResource(profile, ResourceType.Stones, globals.seededStones);
			AddResource(profile, ResourceType.Honour, globals.seededHonour);
			AddResource(profile, ResourceType.Alloy, globals.seededAlloy);
			AddResource(profile, ResourceType.Spark, globals.seededSpark);

			PlayerTO player = new PlayerTO
			{
				profile = profile,
				villageLayout = Copy(level.layout),
				profileExtra = new ProfileExtraTO
				{
					tutorialGroup = tutorialGroup,
					freeBattleStoneTopups = globals.initialFreeBattleStoneTopups,
					// The change the client spends on the player's first name.
					nameChangesAvailable = 1
				},
				troopLevels = new TroopLevelsTO()
			};
			if (cfg.factionConfigs.Count > 0)
			{
				FactionConfigTO faction = cfg.factionConfigs[random.Next(cfg.factionConfigs.Count)];
				profile.faction = faction.id;
				SeedTroops(player, faction);
			}
			return player;
		}

		private static void AddResource(ProfileTO profile, ResourceType type, int amount)
		{
			profile.resources.Add(new ResourceTO { type = type, amount = amount });
		}

		/// <summary>
		/// Takes the state a request reports: the resources after its change and the stats it
		/// updated.
		/// </summary>
		private static void Apply(PlayerTO state, WolfServiceReq req)
		{
			foreach (ResourceTO resource in req.postResources)
			{
				SetResource(state, resource.type, resource.amount);
			}
			foreach (StatTO stat in req.updatedStates)
			{
				state.stats.RemoveAll(s => s.id == stat.id);
				state.stats.Add(stat);
			}
		}

		internal static int GetResource(PlayerTO state, ResourceType type)
		{
			ResourceTO kept = state.profile.resources.Find(r => r.type == type);
			return kept != null ? kept.amount : 0;
		}

		internal static void SetResource(PlayerTO state, ResourceType type, int amount)
		{
			ResourceTO kept = state.profile.resources.Find(r => r.type == type);
			if (kept != null)
			{
				kept.amount = amount;
			}
			else
			{
				state.profile.resources.Add(new ResourceTO { type = type, amount = amount });
			}
		}

		/// <summary>
		/// How much of a resource the request gained (negative: spent), from its pre and post
		/// resources.
		/// </summary>
		internal static int Gained(WolfServiceReq req, ResourceType type)
		{
			ResourceTO pre = req.preResources.Find(r => r.type == type);
			ResourceTO post = req.postResources.Find(r => r.type == type);
			return (post != null ? post.amount : 0) - (pre != null ? pre.amount : 0);
		}

		/// <summary>
		/// Queues a notification for the player's next batch, with a new id and a time after every
		/// earlier one.
		/// </summary>
		internal NotificationTO Notify(Player player, NotificationTO notification)
		{
			notification.id = NewId("n");
			notification.timestamp = NextTime();
			player.notifications.Add(notification);
			return notification;
		}

		/// <summary>
		/// Each of the players gets its own copy (its own id), made by the function.
		/// </summary>
		internal void NotifyAll(IEnumerable<Player> players, Func<NotificationTO> make)
		{
			foreach (Player player in players.ToList())
			{
				Notify(player, make());
			}
		}

		internal string NewId(string prefix)
		{
			return prefix + "-" + (++nextId) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// The current time, but always after the last one handed out, so notifications are
		/// ordered and each is sent once.
		/// </summary>
		internal long NextTime()
		{
			lastTime = Math.Max(lastTime + 1, Now());
			return lastTime;
		}

		/// <summary>
		/// A deep copy through the serializer, so what is handed out or kept apart is not shared.
		/// </summary>
		internal static T Copy<T>(T value) where T : class
		{
			return value == null ? null : externalizer.Parse<T>(externalizer.GetBytes(value));
		}

		private GameConfigTO LoadConfig()
		{
			if (config == null)
			{
				// Looked for again while missing: the file may be written while the server runs.
				string path = configOption ?? FindDefaultConfig();
				if (path != null && File.Exists(path))
				{
					config = externalizer.Parse<GameConfigTO>(File.ReadAllBytes(path));
					configPath = path;
					LangConfig = LoadBeside<com.torvinex.wolf.langconfig.LangConfigTO>(path, "langconfig.bytes");
					NewsConfig = LoadBeside<com.torvinex.wolf.newsconfig.NewsConfigTO>(path, "newsconfig.bytes");
				}
			}
			return config;
		}

		private static T LoadBeside<T>(string configPath, string name) where T : class
		{
			string path = Path.Combine(Path.GetDirectoryName(configPath), name);
			return File.Exists(path) ? externalizer.Parse<T>(File.ReadAllBytes(path)) : null;
		}

		/// <summary>
		/// Resources/gameconfig.bytes in the working folder or in the program's folder or above it
		/// (the repository when run from its build output).
		/// </summary>
		private static string FindDefaultConfig()
		{
			string relative = Path.Combine("Resources", "gameconfig.bytes");
			if (File.Exists(relative))
			{
				return Path.GetFullPath(relative);
			}
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				string candidate = Path.Combine(dir.FullName, relative);
				if (File.Exists(candidate))
				{
					return candidate;
				}
			}
			return null;
		}

		internal long Now()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ClockAheadMs;
		}
	}
}
