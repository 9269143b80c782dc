using System;
using System.IO;
using System.Linq;
using System.Threading;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The start as the player runs it: scene "Main" with the game's Main component, the engine
/// stand-in's frame loop, the game config from Resources/gameconfig.bytes; offline with mocked
/// comms, or online against the game server stand-in on a free loopback port.
/// </summary>
[Collection("Engine")]
public class StartTests
{
	const int MaxFrames = 600;
	/// <summary>A frame's time at 30 frames a second, so the server's answers come as in play.</summary>
	internal const int ServerFrameMs = 33;

	[Fact]
	public void OfflineStartReachesTheHomeVillageSeededFromTheConfig()
	{
		StartMain(true);

		RunFramesUntil(() => WorldView.IsReady());

		UserProfile profile = Session.Instance.Profile;
		Assert.Same(profile.World, TileWorld.Primary);
		Assert.Same(TileWorld.Primary, WorldView.Current.World);
		Globals globals = Config.Shared.globals;
		Assert.Equal(globals.seededGold, profile.Resources.Get(ResourceType.Gold));
		Assert.Equal(globals.seededPremium, profile.Resources.Get(ResourceType.Premium));
		Assert.Equal(globals.seededStones, profile.Resources.Get(ResourceType.Stones));
		VillageLayoutTO start = Config.Shared.GetCampaignLevelById(Config.GetDefaultVillageId()).layout.villageLayoutTO;
		Assert.Equal(start.entities.Select(e => e.entityId).OrderBy(id => id),
			profile.World.Entities.Entities.Where(e => e.TemplateAsBuilding != null).Select(e => e.TemplateAsBuilding.id).OrderBy(id => id));
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void TouchIsOffWhileTheTripToTheHomeVillageFadesInAndBackOnOnceItIsReached()
	{
		StartMain(true);

		RunFramesUntil(() => Session.Exists && Session.Instance.Scenes.Travelling);
		Assert.False(RootUI.Instance.TouchControlsEnabled);

		RunFramesUntil(() => WorldView.IsReady() && !Session.Instance.Scenes.Travelling);
		Assert.True(RootUI.Instance.TouchControlsEnabled);
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void ErrorWhileBuildingTheStartVillageEndsInTheErrorIncidentNotTheHomeVillage()
	{
		GameConfig config = Config.Shared;
		GameConfigTO broken = ProtoBuf.Serializer.DeepClone(config.gameConfigTO);
		// Two buildings of the start layout under one entity index: the code logs it as an error.
		foreach (LayoutEntityTO entity in broken.campaignLevels.Single(l => l.id == Config.GetDefaultVillageId()).layout.entities)
		{
			entity.id = 1;
		}
		try
		{
			StartMain(true, new GameConfig(broken));

			ErrorIncident incident = RunFramesUntilTheErrorDialog();

			Assert.Contains("Conflicting entity index", incident.GetLogString());
			Assert.False(WorldView.IsReady());
		}
		finally
		{
			Config.GameHandle.Set(config);
		}
	}

	[Fact]
	public void OnlineStartReachesTheHomeVillageWithTheServersPlayer()
	{
		using (GameServer.Server server = StartServer())
		{
			StartMain(false);

			RunFramesUntil(() => WorldView.IsReady(), ServerFrameMs);

			UserProfile profile = Session.Instance.Profile;
			Assert.Same(profile.World, TileWorld.Primary);
			Assert.Same(TileWorld.Primary, WorldView.Current.World);
			string clide = server.Users.Accounts.Single().clide;
			Assert.Equal(clide, profile.Clide);
			PlayerTO kept = server.Game.Players[clide].state;
			Assert.Equal(kept.villageLayout.entities.Select(e => e.entityId).OrderBy(id => id),
				profile.World.Entities.Entities.Where(e => e.TemplateAsBuilding != null).Select(e => e.TemplateAsBuilding.id).OrderBy(id => id));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void SyncAnsweredWithAnErrorEndsInTheErrorIncidentNotTheHomeVillage()
	{
		// The server's config lacks the start campaign level: it answers a new player's Sync with
		// an error.
		GameConfigTO config = ProtoBuf.Serializer.DeepClone(Config.Shared.gameConfigTO);
		config.campaignLevels.RemoveAll(l => l.id == Config.GetDefaultVillageId());
		string path = Path.Combine(Path.GetTempPath(), "wolf-start-test-" + Guid.NewGuid().ToString("N") + ".bytes");
		using (FileStream file = File.Create(path))
		{
			new PersistenceSerializer().Serialize(file, config);
		}
		using (StartServer(path))
		{
			StartMain(false);

			ErrorIncident incident = RunFramesUntilTheErrorDialog(ServerFrameMs);

			Assert.Contains("Sync.status was not ok", incident.GetLogString());
			Assert.False(WorldView.IsReady());
		}
	}

	[Fact]
	public void LoginAnsweredWithAnErrorEndsInTheErrorIncidentNotTheHomeVillage()
	{
		using (GameServer.Server server = StartServer())
		{
			server.Users.LoginErrorStatus = com.torvinex.rpc.userservice.RespStatus.NOT_AUTHORISED;
			StartMain(false);

			ErrorIncident incident = RunFramesUntilTheErrorDialog(ServerFrameMs);

			Assert.Contains("Could not connect to server", incident.GetLogString());
			Assert.Empty(server.Game.Players);
			Assert.False(WorldView.IsReady());
		}
	}

	/// <summary>The server stand-in on a free loopback port, which the "local" environment names.</summary>
	internal static GameServer.Server StartServer(string configPath = null)
	{
		GameServer.Server server = new GameServer.Server(configPath);
		server.Log = TextWriter.Null;
		server.Start(0);
		server.StartLogstash(0);
		AppConfig.EnvConfig local = AppConfig.envConfigs["local"];
		local.networkConfig.port = server.Port;
		local.logstashPort = server.LogstashPort;
		return server;
	}

	/// <summary>What the player does: a fresh data folder, then scene "Main"; offline as with
	/// "--mocked", else online to the "local" environment as with "--env local"; with a data
	/// folder, the player started again on it.</summary>
	internal static void StartMain(bool offline, GameConfig config = null, string dataPath = null)
	{
		PlayerLoop.PersistentDataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "wolf-start-test-" + Guid.NewGuid().ToString("N"));
		PlayerLoop.Reset();
		Time.fixedDeltaTime = 1f / 15f; // the project's fixed step, as the player sets it
		if (config != null) Config.GameHandle.Set(config);
		PlayerPrefs.SetInt("OfflineMode", offline ? 1 : 0);
		if (!offline) EnvironmentPrefs.environment = "local";
		PlayerLoop.RegisterScene("Main", () => new GameObject("Main").AddComponent<Main>());
		PlayerLoop.RegisterScene("Blank", () => { });
		Program.PlaceAllianceParts();
		PlayerLoop.RegisterPrefab("TileWorldRunner", typeof(WorldView));
		// What the player names the other build prefabs as carrying.
		PlayerLoop.RegisterPrefab("canvas-hud", typeof(CanvasHud), typeof(NewsFeedButtonContainer));
		Program.PlaceHudParts();
		PlayerLoop.RegisterPrefab("settings-dialog", typeof(SettingsDialog), typeof(AccountSettings));
		PlayerLoop.RegisterPrefab("redeem-promo-code-dialog", typeof(PromoCodeEntryDialog));
		PlayerLoop.RegisterPrefab("faction-select-dialog", typeof(FactionSelectDialog));
		PlayerLoop.RegisterPrefab("TroopSelectDialog/troopSelector/DraggableTroopPrefab", typeof(ShuttleDraggableTroop));
		Program.PlaceInventoryParts();
		// The world camera as the player places it (the prefab's art is missing).
		Camera worldCamera = ((GameObject)Resources.Load("TileWorldRunner")).GetComponent<WorldView>().Camera.theCamera;
		worldCamera.tag = "MainCamera";
		worldCamera.transform.position = new Vector3(24f, 40f, -20.6f);
		worldCamera.transform.eulerAngles = new Vector3(42f, 0f, 0f);
		PlayerLoop.LoadScene("Main");
	}

	/// <summary>Online, a new player is first asked for its name: names it as the player would
	/// (types it, confirms, closes the dialogs that follow) and runs until the server (if given) keeps it.</summary>
	internal static void NameTheNewPlayer(GameServer.Server server = null, string name = "Wolfhold")
	{
		NamePlayerDialog naming = null;
		RunFramesUntil(() => (naming = UnityEngine.Object.FindObjectsOfType<NamePlayerDialog>().FirstOrDefault()) != null, ServerFrameMs);
		naming.input.Type(name);
		naming.ConfirmClicked();
		GameObject close = null;
		RunFramesUntil(() => (close = GameObject.Find("/RootUI/HUD/postNamingDialog(Clone)/Dialog/InternalCloseButton")) != null, ServerFrameMs);
		for (int frame = 0; frame < 30; frame++) PlayerLoop.Tick(); // the dialog opens before it takes taps
		UICamera.Tap(close);
		RunFramesUntil(() => GameObject.Find("/RootUI/HUD/canvas-hud(Clone)") != null && (server == null ? Session.Instance.Profile.Name == name
			: server.Game.Players[Session.Instance.Profile.Clide].state.profile.name == name), ServerFrameMs);
	}

	/// <param name="msPerFrame">Real time a frame takes, while a server answers on its own threads.</param>
	internal static void RunFramesUntil(Func<bool> done, int msPerFrame = 0)
	{
		for (int frame = 0; !done(); frame++)
		{
			Assert.True(frame < MaxFrames, "not reached within " + MaxFrames + " frames");
			PlayerLoop.Tick();
			if (msPerFrame > 0) Thread.Sleep(msPerFrame);
		}
	}

	/// <summary>Runs until an error incident is raised and its dialog is shown; returns the incident.</summary>
	static ErrorIncident RunFramesUntilTheErrorDialog(int msPerFrame = 0)
	{
		ErrorIncident incident = null;
		RunFramesUntil(() =>
		{
			incident = incident ?? App.Instance.Errors.Incident;
			return incident != null && UnityEngine.Object.FindObjectsOfType<BasicDialog>().Length > 0;
		}, msPerFrame);
		return incident;
	}
}
