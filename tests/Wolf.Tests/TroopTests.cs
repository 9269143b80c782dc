using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The troop jobs and dispatch missions, online against the server stand-in, driven as the player's
/// lines drive them (the HUD's, dialogs' and context panel's methods, taps on buttons); then the
/// rules and error paths they rest on.
/// </summary>
[Collection("Engine")]
public class TroopTests
{
	const string Hud = "/RootUI/HUD/canvas-hud(Clone)";
	const string TeamScreen = "/RootUI/HUD/spaceship-dialog(Clone)";
	const string Armoury = "/RootUI/HUD/armoury-dialog(Clone)";
	const string WorkshopPanel = Hud + "/CanvasUI/ContextMenuPrefab(Clone)/panelHolder/BlacksmithContextPrefab(Clone)";
	const string OutpostOverlay = "/RootUI/WorldViewOverlay/troop-outpost-overlay-ui(Clone)";
	const string Toast = Hud + "/CanvasUI/playerHudPrefab(Clone)/DispatchMissionToaster/dispatch-mission-notification(Clone)";
	const string MissionItem = "/RootUI/HUD/dispatch-mission-dialog(Clone)/dispatchGrid/dispatch-mission-item(Clone)";
	const string MissionTroops = "/RootUI/HUD/select-dispatch-mission-troops-dialog(Clone)";
	const string QuestList = "/RootUI/HUD/dispatch-mission-dialog(Clone)/achievementGrid";

	#region Jobs

	[Fact]
	public void TeamScreenListsThePlayersTroopsWithTheirLevelsAndATroopsDetail()
	{
		using (Online game = new Online())
		{
			string path = game.OwnTemplate().upgradePath.id;

			Send(Hud, "ShowSpaceShip");
			RunUntil(() => Find(TeamScreen + "/currentLevelNumber") != null && UnityEngine.Object.FindObjectsOfType<CharacterSelectorItem>().Length > 0);

			// The seeded troop at level 1; the locked one (level 0) is not listed.
			Assert.Equal(new[] { path }, UnityEngine.Object.FindObjectsOfType<CharacterSelectorItem>().Where(i => i.UpgradePath != null).Select(i => i.UpgradePath.id).Distinct());
			Assert.Equal("Lv 1", Label(TeamScreen + "/currentLevelNumber"));
			Assert.Equal("Lv 2", Label(TeamScreen + "/nextLevelNumber"));

			Send(TeamScreen, "TroopViewTapped");
			RunUntil(() => UnityEngine.Object.FindObjectsOfType<CharacterDetailDialog>().Length > 0);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TeamScreenKeepsItsOpenTabForATroopWithoutATechniqueAndLeavesTheTechniqueTab()
	{
		using (Online game = new Online())
		{
			// The workshop's training unlocks the archer, which has no technique.
			game.UnlockTheLockedTroop();

			Send(Hud, "ShowSpaceShip");
			CharacterSelectorItem own = null, archer = null;
			RunUntil(() => (own = UnityEngine.Object.FindObjectsOfType<CharacterSelectorItem>().FirstOrDefault(i => i.UpgradePath == game.OwnTemplate().upgradePath)) != null
				&& (archer = UnityEngine.Object.FindObjectsOfType<CharacterSelectorItem>().FirstOrDefault(i => i.UpgradePath == TroopUtils.GetTemplate(game.LockedLevel()).upgradePath)) != null);

			// The bio tab stays open on the archer.
			Transform team = Find(TeamScreen).transform;
			Send(TeamScreen, "BioTabClicked");
			UICamera.Tap(archer.gameObject);
			Assert.True(team.Find("bioContainer").gameObject.activeSelf);
			Assert.False(team.Find("troopContainer").gameObject.activeSelf);

			// The technique tab, open on the own troop, gives way to the troop tab on the archer.
			UICamera.Tap(own.gameObject);
			Send(TeamScreen, "TechniqueTabClicked");
			UICamera.Tap(archer.gameObject);
			Assert.False(team.Find("techniqueContainer").gameObject.activeSelf);
			Assert.True(team.Find("troopContainer").gameObject.activeSelf);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void InstantUpgradeLevelsTheTroopUpWithItsExperienceAndPlatinum()
	{
		using (Online game = new Online())
		{
			string next = game.SetOwnTroop(2, 100);

			// The team screen goes straight into the upgrade of an upgradeable troop.
			Send(Hud, "ShowSpaceShip");
			RunUntil(() => game.ServerTroop(next) != null);

			Assert.Equal(next, game.OwnLevel().troopId);
			Assert.Equal(next, game.ServerTroop().troopId);
			Assert.Equal(0, game.ServerTroop(next).xp);
			Assert.Equal(1000 - 300, game.ServerResource(ResourceType.Platinum));
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TeamScreenShowsATroopAtTheTopLevelWithItsOwnSpeed()
	{
		using (Online game = new Online())
		{
			string next = game.SetOwnTroop(2, 100);
			Send(Hud, "ShowSpaceShip");
			RunUntil(() => game.ServerTroop(next) != null && Label(TeamScreen + "/currentLevelNumber") == "Lv 3");

			// Its speed is its own, on a bar up to the display's ceiling, not the ceiling itself.
			Transform speed = UnityEngine.Object.FindObjectsOfType<TroopSwitchableStatPair>().Select(p => p.transform)
				.Single(t => t.Find("textObject").gameObject.activeSelf ? t.Find("textLabel/InternalLabel").GetComponent<UILabel>().text == "Speed"
					: t.Find("barLabel/InternalLabel").GetComponent<UILabel>().text == "Speed");
			Assert.False(speed.Find("textObject").gameObject.activeSelf, "Speed shown as " + speed.Find("textLabel/InternalLabel2").GetComponent<UILabel>().text);
			Assert.Equal(game.OwnTemplate().speed / GameFeatures.Instance.StatDisplay_MaxWalkSpeed, speed.Find("bar").GetComponent<UIProgressBar>().value, 3);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void StageUpgradeStartsInAWorkshopSlotAndFinishesAtItsTime()
	{
		using (Online game = new Online(c => StageSeconds(c, 1)))
		{
			string troop = game.OwnLevel().troopId;
			Online.OpenArmoury();

			Send(Armoury, "HandleStartUpgrade");
			RunUntil(() => game.State.troopLevels.slots.Count > 0 && game.State.troopLevels.slots[0].troopId == troop && game.ServerTroop(troop).upgradeStageStartTime > 0);
			Assert.Equal(1000 - 500, game.ServerResource(ResourceType.Platinum));

			RunUntil(() => TroopUtils.IsUpgradeStageFinished(game.OwnLevel()));
			Send(Armoury, "HandleFinishUpgrade");
			string next = TroopUtils.GetNextLevel(Config.Shared.GetTroopById(troop)).id;
			RunUntil(() => game.ServerTroop(next) != null);

			Assert.Equal(next, game.OwnLevel().troopId);
			Assert.Equal(0, game.ServerTroop(next).upgradeStageStartTime);
			Assert.True(string.IsNullOrEmpty(game.State.troopLevels.slots[0].troopId));
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void StagePaidToSkipUnlocksTheLockedTroopItsRewardGrants()
	{
		using (Online game = new Online())
		{
			string locked = game.LockedLevel().troopId;
			Online.OpenArmoury();
			Send(Armoury, "HandleStartUpgrade");
			RunUntil(() => game.State.troopLevels.slots.Count > 0 && !string.IsNullOrEmpty(game.State.troopLevels.slots[0].troopId));

			Send(Armoury, "HandleSkipUpgrade");
			string unlocked = Config.Shared.troops.Single(t => t.upgradePath == Config.Shared.GetTroopById(locked).upgradePath && t.level == 1).id;
			RunUntil(() => game.ServerTroop(unlocked) != null);

			Assert.Equal(unlocked, game.LockedLevel().troopId);
			Assert.Null(game.ServerTroop(locked));
			Assert.Equal(2, game.OwnTemplate().level);
			Assert.True(game.ServerResource(ResourceType.Premium) < Config.Shared.globals.seededPremium);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TechniqueUpgradeRaisesTheTroopsTechniqueStepByStep()
	{
		using (Online game = new Online())
		{
			Send(Hud, "ShowSpaceShip");
			RunUntil(() => Find(TeamScreen + "/techniqueInfo") != null);
			Send(TeamScreen + "/techniqueInfo", "OnUpgradeClicked");
			RunUntil(() => Find("/RootUI/HUD/upgrade-technique-dialog(Clone)/UpgradeButton/InternalButton") != null);

			Tap("/RootUI/HUD/upgrade-technique-dialog(Clone)/UpgradeButton/InternalButton");
			RunUntil(() => game.ServerTroop().techniqueStep == 1);
			Tap("/RootUI/HUD/upgrade-technique-dialog(Clone)/UpgradeButton/InternalButton");
			RunUntil(() => game.ServerTroop().techniqueLevel == 2);

			Assert.Equal(2, game.OwnLevel().techniqueLevel);
			Assert.Equal(0, game.ServerTroop().techniqueStep);
			Assert.Equal(1000 - 200, game.ServerResource(ResourceType.Gold));
			RunUntil(() => Label(TeamScreen + "/techniqueInfo/levelLabel") == "Level 2 / 2");
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TroopIsPostedToTheOutpostFromItsOverlayAndTakenOff()
	{
		using (Online game = new Online())
		{
			int outpost = TileWorld.Primary.Entities.Entities.Single(e => e.TemplateAsBuilding != null && e.TemplateAsBuilding.type == BuildingType.TroopOutpost).Id;
			RunUntil(() => Label(OutpostOverlay + "/label") == "Unguarded!");

			Tap(OutpostOverlay);
			RunUntil(() => Find("/RootUI/HUD/outpost-troop-selector-dialog(Clone)/Grid/ItemPrefab(Clone)/Button") != null);
			Tap("/RootUI/HUD/outpost-troop-selector-dialog(Clone)/Grid/ItemPrefab(Clone)/Button");
			RunUntil(() => game.ServerTroop().assignedBuildingId == outpost);
			Assert.Equal(outpost, game.OwnLevel().assignedBuildingId);
			RunUntil(() => Find(OutpostOverlay + "/display") == null);

			Tap(OutpostOverlay);
			RunUntil(() => game.ServerTroop().assignedBuildingId == 0);
			Assert.Equal(0, game.OwnLevel().assignedBuildingId);
			RunUntil(() => Find(OutpostOverlay + "/display") != null);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void DispatchMissionFromTheHudsToastEndsWithItsTroopsExperience()
	{
		using (Online game = new Online(c => c.dispatchMission.ForEach(m => m.durationSeconds = 1), true))
		{
			string troop = game.OwnLevel().troopId;
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");

			Online.StartMission();
			RunUntil(() => game.ServerSlot().mission.startTime > 0);
			Assert.Equal(new[] { troop }, game.ServerSlot().mission.assignedTroopId);
			Assert.Equal(game.ServerSlot().mission.missionId, game.ServerTroop().assignedMissionId);

			// At its end the item offers the claim.
			RunUntil(() => Label(MissionItem + "/missionStatusLabel") == "MISSION COMPLETE");
			Tap(MissionItem + "/regularButton");
			RunUntil(() => game.ServerSlot().mission == null);

			Assert.Equal(100, game.ServerTroop().xp);
			Assert.Equal(100, game.OwnLevel().xp);
			Assert.Null(game.ServerTroop().assignedMissionId);
			Assert.False(TroopUtils.IsBusyOnDispatch(game.OwnLevel()));
			Assert.Equal(1000 + 100, game.ServerResource(ResourceType.Gold));
			Assert.True(game.ServerSlot().nextAvailableTime > 0);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TroopDraggedOntoTheMissionsSlotGoesOnTheMission()
	{
		using (Online game = new Online(null, true))
		{
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");
			Tap(Toast + "/button");
			Tap(MissionItem + "/regularButton");
			GameObject troop = null, slot = null;
			RunUntil(() => (troop = Find(MissionTroops + "/troopSelector/Grid/DraggableTroopPrefab(Clone)")) != null
				&& (slot = Find(MissionTroops + "/details/slotsGrid/slotPrefab(Clone)")) != null);

			// The player's drag from the listed troop onto the slot: NGUI's drag and drop.
			UICamera.Drag(troop, slot);
			RunUntil(() => slot.GetComponent<DispatchTroopSlot>().TroopTemplate != null);
			Send(MissionTroops, "OnStartMission");
			RunUntil(() => game.ServerSlot().mission.startTime > 0);
			Assert.Equal(new[] { game.OwnLevel().troopId }, game.ServerSlot().mission.assignedTroopId);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TheMissionsTroopListSelectsTheTroopTappedInIt()
	{
		using (Online game = new Online(null, true))
		{
			// The workshop's training unlocks the archer, so the list holds two troops.
			game.UnlockTheLockedTroop();
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");
			Tap(Toast + "/button");
			Tap(MissionItem + "/regularButton");
			DispatchDraggableTroop[] troops = null;
			RunUntil(() => Find(MissionTroops) != null && (troops = Find(MissionTroops).GetComponentsInChildren<DispatchDraggableTroop>()).Length == 2);

			// One of the two taps is on the troop that is not selected yet.
			troops[1].TriggerTapEvent();
			troops[0].TriggerTapEvent();
			Assert.True(troops[0].IsSelected());
			Assert.False(troops[1].IsSelected());
			game.AssertNoIncident();
		}
	}

	#endregion

	#region Rules and error paths: upgrades, workshop slots

	[Fact]
	public void InstantUpgradeWithTooLittlePlatinumIsRefusedByItsRequirement()
	{
		using (Online game = new Online())
		{
			game.SetOwnTroop(2, 100);
			string troop = game.OwnLevel().troopId;
			Session.Instance.Profile.Resources.Set(ResourceType.Platinum, 100);

			Send(Hud, "ShowSpaceShip");
			RunUntil(() => UnityEngine.Object.FindObjectsOfType<RequirementDialog>().Length > 0);
			RunFrames(60);

			Assert.Equal(troop, game.OwnLevel().troopId);
			Assert.Equal(troop, game.ServerTroop().troopId);
			Assert.Equal(100, Session.Instance.Profile.Resources.Get(ResourceType.Platinum));
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void BusyWorkshopSlotTakesNoSecondUpgradeAndALockedSlotIsUnlockedForItsCost()
	{
		using (Online game = new Online())
		{
			Online.OpenArmoury();
			Send(Armoury, "HandleStartUpgrade");
			RunUntil(() => game.State.troopLevels.slots.Count > 0 && !string.IsNullOrEmpty(game.State.troopLevels.slots[0].troopId));
			long started = game.ServerTroop().upgradeStageStartTime;

			// Slot 0 is busy: no second start, nothing paid twice.
			Send(Armoury, "HandleStartUpgrade");
			RunFrames(60);
			Assert.Equal(started, game.ServerTroop().upgradeStageStartTime);
			Assert.Equal(1000 - 500, game.ServerResource(ResourceType.Platinum));

			// The workshop's slots: slot 1 is locked until its unlock cost is paid.
			Send(Armoury, "Close");
			RunUntil(() => Find(Armoury) == null);
			bool armoury = GameFeatures.Instance.Features_Armoury;
			GameFeatures.Instance.Features_Armoury = false;
			try
			{
				Online.OpenArmoury();
				RunUntil(() => Slots().Length == 2);
			}
			finally
			{
				GameFeatures.Instance.Features_Armoury = armoury;
			}
			Assert.Null(Session.Instance.Profile.Troops.GetUpgradeSlots()[1]);
			WorkshopUpgradeSlot locked = Slots().Single(s => s.transform.Find("lockedObject").gameObject.activeSelf);
			Assert.True(UICamera.Tap(locked.transform.Find("costButton").gameObject));
			RunUntil(() => game.State.troopLevels.slots.Count == 2);

			Assert.NotNull(Session.Instance.Profile.Troops.GetUpgradeSlots()[1]);
			Assert.Equal(Config.Shared.globals.seededPremium - 100, game.ServerResource(ResourceType.Premium));
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void OfflineNewInstallHasItsWorkshopSlotsAndAMissionSlotComingUp()
	{
		Missions(true);
		try
		{
			StartTests.StartMain(true);
			RunUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
			Assert.Equal(Config.Shared.globals.workshopSlots.Count, Session.Instance.Profile.Troops.GetUpgradeSlots().Count);

			Online.OpenArmoury();
			Send(Armoury, "HandleStartUpgrade");
			Assert.False(string.IsNullOrEmpty(Session.Instance.Profile.Troops.GetUpgradeSlots()[0].troopId));

			// The mocked slot comes up after its cooldown, or at once when it is paid for.
			Send(Armoury, "Close");
			RunUntil(() => Label(Toast + "/TextLabel") == "INCOMING");
			Tap(Toast + "/button");
			Tap(MissionItem + "/resourceButton");
			RunUntil(() => Session.Instance.DispatchMissions.GetMissions().Single().CanStart());
			Assert.Null(App.Instance.Errors.Incident);
		}
		finally
		{
			Missions(false);
		}
	}

	[Fact]
	public void ATroopWhoseStageFinishesIsTakenOutOfTheBattlesShuttleByItsTapInTheSameSession()
	{
		StartTests.StartMain(true);
		RunUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		TroopLevelTO own = Session.Instance.Profile.Troops.GetTroopLevels().Single(l => TroopUtils.GetTemplate(l).level >= 1 && TroopUtils.GetTemplate(l).upgradePath.technique != null);
		string next = TroopUtils.GetNextLevel(TroopUtils.GetTemplate(own)).id;
		// The home village's shuttle lands by the castle: the shuttles are made before the training.
		RunUntil(() => TileWorld.Primary.Entities.Entities.Any(e => e.ShuttleTemplate != null));

		Online.OpenArmoury();
		Send(Armoury, "HandleStartUpgrade");
		Send(Armoury, "HandleSkipUpgrade");
		RunUntil(() => own.troopId == next);
		RootUI.Instance.CloseAllDialogs();
		RunUntil(() => !RootUI.Instance.HasDialog);

		// The trained troop is in the shuttle: its tap takes it out.
		BattleSetupTroopSelector selector = BattleTests.OpenTroopSelector();
		ShuttleTroopSlot[] slots = null;
		RunUntil(() => (slots = selector.GetComponentsInChildren<ShuttleTroopSlot>()).Any(s => s.TroopTemplate != null));
		Assert.Equal(next, slots[0].TroopTemplate.id);
		selector.GetComponentInChildren<TroopSelectorSymbol>().GetComponentsInChildren<ShuttleDraggableTroop>().Single(t => t.Troop.id == next).TriggerTapEvent();
		Assert.DoesNotContain(slots, s => s.TroopTemplate != null && s.TroopTemplate.id == next);
		Assert.Null(App.Instance.Errors.Incident);
	}

	#endregion

	#region Rules and error paths: dispatch missions

	[Fact]
	public void UnstartedMissionExpiresAndItsSlotCoolsDown()
	{
		using (Online game = new Online(null, true))
		{
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");
			Tap(Toast + "/button");
			DispatchMissionStatus status = Session.Instance.DispatchMissions.GetMissions().Single();
			// Its time runs out: the clock moves past its expiry.
			game.ClockAhead(status.GetMissionExpiryTime().AddSeconds(1) - ServerTime.Instance.GetCurrentTime());
			RunUntil(() => status.HasExpired());
			Assert.Equal(0, Session.Instance.DispatchMissions.GetMissionStatus().canStart);

			// The open dialog shows it expired, then expires it.
			RunUntil(() => game.ServerSlot().mission == null);

			Assert.False(status.HasMission());
			Assert.True(game.ServerSlot().nextAvailableTime > 0);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TroopThatFinishesItsStageDuringAMissionIsFreeForTheNextOnceThatOneIsClaimed()
	{
		using (Online game = new Online(c => { StageSeconds(c, 1); c.dispatchMission.ForEach(m => m.durationSeconds = 1); }, true))
		{
			string troop = game.OwnLevel().troopId;
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");
			Online.StartMission();
			RunUntil(() => game.ServerSlot().mission.startTime > 0);

			// The troop's stage upgrade ends while it is away: it is the next stage when the mission is claimed.
			Send("/RootUI/HUD/dispatch-mission-dialog(Clone)", "Close");
			Online.OpenArmoury();
			Send(Armoury, "HandleStartUpgrade");
			RunUntil(() => game.ServerTroop(troop).upgradeStageStartTime > 0);
			RunUntil(() => TroopUtils.IsUpgradeStageFinished(game.OwnLevel()));
			Send(Armoury, "HandleFinishUpgrade");
			string next = TroopUtils.GetNextLevel(Config.Shared.GetTroopById(troop)).id;
			RunUntil(() => game.ServerTroop(next) != null && Find("/RootUI/HUD/troop-upgraded-dialog(Clone)") != null);
			RootUI.Instance.CloseAllDialogs();
			Tap(Toast + "/button");
			RunUntil(() => Label(MissionItem + "/missionStatusLabel") == "MISSION COMPLETE");
			Tap(MissionItem + "/regularButton");
			RunUntil(() => game.ServerSlot().mission == null);
			Assert.Null(game.ServerTroop(next).assignedMissionId);
			Assert.Equal(100, game.ServerTroop(next).xp);

			// The next mission takes it.
			RootUI.Instance.CloseAllDialogs();
			Tap(Toast + "/button");
			RunUntil(() => Label(MissionItem + "/title") == "Searching For Mission");
			Tap(MissionItem + "/resourceButton");
			RunUntil(() => game.ServerSlot().mission != null);
			RunUntil(() => Session.Instance.DispatchMissions.GetMissions().Single().CanStart());
			RootUI.Instance.CloseAllDialogs();
			Online.StartMission();
			RunUntil(() => game.ServerSlot().mission.startTime > 0);
			Assert.Equal(new[] { next }, game.ServerSlot().mission.assignedTroopId);
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void DeclinedMissionFreesItsTroopsAndAPaidCooldownBringsTheNextMission()
	{
		using (Online game = new Online(null, true))
		{
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");
			Online.StartMission();
			RunUntil(() => game.ServerSlot().mission.startTime > 0);

			Tap(MissionItem + "/resourceButton");
			RunUntil(() => Find("/RootUI/HUD/dispatch-mission-in-progress-dialog(Clone)") != null);
			Send("/RootUI/HUD/dispatch-mission-in-progress-dialog(Clone)", "OnCancelMission");
			RunUntil(() => Find("/RootUI/HUD/dispatch-mission-cancel-dialog-prefab(Clone)") != null);
			Send("/RootUI/HUD/dispatch-mission-cancel-dialog-prefab(Clone)", "ConfirmClicked");
			RunUntil(() => game.ServerSlot().mission == null);
			Assert.Null(game.ServerTroop().assignedMissionId);
			Assert.False(TroopUtils.IsBusyOnDispatch(game.OwnLevel()));

			// The slot cools down; its skip is paid in premium and the server gives a new mission.
			RunUntil(() => Label(MissionItem + "/title") == "Searching For Mission");
			int premium = game.ServerResource(ResourceType.Premium);
			Tap(MissionItem + "/resourceButton");
			RunUntil(() => game.ServerSlot().mission != null);

			Assert.True(game.ServerResource(ResourceType.Premium) < premium);
			RunUntil(() => Session.Instance.DispatchMissions.GetMissions().Single().CanStart());
			game.AssertNoIncident();
		}
	}

	[Fact]
	public void TheQuestListStaysShownWhenAMissionEndsBehindIt()
	{
		using (Online game = new Online(null, true))
		{
			RunUntil(() => Label(Toast + "/TextLabel") == "SPECIAL");
			Online.StartMission();
			RunUntil(() => game.ServerSlot().mission.startTime > 0);
			DispatchMissionStatus status = Session.Instance.DispatchMissions.GetMissions().Single();

			// The quest list is the same dialog's achievements tab; the mission ends while it shows.
			RootUI.Instance.CloseAllDialogs();
			RunUntil(() => !RootUI.Instance.HasDialog);
			((CanvasHud)WorldView.Current.HudUi).PlayerHud.SendMessage("QuestClicked");
			RunUntil(() => Find(QuestList) != null);
			game.ClockAhead(status.GetMissionCompleteTime().AddSeconds(1) - ServerTime.Instance.GetCurrentTime());
			RunUntil(() => status.CanClaim());
			RunFrames(10);

			Assert.NotNull(Find(QuestList));
			Assert.Null(Find(MissionItem));
			game.AssertNoIncident();
		}
	}

	#endregion

	/// <summary>
	/// The game online against the server stand-in, with the config the test changes (the same for
	/// both sides) and, for missions, the developers' dispatch switches on and the missing art's
	/// mission parts named as the player names them.
	/// </summary>
	sealed class Online : IDisposable
	{
		readonly GameServer.Server server;
		readonly GameConfig config = Config.Shared;
		readonly string path = Path.Combine(Path.GetTempPath(), "wolf-troop-test-" + Guid.NewGuid().ToString("N") + ".bytes");

		public Online(Action<GameConfigTO> change = null, bool missions = false)
		{
			GameConfigTO to = ProtoBuf.Serializer.DeepClone(config.gameConfigTO);
			if (change != null) change(to);
			using (FileStream file = File.Create(path))
			{
				new PersistenceSerializer().Serialize(file, to);
			}
			Missions(missions);
			server = StartTests.StartServer(path);
			StartTests.StartMain(false, new GameConfig(to));
			StartTests.NameTheNewPlayer();
			RunUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null && State != null);
			// The start's purchase offer opens over the HUD (and any dialog open then) some frames
			// later: it is closed first, as the player's naming lines close it.
			FullscreenBundleDialog offer = null;
			RunUntil(() => (offer = UnityEngine.Object.FindObjectsOfType<FullscreenBundleDialog>().FirstOrDefault()) != null);
			offer.Close();
			RunUntil(() => !offer);
		}

		public PlayerTO State
		{
			get { return Session.Instance.Profile != null && server.Game.Players.ContainsKey(Session.Instance.Profile.Clide) ? server.Game.Players[Session.Instance.Profile.Clide].state : null; }
		}

		/// <summary>The player's own (seeded, unlocked) troop.</summary>
		public TroopLevelTO OwnLevel()
		{
			return Session.Instance.Profile.Troops.GetTroopLevels().Single(l => TroopUtils.GetTemplate(l).level >= 1 && TroopUtils.GetTemplate(l).upgradePath.technique != null);
		}

		public TroopTemplate OwnTemplate()
		{
			return TroopUtils.GetTemplate(OwnLevel());
		}

		/// <summary>The player's troop of the path seeded locked.</summary>
		public TroopLevelTO LockedLevel()
		{
			return Session.Instance.Profile.Troops.GetTroopLevels().Single(l => TroopUtils.GetTemplate(l).upgradePath.technique == null);
		}

		public TroopLevelTO ServerTroop(string troopId = null)
		{
			return State.troopLevels.levels.Find(l => l.troopId == (troopId ?? OwnLevel().troopId));
		}

		public int ServerResource(ResourceType type)
		{
			ResourceTO kept = State.profile.resources.Find(r => r.type == type);
			return kept != null ? kept.amount : 0;
		}

		/// <summary>
		/// The server's clock that much later, and the client's with it (as it follows the server's
		/// at its next answer), between two frames.
		/// </summary>
		public void ClockAhead(TimeSpan by)
		{
			// An answer in flight would bring the server's earlier time back to the client.
			RunUntil(() => Session.Instance.Network.Status != comms.WolfNetwork.WolfNetworkStatus.Sending);
			server.Game.ClockAheadMs += (long)by.TotalMilliseconds;
			ServerTime.Instance.serverTimeMsOffset += (long)by.TotalMilliseconds;
		}

		public DispatchMissionTaskSlotTO ServerSlot()
		{
			return State.dispatchMissionSlots != null ? State.dispatchMissionSlots.slots.SingleOrDefault() : null;
		}

		/// <summary>The own troop at the path's level, with that experience, on both sides; returns the next level's id.</summary>
		public string SetOwnTroop(int level, int xp)
		{
			TroopLevelTO own = OwnLevel();
			TroopLevelTO kept = ServerTroop();
			own.troopId = kept.troopId = TroopUtils.GetTroopLevel(OwnTemplate().upgradePath, level).id;
			own.xp = kept.xp = xp;
			return TroopUtils.GetNextLevel(OwnTemplate()).id;
		}

		/// <summary>The workshop selected in the village, its panel's troop upgrade pressed: the armoury (or the workshop dialog).</summary>
		public static void OpenArmoury()
		{
			TileEntity workshop = TileWorld.Primary.Entities.Entities.Single(e => e.TemplateAsBuilding != null && e.TemplateAsBuilding.type == BuildingType.TroopUpgrade);
			TileWorld.Primary.Editor.SetSelections(new List<TileEntity>());
			TileWorld.Primary.Editor.SetSelections(new List<TileEntity> { workshop });
			Send(WorkshopPanel, "UpgradeTroopClicked");
			RunUntil(() => Session.Instance.Profile.Troops.GetUpgradeSlots()[0] != null);
		}

		/// <summary>The workshop's training paid away: the locked troop its reward grants is unlocked, the dialogs closed.</summary>
		public void UnlockTheLockedTroop()
		{
			string locked = LockedLevel().troopId;
			OpenArmoury();
			Send(Armoury, "HandleStartUpgrade");
			Send(Armoury, "HandleSkipUpgrade");
			RunUntil(() => LockedLevel().troopId != locked);
			RootUI.Instance.CloseAllDialogs();
			RunUntil(() => !RootUI.Instance.HasDialog);
		}

		/// <summary>From the HUD's toast to the mission's troops chosen and sent.</summary>
		public static void StartMission()
		{
			Tap(Toast + "/button");
			RunUntil(() => Find(MissionItem + "/regularButton") != null);
			Tap(MissionItem + "/regularButton");
			RunUntil(() => Find(MissionTroops) != null);
			Send(MissionTroops, "OnAutoSelectTroops");
			Send(MissionTroops, "OnStartMission");
		}

		public void AssertNoIncident()
		{
			Assert.Null(App.Instance.Errors.Incident);
		}

		public void Dispose()
		{
			ServerTime.Instance.serverTimeMsOffset -= server.Game.ClockAheadMs;
			Missions(false);
			Config.GameHandle.Set(config);
			server.Dispose();
			File.Delete(path);
		}
	}

	/// <summary>
	/// The developers' dispatch switches (the player's data folder keeps them in its PlayerPrefs) and
	/// the missing art's mission parts, named as the player names them.
	/// </summary>
	static void Missions(bool on)
	{
		GameFeatures.Instance.DispatchMissions_Enabled = on;
		GameFeatures.Instance.DispatchMissionsEnabled = on;
		PlayerLoop.RegisterPrefab("dispatch-mission-notification", typeof(DispatchMissionInfoButton));
		PlayerLoop.RegisterPrefab("select-dispatch-mission-troops-dialog/troopSelector/DraggableTroopPrefab", typeof(CharacterSelectorItem), typeof(DispatchDraggableTroop));
	}

	/// <summary>The workshop dialog's slots.</summary>
	static WorkshopUpgradeSlot[] Slots()
	{
		return UnityEngine.Object.FindObjectsOfType<WorkshopUpgradeSlot>().Where(s => s.transform.parent.name == "SlotGrid").ToArray();
	}

	static void StageSeconds(GameConfigTO config, int seconds)
	{
		config.troops.Where(t => t.troopStage != null).ToList().ForEach(t => t.troopStage.upgradeTimeSeconds = seconds);
	}

	static void RunUntil(Func<bool> done)
	{
		StartTests.RunFramesUntil(done, StartTests.ServerFrameMs);
	}

	static void RunFrames(int frames)
	{
		int frame = 0;
		RunUntil(() => ++frame > frames);
	}

	static GameObject Find(string path)
	{
		return GameObject.Find(path);
	}

	static string Label(string path)
	{
		GameObject go = Find(path);
		return go != null ? go.GetComponent<UILabel>().text : null;
	}

	/// <summary>What the player's "send PATH METHOD" does, once the object is on screen.</summary>
	static void Send(string path, string method)
	{
		RunUntil(() => Find(path) != null);
		Find(path).SendMessage(method);
	}

	/// <summary>What the player's "tap PATH" does, once the object is on screen.</summary>
	static void Tap(string path)
	{
		RunUntil(() => Find(path) != null);
		UICamera.Tap(Find(path));
	}
}
