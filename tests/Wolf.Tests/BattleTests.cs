using System;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The battle jobs as the player runs them from scene "Main": the HUD's battle and battle log
/// buttons, the dialogs' buttons, a touch on the world to deploy, the game's own simulation run
/// frame by frame (without sleeping) to the battle's end, the post-battle screens and home; online
/// against the server stand-in with a second player on it, or offline.
/// </summary>
[Collection("Engine")]
public class BattleTests
{
	/// <summary>A battle runs at most its 180 seconds of game time and a little more.</summary>
	const int BattleFrames = 8000;

	[Fact]
	public void PlayerBattleAgainstASecondPlayerRaidsItsGoldIsSavedAndLandsHome()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			string defender = SecondPlayer();
			int defenderGold = Kept(server.Game.Players[defender].state, ResourceType.Gold);
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			int stones = profile.Resources.Get(ResourceType.Stones), gold = profile.Resources.Get(ResourceType.Gold);

			BattleDirector director = StartZoneBattle();
			Assert.IsType<PVPWorldSetup>(director.Setup);
			Assert.Equal(defender, director.Setup.Defender.Clide);
			FightToTheEnd(director);
			// The new player's start troop fells buildings and raids gold: its troop XP is shown first.
			int raided = director.StolenResources.Get(ResourceType.Gold);
			Assert.True(director.GetDestructionDonePercent() > 0 && raided > 0);
			StartTests.RunFramesUntil(() => Find<PostBattleXPDialog>() != null);
			GoHome();

			// The attack is saved on the server: the attacker's log and the defender's defence.
			StartTests.RunFramesUntil(() => server.Game.Players[profile.Clide].attacks.Count == 1, StartTests.ServerFrameMs);
			BattleResultTO saved = server.Game.Players[profile.Clide].attacks[0];
			Assert.Equal(defender, saved.defenderClide);
			Assert.Equal(director.AttackerWon, saved.attackerWon);
			Assert.Contains(saved.replay.inputs, i => i.type == PlayerInputTO.Type.DeployTroop);
			// The battle log's time taken (its ticks at the fixed step) is the time its timer ran.
			Assert.InRange(saved.GetTimeTaken().TotalSeconds, director.TimeSinceStart - 1, director.TimeSinceStart + 1);
			Assert.Equal(saved.battleId, server.Game.Players[defender].defences.Single().battleId);
			Assert.Contains(profile.Records.RecentAttacks, a => a.battleId == saved.battleId);
			// The battle cost its stone, on the client and the server alike.
			Assert.Equal(stones - Config.Shared.battleConfig.battleCost.amount, profile.Resources.Get(ResourceType.Stones));
			Assert.Equal(profile.Resources.Get(ResourceType.Stones), Kept(server.Game.Players[profile.Clide].state, ResourceType.Stones));
			// The raided gold moved from the defender to the attacker, on the server as well.
			Assert.Equal(raided, saved.raided.resources.Single(r => r.type == ResourceType.Gold).storageAmount);
			Assert.Equal(gold + raided, profile.Resources.Get(ResourceType.Gold));
			StartTests.RunFramesUntil(() => Kept(server.Game.Players[profile.Clide].state, ResourceType.Gold) == gold + raided, StartTests.ServerFrameMs);
			Assert.Equal(defenderGold - raided, Kept(server.Game.Players[defender].state, ResourceType.Gold));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void BattleExperienceThatTakesTheTroopToItsTopLevelIsShownWithoutAnError()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			SecondPlayer();
			StartHome(false);
			// The own troop at level 2, one experience short of its path's top level, on both sides.
			TroopLevelTO own = Session.Instance.Profile.Troops.GetTroopLevels().Single(l => TroopUtils.GetTemplate(l).level >= 1 && TroopUtils.GetTemplate(l).upgradePath.technique != null);
			TroopLevelTO kept = server.Game.Players[Session.Instance.Profile.Clide].state.troopLevels.levels.Find(l => l.troopId == own.troopId);
			TroopTemplate second = TroopUtils.GetTemplate(own).upgradePath.GetTroopLevel(2);
			Assert.Null(second.GetNextLevel().GetNextLevel());
			own.troopId = kept.troopId = second.id;
			own.xp = kept.xp = second.GetNextLevel().xpRequired - 1;

			System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();
			Application.LogCallback log = (text, trace, type) => { if (type == LogType.Exception) lock (errors) errors.Add(text); };
			Application.logMessageReceived += log;
			try
			{
				FightToTheEnd(StartZoneBattle());
				// The troop's XP bar fills to its top level on the XP screen.
				StartTests.RunFramesUntil(() => Find<PostBattleXPDialog>() != null);
				Wait(3);
			}
			finally
			{
				Application.logMessageReceived -= log;
			}
			Assert.Empty(errors);
			GoHome();
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void BattleWithNoStonesLeftIsPaidForWithPremiumAndStonesRecharge()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			SecondPlayer();
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			profile.Resources.Set(ResourceType.Stones, 0);
			profile.profileExtraTo.freeBattleStoneTopups = 0;
			int premium = profile.Resources.Get(ResourceType.Premium);

			OpenTroopSelector();
			ConfirmTroops();
			RequirementDialog stoneDialog = null;
			StartTests.RunFramesUntil(() => (stoneDialog = Find<RequirementDialog>()) != null);
			stoneDialog.CTAClicked();
			BattleDirector director = InTheBattle();

			// The refill to the cap was bought with premium, and the battle took one of them.
			int cap = profile.Resources.GetCap(ResourceType.Stones, true);
			Assert.Equal(premium - ResourceCost.GetCostToBuyResource(ResourceType.Stones, cap), profile.Resources.Get(ResourceType.Premium));
			Assert.Equal(cap - 1, profile.Resources.Get(ResourceType.Stones));
			FightToTheEnd(director);
			GoHome();
			StartTests.RunFramesUntil(() => server.Game.Players[profile.Clide].attacks.Count == 1, StartTests.ServerFrameMs);
			Assert.Equal(profile.Resources.Get(ResourceType.Premium), Kept(server.Game.Players[profile.Clide].state, ResourceType.Premium));

			// A stone's recharge time later the spent stone is harvested back.
			profile.profileExtraTo.stonesHarvestTime -= Config.Shared.globals.stoneRechargeTimeSeconds * 1000L;
			StartTests.RunFramesUntil(() => Kept(server.Game.Players[profile.Clide].state, ResourceType.Stones) == cap, StartTests.ServerFrameMs);
			Assert.Equal(cap, profile.Resources.Get(ResourceType.Stones));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void CampaignNodeWonIsCompletedWithItsWinRewards()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			SendToHud("BattleClicked");
			StartTests.RunFramesUntil(() => Find<BattleSelectDialog>() != null);
			Find<BattleSelectDialog>().CampaignClicked();
			StartTests.RunFramesUntil(() => Find<CampaignGroupItem>(i => i.name == "ItemPrefab(Clone)") != null);
			Tap(Find<CampaignGroupItem>(i => i.name == "ItemPrefab(Clone)"), "button");
			StartTests.RunFramesUntil(() => Find<CampaignNodeItem>(i => i.name == "ItemPrefab(Clone)") != null);
			Tap(Find<CampaignNodeItem>(i => i.name == "ItemPrefab(Clone)"), "button");
			ConfirmTroops();
			BattleDirector director = InTheBattle();
			Assert.IsType<CampaignWorldSetup>(director.Setup);
			FightToTheEnd(director);
			Assert.True(director.AttackerWon);
			GoHome();

			CampaignNode node = Config.Shared.GetCampaignGroupById("campaign-group-1").campaignNodes[0];
			Assert.True(profile.Campaign.FindGroup("campaign-group-1").FindNode(node.id).Completed);
			StartTests.RunFramesUntil(() => server.Game.Players[profile.Clide].state.campaignGroups.Any(g => g.playedNodes.Any(n => n.completed)), StartTests.ServerFrameMs);
			// Its win rewards come from the server as a reward to claim.
			StartTests.RunFramesUntil(() => server.Game.Players[profile.Clide].notifications.Any(n => n.type == NotificationType.Reward), StartTests.ServerFrameMs);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void DefenceInTheBattleLogIsReplayedToItsEndAndSharedToTheAlliance()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			string attacker = SecondPlayer();
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			// The player's alliance, the second player a member of it as well.
			comms.CreateAllianceCommand.StartCoroutine("Battle Watchers");
			StartTests.RunFramesUntil(() => profile.Alliance != null, StartTests.ServerFrameMs);
			GameServer.GameService.Alliance alliance = server.Game.Alliances[profile.Alliance.Id];
			alliance.members.Add(new GameServer.GameService.Member { clide = attacker, role = alliance.members[0].role });
			server.Game.Players[attacker].allianceId = alliance.info.id;
			bool attacked = false;
			new comms.ScheduleDebugAttackCommand().Execute(resp => attacked = resp.status == com.torvinex.wolf.admin.AdminRespStatus.OK);
			StartTests.RunFramesUntil(() => attacked && profile.Records.RecentDefences.Count == 1, StartTests.ServerFrameMs);
			BattleResultTO defence = profile.Records.RecentDefences[0];

			BattleDirector director = ReplayTheDefence();
			Assert.Equal(attacker, director.Setup.Attacker.Clide);

			// Shared from the replay's HUD to the alliance chat: the other member gets it.
			Wait(1);
			Tap(WorldView.Current.HudUi, "shareButton");
			MessageEntryDialog message = null;
			StartTests.RunFramesUntil(() => (message = Find<MessageEntryDialog>()) != null);
			Wait(1);
			message.Input.Type("Watch this");
			Tap(message, "SubmitButton");
			StartTests.RunFramesUntil(() => server.Game.Players[attacker].notifications.Any(n => n.chat != null && n.chat.actions.Any(a => a.ShowReplayAction != null
				&& a.ShowReplayAction.replayId == defence.battleId)), StartTests.ServerFrameMs);

			RunUntil(() => director.Stage == BattleDirectorStage.Finished);
			GoHome();
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void ASecondPlayersRealAttackReplaysInTheDefendersLogToItsEndInStep()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			// The defender, then a second player who looks over its village a while and attacks.
			StartHome(false);
			string defender = Session.Instance.Profile.Clide, cinta = AuthSettings.Instance.Cinta;
			AuthSettings.Instance.Clear();
			StartHome(false);
			BattleDirector attack = StartZoneBattle();
			Wait(3);
			FightToTheEnd(attack);
			GoHome();
			StartTests.RunFramesUntil(() => server.Game.Players[defender].defences.Count == 1, StartTests.ServerFrameMs);

			// The defender again, as on its own device: the attack from its battle log replayed to
			// its end (a replay out of step with the attacker's battle log is an error incident).
			AuthSettings.Instance.Cinta = cinta;
			AuthSettings.Instance.Clide = defender;
			StartTests.StartMain(false);
			StartTests.RunFramesUntil(() => WorldView.IsReady() && WorldView.Current.HudUi is CanvasHud, StartTests.ServerFrameMs);
			Assert.Equal(defender, Session.Instance.Profile.Clide);
			BattleDirector replay = ReplayTheDefence();
			Assert.False(string.IsNullOrEmpty(((ReplayWorldSetup)TileWorld.Primary.Setup).resultTo.debugInfo));
			RunUntil(() => replay.Stage == BattleDirectorStage.Finished);
			GoHome();
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AWarNodeOfTheOpposingAllianceIsAttackedFromTheWarMapAndCountsInTheWarsProgress()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			// Two alliances of one player each, each at its league's day of war.
			string defender = AtWar("Wolves");
			AuthSettings.Instance.Clear();
			string attacker = AtWar("Ravens");
			WarProgressTO progress = server.Game.Alliances[Session.Instance.MyAlliance.Id].contests.Single(k => k.contestType == ContestType.War).warProgress;
			WarNodeTO node = progress.warProgressItems.Single(i => i.alliance.id != Session.Instance.MyAlliance.Id).nodes.Single();
			Assert.Equal(defender, node.clide);

			// From the alliance map's war room the war map asks for the war's progress and shows the
			// opposing alliance's node (a dialog closed there leaves the hidden home village's
			// overlays hidden); a click on the node attacks it.
			StartTests.RunFramesUntil(() => { RootUI.Instance.CloseAllDialogs(); return !RootUI.Instance.HasDialog; });
			Session.Instance.Scenes.GoToAllianceMap();
			StartTests.RunFramesUntil(() => !Session.Instance.Scenes.TravellingOrTransitioning && AllianceMapUI.Current != null, StartTests.ServerFrameMs);
			AllianceMapUI.Current.OpenWar();
			WarMapNodeView view = null;
			StartTests.RunFramesUntil(() => !Session.Instance.Scenes.TravellingOrTransitioning && (view = Find<WarMapNodeView>()) != null, StartTests.ServerFrameMs);
			Assert.Equal(node.nodeId, view.Node.nodeId);
			Session.Instance.Contests.War.ShowLeaderboard();
			StartTests.RunFramesUntil(() => Find<WarPlayersLeaderboard>() != null);
			CloseDialogs();
			Assert.False(WorldView.Current.OverlayUi.gameObject.activeSelf);
			view.OnOverlayClicked();
			ConfirmTroops();
			BattleDirector director = InTheBattle();
			Assert.Equal(node.nodeId, ((PVPWorldSetup)director.Setup).ContestNodeId);
			Assert.Equal(defender, director.Setup.Defender.Clide);
			FightToTheEnd(director);
			Assert.True(director.AttackerWon);

			// The won node's points count for the attacker's alliance, and the war map shows them.
			StartTests.RunFramesUntil(() => Find<PostBattleXPDialog>() != null || Find<PostBattleScreen>() != null);
			StartTests.RunFramesUntil(() => { Find<PostBattleXPDialog>()?.ConfirmSelectionIfLegal(); return Find<PostBattleScreen>() != null; });
			Wait(1);
			Find<PostBattleScreen>().SendMessage("HomeClicked");
			StartTests.RunFramesUntil(() => !Session.Instance.Scenes.TravellingOrTransitioning && MapView.CurrentMap is WarMap, StartTests.ServerFrameMs);
			Assert.Equal(node.rewardPoints, Session.Instance.Contests.War.GetAlliancePoints(Session.Instance.MyAlliance.Id));
			Assert.Equal(1, Session.Instance.Contests.War.FindPlayerProgress(attacker, Session.Instance.MyAlliance.Id).wins);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	/// <summary>The battle log's defences, the newest defence's replay shown, once its world and HUD are up.</summary>
	static BattleDirector ReplayTheDefence()
	{
		SendToHud("BattleLogClicked");
		BattleLogDialog log = null;
		StartTests.RunFramesUntil(() => (log = Find<BattleLogDialog>()) != null);
		Wait(1);
		Tap(log.Tabs, "Tabs1");
		StartTests.RunFramesUntil(() => Find<BattleLogItem>(i => i.name == "LogItemPrefab(Clone)") != null);
		log.Detail.battleLogInfos.Single(i => i is BattleInfoReplay).SendMessage("ShowReplay");
		StartTests.RunFramesUntil(() => TileWorld.Primary.Setup is ReplayWorldSetup && WorldView.IsReady() && WorldView.Current.HudUi is ReplayHud, StartTests.ServerFrameMs);
		return TileWorld.Primary.BattleDirector;
	}

	/// <summary>A new player who founds an alliance and starts its kingdom league, shifted to its day of war.</summary>
	static string AtWar(string alliance)
	{
		StartHome(false);
		comms.CreateAllianceCommand.StartCoroutine(alliance);
		StartTests.RunFramesUntil(() => Session.Instance.MyAlliance != null, StartTests.ServerFrameMs);
		comms.StartKingdomLeagueCommand.StartCoroutine(Config.Shared.GetContestById("kl-league"));
		StartTests.RunFramesUntil(() => Session.Instance.Contests.KingdomLeague is KingdomLeagueWaiting, StartTests.ServerFrameMs);
		comms.ShiftContestStageCommand.SendShift(Session.Instance.Contests.KingdomLeague);
		StartTests.RunFramesUntil(() => Session.Instance.Contests.War is WarStageInProgress, StartTests.ServerFrameMs);
		return Session.Instance.Profile.Clide;
	}

	[Fact]
	public void SelfBattleIsFoughtToItsEndAndLandsHome()
	{
		StartHome(true);
		CanvasHud.BattleSelfStart();
		BattleDirector director = InTheBattle();
		Assert.Equal(typeof(BattleWorldSetup), director.Setup.GetType());
		Assert.Equal(Session.Instance.Profile.Clide, director.Setup.Defender.Clide);
		FightToTheEnd(director);
		GoHome();
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void WorldMapFromTheTeamScreenIsTheBattleSelectAndClosesBackHome()
	{
		StartHome(true);
		SendToHud("ShowSpaceShip");
		CharacterDialog team = null;
		StartTests.RunFramesUntil(() => (team = Find<CharacterDialog>()) != null);
		team.HandleGetXP();
		BasicDialog battleNow = null;
		StartTests.RunFramesUntil(() => (battleNow = Find<BasicDialog>()) != null);
		Wait(1);
		Tap(battleNow, "Buttons1");
		BattleSelectDialog worldMap = null;
		StartTests.RunFramesUntil(() => (worldMap = Find<BattleSelectDialog>()) != null);
		worldMap.Close();
		StartTests.RunFramesUntil(() => Find<BattleSelectDialog>() == null && !Session.Instance.Scenes.TravellingOrTransitioning);
		Assert.Same(Session.Instance.Profile.World, WorldView.Current.World);

		// The war map without a war in progress: the trip lands back home.
		Session.Instance.Scenes.GoToWarMap();
		Wait(1);
		StartTests.RunFramesUntil(() => !Session.Instance.Scenes.TravellingOrTransitioning && WorldView.IsReady());
		Assert.Null(MapView.CurrentMap);
		Assert.True(WorldView.Current.gameObject.activeInHierarchy);
		Assert.Same(Session.Instance.Profile.World, WorldView.Current.World);
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void BattleButtonSendsTheHomeShuttleOffAlongItsBattlePath()
	{
		StartHome(true);
		TileEntity shuttle = null;
		StartTests.RunFramesUntil(() => (shuttle = TileWorld.Primary.Entities.Entities.Find(e => e.Navigation is ShuttleNavigation)) != null
			&& ((ShuttleNavigation)shuttle.Navigation).state == ShuttleNavigation.State.LandedAtHome);
		Vector3 pad = shuttle.CenterPosition;
		SendToHud("BattleClicked");
		ShuttleNavigation navigation = (ShuttleNavigation)shuttle.Navigation;
		StartTests.RunFramesUntil(() => navigation.state == ShuttleNavigation.State.LeavingForBattle);
		// The config's battle path climbs straight back from the pad: it keeps its x.
		for (int i = 0; i < 20 && navigation.state == ShuttleNavigation.State.LeavingForBattle; i++)
		{
			PlayerLoop.Tick();
			Assert.Equal(pad.x, shuttle.CenterPosition.x, 3);
		}
		Assert.True(shuttle.CenterPosition.z > pad.z);
		Assert.Null(App.Instance.Errors.Incident);
	}

	// --- the rules and error paths the jobs rest on ---

	[Fact]
	public void BattleIsNotStartedWithAnEmptyShuttleOrStonesNotBought()
	{
		StartHome(true);
		UserProfile profile = Session.Instance.Profile;

		// The listed troop's tap takes it out of its slot, the next puts it back into the first free one.
		BattleSetupTroopSelector selector = OpenTroopSelector();
		ShuttleTroopSlot[] slots = null;
		StartTests.RunFramesUntil(() => (slots = selector.GetComponentsInChildren<ShuttleTroopSlot>()).Any(s => s.TroopTemplate != null));
		BaseDraggableTroop listed = selector.GetComponentInChildren<TroopSelectorSymbol>().GetComponentsInChildren<ShuttleDraggableTroop>().Single();
		listed.TriggerTapEvent();
		Assert.All(slots, s => Assert.Null(s.TroopTemplate));
		listed.TriggerTapEvent();
		Assert.Same(listed.Troop, slots[0].TroopTemplate);
		listed.TriggerTapEvent();

		// An empty shuttle: the selection is refused and stays open.
		selector.ConfirmSelectionIfLegal();
		Assert.False(selector.Confirmed);
		Assert.Contains(UnityEngine.Object.FindObjectsOfType<UILabel>(), l => l.text == "Your shuttle is empty. Choose the troops to take into battle.");
		selector.Close();
		CloseDialogs();

		// No stones and the refill not bought: no battle, nothing spent.
		profile.Resources.Set(ResourceType.Stones, 0);
		int premium = profile.Resources.Get(ResourceType.Premium);
		OpenTroopSelector();
		ConfirmTroops();
		RequirementDialog stoneDialog = null;
		StartTests.RunFramesUntil(() => (stoneDialog = Find<RequirementDialog>()) != null);
		stoneDialog.SendMessage("CloseClicked");
		Wait(3);
		Assert.Same(profile.World, TileWorld.Primary);
		Assert.Equal(0, profile.Resources.Get(ResourceType.Stones));
		Assert.Equal(premium, profile.Resources.Get(ResourceType.Premium));
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void AloneOnTheServerThereIsNoOneToAttack()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			int stones = profile.Resources.Get(ResourceType.Stones);
			OpenTroopSelector();
			ConfirmTroops();
			StartTests.RunFramesUntil(() => Find<BasicDialog>() != null, StartTests.ServerFrameMs);
			Assert.Contains(UnityEngine.Object.FindObjectsOfType<UILabel>(), l => l.text == "Sorry there is no one to attack.");
			Assert.Same(profile.World, TileWorld.Primary);
			Assert.Equal(stones, profile.Resources.Get(ResourceType.Stones));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void ReplayIsShownOnlyForTheConfigAndEngineVersionItWasMadeWith()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartHome(false);
			UserProfile profile = Session.Instance.Profile;
			bool simulated = false;
			new comms.SimulateAttackCommand().Execute(resp => simulated = resp.status == com.torvinex.wolf.admin.AdminRespStatus.OK);
			StartTests.RunFramesUntil(() => simulated && profile.Records.RecentDefences.Count == 1, StartTests.ServerFrameMs);
			BattleResultTO defence = profile.Records.RecentDefences[0];
			BattleInfoReplay replay = new GameObject("replay").AddComponent<BattleInfoReplay>();
			replay.Populate(defence, false);
			Assert.True(replay.CanShowReplay());

			// The server's copy made with another config, then with another engine: not played.
			BattleReplayTO kept = server.Game.Battles[defence.battleId].result.replay;
			foreach (Action other in new Action[] { () => kept.configVersion++, () => { kept.configVersion--; kept.engineVersion++; } })
			{
				other();
				replay.ShowReplay();
				StartTests.RunFramesUntil(() => Find<BasicDialog>() != null, StartTests.ServerFrameMs);
				Assert.Contains(UnityEngine.Object.FindObjectsOfType<UILabel>(), l => l.text == "Replay is no longer available.");
				Assert.Same(profile.World, TileWorld.Primary);
				CloseDialogs();
			}
			// A defence kept with another config version has no replay to show.
			defence.replay.configVersion++;
			replay.Populate(defence, false);
			Assert.False(replay.CanShowReplay());
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	// --- helpers ---

	/// <summary>
	/// Scene "Main" up to the home village with its HUD. As in a new process, the attack commands'
	/// two-second throttle has seen no search yet (game time starts again with the scene).
	/// </summary>
	static void StartHome(bool offline)
	{
		typeof(comms.WolfServiceCommand).Assembly.GetType("comms.AttackPlayerCommand").GetField("lastSearchTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0f);
		StartTests.StartMain(offline);
		if (!offline) StartTests.NameTheNewPlayer();
		StartTests.RunFramesUntil(() => WorldView.IsReady() && WorldView.Current.HudUi is CanvasHud, offline ? 0 : StartTests.ServerFrameMs);
	}

	/// <summary>
	/// Another player on the server, as from a second device: a new account whose home village
	/// stays on the server. Returns its clide.
	/// </summary>
	static string SecondPlayer()
	{
		StartHome(false);
		string clide = Session.Instance.Profile.Clide;
		AuthSettings.Instance.Clear();
		return clide;
	}

	/// <summary>An amount of a player's resource as the server keeps it.</summary>
	static int Kept(PlayerTO state, ResourceType type)
	{
		ResourceTO kept = state.profile.resources.Find(r => r.type == type);
		return kept != null ? kept.amount : 0;
	}

	static void SendToHud(string button)
	{
		WorldView.Current.HudUi.SendMessage(button);
	}

	/// <summary>The battle button, the battle zones, and a zone's battle button: its troop selection.</summary>
	internal static BattleSetupTroopSelector OpenTroopSelector()
	{
		SendToHud("BattleClicked");
		BattleSelectDialog select = null;
		StartTests.RunFramesUntil(() => (select = Find<BattleSelectDialog>()) != null);
		select.BattlezoneClicked();
		BattleZoneItem zone = null;
		StartTests.RunFramesUntil(() => (zone = Find<BattleZoneItem>(i => i.name == "ItemPrefab(Clone)")) != null);
		Tap(zone, "button");
		BattleSetupTroopSelector selector = null;
		StartTests.RunFramesUntil(() => (selector = Find<BattleSetupTroopSelector>()) != null);
		return selector;
	}

	static void ConfirmTroops()
	{
		BattleSetupTroopSelector selector = null;
		StartTests.RunFramesUntil(() => (selector = Find<BattleSetupTroopSelector>()) != null);
		StartTests.RunFramesUntil(() => { selector.ConfirmSelectionIfLegal(); return selector.Confirmed; });
	}

	static BattleDirector StartZoneBattle()
	{
		OpenTroopSelector();
		ConfirmTroops();
		return InTheBattle();
	}

	/// <summary>Until the battle world is shown with its HUD's deploy bar and no dialog over it.</summary>
	static BattleDirector InTheBattle()
	{
		StartTests.RunFramesUntil(() => TileWorld.Primary != null && TileWorld.Primary.BattleDirector != null && WorldView.IsReady()
			&& WorldView.Current.World == TileWorld.Primary && Find<BattleDeployer>() != null && !RootUI.Instance.HasDialog, StartTests.ServerFrameMs);
		return TileWorld.Primary.BattleDirector;
	}

	/// <summary>A finger on the field by the landing pad deploys the selected troop; the battle runs to its end.</summary>
	static void FightToTheEnd(BattleDirector director)
	{
		Touchscreen.Touch(new Vector2(640, 100));
		RunUntil(() => director.Stage == BattleDirectorStage.Started);
		RunUntil(() => director.Stage == BattleDirectorStage.Finished);
	}

	/// <summary>
	/// The result screens (troop XP first when the battle gave XP) and their way home; a defence
	/// not seen yet is played on the way, as the attacked player's replay, to its end.
	/// </summary>
	static void GoHome()
	{
		while (true)
		{
			TileWorld battle = TileWorld.Primary;
			StartTests.RunFramesUntil(() => Find<PostBattleXPDialog>() != null || Find<PostBattleScreen>() != null);
			PostBattleXPDialog xp = Find<PostBattleXPDialog>();
			if (xp != null)
			{
				StartTests.RunFramesUntil(() => { xp.ConfirmSelectionIfLegal(); return Find<PostBattleScreen>() != null; });
			}
			// The result screen started (its first frames run) before its home button is pressed.
			Wait(1);
			Find<PostBattleScreen>().SendMessage("HomeClicked");
			StartTests.RunFramesUntil(() => !Session.Instance.Scenes.TravellingOrTransitioning && WorldView.IsReady() && TileWorld.Primary != battle
				&& (WorldView.Current.HudUi is CanvasHud || TileWorld.Primary.Setup is ReplayWorldSetup), StartTests.ServerFrameMs);
			if (WorldView.Current.World == Session.Instance.Profile.World)
			{
				return;
			}
			BattleDirector replay = TileWorld.Primary.BattleDirector;
			Assert.True(((ReplayWorldSetup)replay.Setup).IsUserAttackedReplay);
			RunUntil(() => replay.Stage == BattleDirectorStage.Finished);
		}
	}

	static void Tap(Component parent, string child)
	{
		Assert.True(UICamera.Tap(parent.transform.Find(child).gameObject), child);
	}

	static void CloseDialogs()
	{
		RootUI.Instance.CloseAllDialogs();
		Wait(1);
	}

	/// <summary>Frames with no sleep, as long as a battle takes.</summary>
	static void RunUntil(Func<bool> done)
	{
		for (int frame = 0; !done(); frame++)
		{
			Assert.True(frame < BattleFrames, "not reached within " + BattleFrames + " frames");
			PlayerLoop.Tick();
		}
	}

	static void Wait(float seconds)
	{
		for (int i = 0; i < seconds * 30; i++) PlayerLoop.Tick();
	}

	static T Find<T>(Func<T, bool> where = null) where T : UnityEngine.Object
	{
		return UnityEngine.Object.FindObjectsOfType<T>().FirstOrDefault(where ?? (t => true));
	}
}
