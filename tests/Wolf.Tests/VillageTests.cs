/*
 * Drives the village through the running client loop, either offline or against a GameServer
 * started for the test. It acts only through HUD messages, UI taps and touches on the world, then
 * checks the client's entities and the layout the server keeps for the one player. Online waits go
 * through RunUntil, which advances frames at the server's pace, because server state changes only
 * once requests arrive. Tests that swap the config or the clock put back the shared GameConfig and
 * time offset in finally blocks, since the Engine collection's later tests reuse them.
 */
using System;
using System.IO;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The village jobs as the player does them: the HUD's and panels' buttons, touches and drags on
/// the world, online against the server stand-in (what it keeps) and offline; then the rules they
/// rest on.
/// </summary>
[Collection("Engine")]
public class VillageTests
{
	const string HudPath = "/RootUI/HUD/canvas-hud(Clone)";

	// One test a job.

	[Fact]
	public void BuyFromTheShopPlacesTheBuildingInEditModeAndTheServerKeepsItBeingBuilt()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			// Online without data, StartHome also names the new player before the village loads.
			StartHome(false);

			Buy("gold-mine-1");

			// The starting village already holds one gold mine, so two kept mines show the
			// purchase reached the server.
			RunUntil(() => Kept(server).Count(e => e.entityId == "gold-mine-1") == 2);
			// The starting mine has Id 2; the other one is the mine just bought.
			TileEntity bought = Buildings("gold-mine-1").Single(e => e.Id != 2);
			Assert.True(bought.Building.BeingBuilt);
			Assert.Equal("gold-mine-1", Kept(server).Single(e => e.id == bought.Id).building.upgradeTargetId);
			// 1000 is the starting gold, less the 150 this mine costs.
			Assert.Equal(1000 - 150, Session.Instance.Profile.Resources.Get(ResourceType.Gold));
			WorldEditor editor = TileWorld.Primary.Editor;
			Assert.True(editor.EditMode);
			// The bought building comes in selected, in edit mode, before it is confirmed.
			Assert.Same(bought.Selectable, editor.Selections.Single());

			// SendMessage calls the HUD's handler by name, as its button would.
			Hud.SendMessage("EndEditModeClicked");

			Assert.False(editor.EditMode);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void UpgradeFromTheContextPanelThenPayToSkipShowsTheNewLevelTheServerKeeps()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			TileEntity castle = Buildings("castle-1").Single();

			Touch(castle);
			CanvasContextUpgrade panel = Panel<CanvasContextUpgrade>();
			Assert.Equal("Upgrade to level 2", ButtonText(panel));
			UICamera.Tap(Button(panel));
			// The first tap starts the upgrade. Once the server keeps castle-2 as the target, the
			// same button skips the work with premium.
			RunUntil(() => Kept(server).Single(e => e.id == castle.Id).building.upgradeTargetId == "castle-2");
			UICamera.Tap(Button(panel));

			RunUntil(() => Kept(server).Single(e => e.id == castle.Id).entityId == "castle-2");
			Assert.Equal(2, Buildings("castle-2").Single().TemplateAsBuilding.level);
			Assert.Empty(Buildings("castle-1"));
			// Premium starts at 250, so any drop shows the skip was paid.
			Assert.True(Session.Instance.Profile.Resources.Get(ResourceType.Premium) < 250);
			RunUntil(() => Shown<UpgradedBuildingDialog>());
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void TheContextPanelShowsTheBuildingsDescriptionAndStatsInWordsNotKeys()
	{
		// Offline, the village comes from the local profile and no server is involved.
		StartHome(true);

		Touch(Buildings("castle-1").Single());

		CanvasContextUpgrade panel = Panel<CanvasContextUpgrade>();
		Assert.Equal("The heart of your village.", panel.ItemDescLabel.text);
		Assert.Equal("Upgrade time: 10m", panel.TimeToComplete.text);
		// Only active bars count; the panel holds bars a castle does not use.
		Assert.Equal(new[] { "Health", "Storage", "Shuttle slots" }, panel.StatBars.Where(s => s.gameObject.activeSelf).Select(s => s.Title));
	}

	[Fact]
	public void RemovingTheRockFinishesOnItsOwnWhenItsTimeIsUp()
	{
		// Kept so the finally block can restore the shared config for later tests.
		GameConfig original = Config.Shared;
		// A one-second removal lets the rock finish while the test waits.
		GameConfigTO config = ConfigWith(c => c.buildings.Single(b => b.id == "rock-1").entity.upgradeSecs = 1);
		// The server is handed the same changed config, as a file, so its timing agrees with the
		// client's.
		using (GameServer.Server server = StartTests.StartServer(Write(config)))
		{
			try
			{
				StartHome(false, new GameConfig(config));
				TileEntity rock = Buildings("rock-1").Single();

				Touch(rock);
				CanvasContextUpgrade panel = Panel<CanvasContextUpgrade>();
				Assert.Equal("Remove", ButtonText(panel));
				UICamera.Tap(Button(panel));

				// Nothing is touched after the tap, so the rock has to finish and be removed on
				// its own.
				RunUntil(() => !Kept(server).Any(e => e.entityId == "rock-1"));
				Assert.True(rock.IsRemoved);
				// Removing the rock costs 50 of the 1000 starting gold.
				Assert.Equal(1000 - 50, Session.Instance.Profile.Resources.Get(ResourceType.Gold));
				Assert.Null(App.Instance.Errors.Incident);
			}
			finally
			{
				Config.GameHandle.Set(original);
			}
		}
	}

	[Fact]
	public void EditModeDragMovesABuildingAndTheLayoutIsKeptAfterARestart()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			TileEntity mine = Buildings("gold-mine-1").Single();

			// Moving needs edit mode, and the touch selects the mine before the drag.
			Hud.SendMessage("StartEditModeClicked");
			Touch(mine);
			Drag(mine, 12, 22);
			// The server's x reaching 12 shows the move was sent.
			RunUntil(() => Kept(server).Single(e => e.id == mine.Id).x == 12);
			Hud.SendMessage("EndEditModeClicked");
			Assert.False(TileWorld.Primary.Editor.EditMode);

			// The data folder survives Shutdown, so the restart reads the same local state and
			// logs in as the same account.
			string data = PlayerLoop.PersistentDataPath;
			PlayerLoop.Shutdown();
			StartHome(false, null, data);

			Assert.Equal(new Vector3(12, 22, 0), TopLeft(Buildings("gold-mine-1").Single()));
			// A single account shows the restart logged back in instead of registering again.
			Assert.Single(server.Users.Accounts);
		}
	}

	[Fact]
	public void HarvestingTheGoldMineAndTheBattleStonesOnline()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			TileEntity mine = Buildings("gold-mine-1").Single();
			// Two stones spent an hour ago (as in a battle): two recharge periods have passed.
			profile.Resources.Set(ResourceType.Stones, 3);
			// The time is in milliseconds: 2 × 1800 × 1000 = 3,600,000 ms is one hour, or two
			// periods of 1800 s.
			profile.profileExtraTo.stonesHarvestTime = ServerTime.Instance.GetCurrentTimeLong() - 2 * 1800 * 1000L;

			Touch(mine);

			// The touch harvests 500 gold on top of the 1000 start.
			Assert.Equal(1000 + 500, profile.Resources.Get(ResourceType.Gold));
			RunUntil(() => Kept(server).Single(e => e.id == mine.Id).building.lastHarvestTime > 0
				&& server.Game.Players.Values.Single().state.profileExtra.stonesHarvestTime > 0);
			// The 3 stones plus one per elapsed period: 3 + 2 = 5.
			Assert.Equal(5, profile.Resources.Get(ResourceType.Stones));
			// Just after harvesting, the mine has nothing left to collect.
			Assert.False(mine.FindComponent<ResourceHarvestEntity>().CanHarvest());
		}
	}

	[Fact]
	public void ShortOfGoldTheRequirementDialogBuysTheRestWithPremium()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			// 100 gold against the mine's 150 leaves it 50 short.
			profile.Resources.Set(ResourceType.Gold, 100);

			Buy("gold-mine-1");
			RequirementDialog dialog = UnityEngine.Object.FindObjectsOfType<RequirementDialog>().Single();
			// While the dialog is open nothing is placed; its call-to-action button carries the
			// purchase on.
			Assert.Single(Buildings("gold-mine-1"));
			dialog.SendMessage("CTAClicked");

			RunUntil(() => Kept(server).Count(e => e.entityId == "gold-mine-1") == 2);
			Assert.Equal(0, profile.Resources.Get(ResourceType.Gold));
			// All 100 gold is spent, and the missing 50 is bought with premium at the price
			// ResourceCost gives.
			Assert.Equal(250 - ResourceCost.GetCostToBuyResource(ResourceType.Gold, 50), profile.Resources.Get(ResourceType.Premium));
		}
	}

	[Fact]
	public void ChargeTheWarDrumAndSwitchTheBannersVariant()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			TileEntity drum = Buildings("war-drum-1").Single();
			TileEntity banner = Buildings("banner-1").Single();

			Touch(drum);
			Panel<CanvasCtxChargable>().SendMessage("BoostClicked");
			RunUntil(() => Kept(server).Single(e => e.id == drum.Id).building.charges == 1);
			Assert.Equal(1, drum.FindComponent<EntityBuildingCharges>().Charges);
			// The drum's one charge cost 100 gold.
			Assert.Equal(1000 - 100, Session.Instance.Profile.Resources.Get(ResourceType.Gold));

			Touch(banner);
			Assert.Equal("Blue Banner", banner.VariantName);
			Panel<CanvasContextUpgrade>().SwitchVariantButtonClicked();
			RunUntil(() => Shown<VariantSelectionDialog>());
			UICamera.Tap(GameObject.Find("/RootUI/HUD/variant-selection-dialog(Clone)/Grid/VariantButtonPrefab(Clone)"));

			// Tapping the dialog's first variant button switches the banner from Blue to Red.
			RunUntil(() => Kept(server).Single(e => e.id == banner.Id).building.variant == "Red Banner");
			Assert.Equal("Red Banner", banner.VariantName);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void TheTutorialOfGroupOneRunsOnTheHomeVillage()
	{
		StartHome(true);

		RunUntil(() => Prompted("Clear the rock to make room: tap it, then Remove.") && Shown<ActionHighlightOverlay>());
		TileEntity rock = Buildings("rock-1").Single();
		// The two commands are enqueued directly, not through the panel, to clear the rock so the
		// tutorial moves to its next step.
		comms.StartUpgradeBuildingCommand.CreateAndEnqueue(rock.Building, null);
		comms.PayToSkipBuildingWorkCommand.Enqueue(rock.Building);

		RunUntil(() => Shown<ActionDemonstrateDrag>() && Prompted("Arrange your village: press Edit and drag a building to a new place."));
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void OfflineTheVillageIsKeptInMyProfileAcrossStarts()
	{
		StartHome(true);
		TileEntity castle = Buildings("castle-1").Single();
		TileEntity mine = Buildings("gold-mine-1").Single();
		Touch(castle);
		// One tap starts castle-1 toward castle-2 without finishing it, so after the restart it
		// must still show that target.
		UICamera.Tap(Button(Panel<CanvasContextUpgrade>()));
		Hud.SendMessage("StartEditModeClicked");
		Touch(mine);
		Drag(mine, 12, 22);
		Hud.SendMessage("EndEditModeClicked");

		string data = PlayerLoop.PersistentDataPath;
		PlayerLoop.Shutdown();
		StartHome(true, null, data);

		// Exactly one profile file under the data folder holds the offline state.
		Assert.True(Directory.GetFiles(data, "MyProfile.bytes", SearchOption.AllDirectories).Length == 1);
		Assert.Equal("castle-2", Buildings("castle-1").Single().Building.UpgradeTarget.id);
		Assert.Equal(new Vector3(12, 22, 0), TopLeft(Buildings("gold-mine-1").Single()));
		// The upgrade's spending is kept too: gold reads 0 after the restart.
		Assert.Equal(0, Session.Instance.Profile.Resources.Get(ResourceType.Gold));
	}

	// The rules the jobs rest on.

	public static TheoryData<string, string, Action<UserProfile>> UnmetPurchases => new TheoryData<string, string, Action<UserProfile>>
	{
		{ "too little gold", "gold-mine-1", p => p.Resources.Set(ResourceType.Gold, 100) },
		{ "too little premium", "builder-hut-1", p => p.Resources.Set(ResourceType.Premium, 240) },
		{ "a busy builder", "gold-mine-1", p => comms.StartUpgradeBuildingCommand.CreateAndEnqueue(Buildings("castle-1").Single().Building, Config.Shared.GetBuildingById("castle-2")) },
	};

	/// <summary>
	/// Each case names why the purchase fails, the building to buy, and a set-up that makes it
	/// fail; the third keeps a builder busy with a castle upgrade.
	/// </summary>
	[Theory]
	[MemberData(nameof(UnmetPurchases))]
	public void APurchaseThatCannotBeMetOpensTheRequirementDialogAndBuildsNothing(string why, string building, Action<UserProfile> setUp)
	{
		StartHome(true);
		UserProfile profile = Session.Instance.Profile;
		setUp(profile);
		// Counting buildings before and after also catches a building placed in edit mode.
		int before = TileWorld.Primary.Entities.Entities.Count(e => e.TemplateAsBuilding != null);

		Buy(building);

		Assert.True(Shown<RequirementDialog>(), why);
		Assert.Equal(before, TileWorld.Primary.Entities.Entities.Count(e => e.TemplateAsBuilding != null));
		Assert.False(TileWorld.Primary.Editor.EditMode);
	}

	[Fact]
	public void AMoveOntoAnotherBuildingIsRefusedAndNothingIsSent()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			TileEntity mine = Buildings("gold-mine-1").Single();
			TileEntity castle = Buildings("castle-1").Single();

			Hud.SendMessage("StartEditModeClicked");
			Touch(mine);
			// The target is the castle's own top-left tile, so the mine would overlap it.
			Drag(mine, (int)TopLeft(castle).x, (int)TopLeft(castle).y);
			// Sixty frames at server pace give any wrongly sent move time to reach the server
			// before the check.
			Frames(60, StartTests.ServerFrameMs);

			// The mine stays at its starting (16, 22) on both the client and the server.
			Assert.Equal(new Vector3(16, 22, 0), TopLeft(mine));
			Assert.Equal(16, Kept(server).Single(e => e.id == mine.Id).x);
			Assert.False(TileWorld.Primary.Editor.Moving);
		}
	}

	[Fact]
	public void TheUpgradeButtonRemovesAnObstacleAndIsDisabledAtTheTopLevel()
	{
		StartHome(true);

		Touch(Buildings("rock-1").Single());
		CanvasContextUpgrade panel = Panel<CanvasContextUpgrade>();
		Assert.Equal("Remove", ButtonText(panel));
		Assert.True(panel.UpgradeButton.MultiButton.InternalButton.Enabled);

		Touch(Buildings("castle-1").Single());
		UICamera.Tap(Button(panel));
		// Offline, the upgrade starts at once; a few frames let the button turn into Finish.
		Frames(3);
		Assert.Equal("Finish", ButtonText(panel));
		UICamera.Tap(Button(panel));
		Frames(30);
		// Dialogs shown for the upgrade are closed so the next touch reaches the world.
		foreach (UpgradedBuildingDialog dialog in UnityEngine.Object.FindObjectsOfType<UpgradedBuildingDialog>()) dialog.Close();
		Frames(30);
		Touch(Buildings("castle-2").Single());
		panel = Panel<CanvasContextUpgrade>();

		// castle-2 is the top level here, so the button is disabled.
		Assert.Equal("Max level", ButtonText(panel));
		Assert.False(panel.UpgradeButton.MultiButton.InternalButton.Enabled);
		UICamera.Tap(Button(panel));
		// A tap on the disabled button starts no work.
		Assert.False(Buildings("castle-2").Single().Building.WorkInProgress);
	}

	[Fact]
	public void WorkFinishesByATouchOnlyOnceItsTimeIsUpAndANewMineProducesFromThen()
	{
		GameConfig original = Config.Shared;
		// An hour of building means the mine cannot finish by itself during the test.
		GameConfigTO config = ConfigWith(c => c.buildings.Single(b => b.id == "gold-mine-1").entity.upgradeSecs = 60 * 60);
		// The clock offset is saved because the debug time skip below changes it.
		long offset = ServerTime.Instance.serverTimeMsOffset;
		try
		{
			StartHome(true, new GameConfig(config));
			Buy("gold-mine-1");
			Hud.SendMessage("EndEditModeClicked");
			TileEntity bought = Buildings("gold-mine-1").Single(e => e.Id != 2);

			// Touched before its hour is up, the mine keeps working.
			Touch(bought);
			Assert.True(bought.Building.WorkInProgress);
			// Its hour passes on the clock, as the debug console's time skip moves it on mocked comms.
			ServerTime.Instance.AddDebugMinutes(60);
			Touch(bought);

			Assert.False(bought.Building.WorkInProgress);
			Assert.False(bought.Building.BeingBuilt);
			ResourceHarvestEntity harvest = bought.FindComponent<ResourceHarvestEntity>();
			// Production counts from the finish, so just after it less than 5 has built up and
			// nothing can be harvested.
			Assert.True(harvest.GetResourceAmountForTime(ServerTime.Instance.GetCurrentTime()) < 5);
			Assert.False(harvest.CanHarvest());
		}
		finally
		{
			ServerTime.Instance.serverTimeMsOffset = offset;
			Config.GameHandle.Set(original);
		}
	}

	// Helpers.

	static CanvasHud Hud
	{
		get { return (CanvasHud)WorldView.Current.HudUi; }
	}

	static void StartHome(bool offline, GameConfig config = null, string data = null)
	{
		StartTests.StartMain(offline, config, data);
		if (!offline && data == null) StartTests.NameTheNewPlayer();
		// The home is ready once the world view, its HUD and the session context all are.
		RunUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null && Session.Instance.Context.IsContextValid());
	}

	/// <summary>Frames at the pace of play, so the server's answers and the clock move as in play.</summary>
	static void RunUntil(Func<bool> done)
	{
		StartTests.RunFramesUntil(done, StartTests.ServerFrameMs);
	}

	/// <param name="msPerFrame">Real time a frame takes (where a request the client would send must
	/// have had the time to reach the server).</param>
	static void Frames(int count, int msPerFrame = 0)
	{
		int frame = 0;
		// The counter is compared before it is incremented, so the check first holds on its
		// count+1-th call.
		StartTests.RunFramesUntil(() => frame++ == count, msPerFrame);
	}

	static System.Collections.Generic.IEnumerable<TileEntity> Buildings(string id)
	{
		// ToList takes a snapshot, so later additions or removals do not change the result;
		// removed entities are left out.
		return TileWorld.Primary.Entities.Entities.Where(e => !e.IsRemoved && e.TemplateAsBuilding != null && e.TemplateAsBuilding.id == id).ToList();
	}

	static Vector3 TopLeft(TileEntity entity)
	{
		return entity.Position.TopLeft;
	}

	static System.Collections.Generic.List<LayoutEntityTO> Kept(GameServer.Server server)
	{
		// The test server holds a single player, and this is that player's kept layout.
		return server.Game.Players.Values.Single().state.villageLayout.entities.ToList();
	}

	static bool Shown<T>() where T : UnityEngine.Object
	{
		return UnityEngine.Object.FindObjectsOfType<T>().Length > 0;
	}

	/// <summary>The tutorial's prompt shows the text (typed in by its typewriter).</summary>
	static bool Prompted(string text)
	{
		return UnityEngine.Object.FindObjectsOfType<ActionPromptOverlay>().Any(p => p.GetComponentsInChildren<UILabel>().Any(l => l.text == text));
	}

	/// <summary>The open panel of the HUD's context menu.</summary>
	static T Panel<T>() where T : CanvasContextBase
	{
		return Hud.ContextMenu.GetComponentsInChildren<T>().Single();
	}

	static string ButtonText(CanvasContextUpgrade panel)
	{
		return panel.UpgradeButton.MultiButton.InternalButton.InternalLabel.text;
	}

	/// <summary>The panel's upgrade button, where a touch reaches it.</summary>
	static GameObject Button(CanvasContextUpgrade panel)
	{
		return panel.UpgradeButton.MultiButton.InternalButton.gameObject;
	}

	/// <summary>A finger on the building where the world camera shows it.</summary>
	static void Touch(TileEntity entity)
	{
		// The touch aims at the model of the first view that shows the entity.
		GameObject view = UnityEngine.Object.FindObjectsOfType<EntityView>().First(v => v.Entity == entity).ModelGameObject;
		Touchscreen.Touch(Touchscreen.ScreenPoint(view));
		// Waits for the touch to end, then gives the game three frames to react.
		StartTests.RunFramesUntil(() => !Touchscreen.Busy);
		Frames(3);
	}

	/// <summary>A finger from the building to where its top left would be at the tile.</summary>
	static void Drag(TileEntity entity, int x, int y)
	{
		GameObject view = UnityEngine.Object.FindObjectsOfType<EntityView>().First(v => v.Entity == entity).ModelGameObject;
		Vector3 from = TopLeft(entity);
		Camera camera = WorldView.Current.Camera.theCamera;
		Vector2 start = Touchscreen.ScreenPoint(view);
		Vector3 startGround = WorldView.Current.GetGroundPointFromScreen(start);
		// The ground point under the finger moves by the tile distance from the top left to (x,
		// y), so the top left lands on (x, y) wherever the finger grabbed. For example, (16, 22)
		// to (12, 22) moves the ground point by (-4, 0).
		Vector3 end = camera.WorldToScreenPoint(TileViewUtils.ModelToView(startGround + new Vector3(x - from.x, y - from.y, 0)));
		Touchscreen.Drag(start, new Vector2(end.x, end.y));
		StartTests.RunFramesUntil(() => !Touchscreen.Busy);
		Frames(3);
	}

	/// <summary>Opens the shop's buildings and taps the building's item.</summary>
	static void Buy(string building)
	{
		Hud.SendMessage("OpenShop");
		// The shop opens over several frames, so the test waits for its buildings category to
		// appear.
		RunUntil(() => GameObject.Find("/RootUI/HUD/ShopDialog(Clone)/Grid/CategoryPrefab(Clone)/buildings") != null);
		UICamera.Tap(GameObject.Find("/RootUI/HUD/ShopDialog(Clone)/Grid/CategoryPrefab(Clone)/buildings"));
		RunUntil(() => UnityEngine.Object.FindObjectsOfType<ShopCategoryDialogItem>().Any(i => i.transform.Find(building) != null));
		UICamera.Tap(UnityEngine.Object.FindObjectsOfType<ShopCategoryDialogItem>().First(i => i.transform.Find(building) != null).transform.Find(building).gameObject);
		// Ten frames for the item's tap to place the building or open a dialog.
		Frames(10);
	}

	static GameConfigTO ConfigWith(Action<GameConfigTO> change)
	{
		// Deep-copying leaves the shared config untouched while the copy is changed.
		GameConfigTO config = ProtoBuf.Serializer.DeepClone(Config.Shared.gameConfigTO);
		change(config);
		return config;
	}

	/// <summary>The config as a file the server stand-in hands out.</summary>
	static string Write(GameConfigTO config)
	{
		// A fresh name each call keeps repeated runs from sharing a file.
		string path = Path.Combine(Path.GetTempPath(), "wolf-village-test-" + Guid.NewGuid().ToString("N") + ".bytes");
		using (FileStream file = File.Create(path))
		{
			// Written with PersistenceSerializer, the model the client reads configs with.
			new PersistenceSerializer().Serialize(file, config);
		}
		return path;
	}
}
