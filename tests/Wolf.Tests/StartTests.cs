using System;
using System.IO;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The offline start as the player runs it: scene "Main" with the game's Main component, mocked
/// comms, the engine stand-in's frame loop, the game config from Resources/gameconfig.bytes.
/// </summary>
[Collection("Engine")]
public class StartTests
{
	const int MaxFrames = 600;

	[Fact]
	public void OfflineStartReachesTheHomeVillageSeededFromTheConfig()
	{
		StartMainOffline();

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
			StartMainOffline(new GameConfig(broken));

			ErrorIncident incident = null;
			RunFramesUntil(() =>
			{
				incident = incident ?? App.Instance.Errors.Incident;
				return incident != null && UnityEngine.Object.FindObjectsOfType<BasicDialog>().Length > 0;
			});

			Assert.Contains("Conflicting entity index", incident.GetLogString());
			Assert.False(WorldView.IsReady());
		}
		finally
		{
			Config.GameHandle.Set(config);
		}
	}

	/// <summary>What the player does for "--mocked": a fresh data folder, then scene "Main".</summary>
	static void StartMainOffline(GameConfig config = null)
	{
		PlayerLoop.PersistentDataPath = Path.Combine(Path.GetTempPath(), "wolf-start-test-" + Guid.NewGuid().ToString("N"));
		PlayerLoop.Reset();
		if (config != null) Config.GameHandle.Set(config);
		PlayerPrefs.SetInt("OfflineMode", 1);
		PlayerLoop.RegisterScene("Main", () => new GameObject("Main").AddComponent<Main>());
		PlayerLoop.RegisterScene("Blank", () => { });
		PlayerLoop.RegisterPrefab("TileWorldRunner", typeof(WorldView));
		PlayerLoop.LoadScene("Main");
	}

	static void RunFramesUntil(Func<bool> done)
	{
		for (int frame = 0; !done(); frame++)
		{
			Assert.True(frame < MaxFrames, "not reached within " + MaxFrames + " frames");
			PlayerLoop.Tick();
		}
	}
}
