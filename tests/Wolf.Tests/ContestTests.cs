using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using Xunit;

/// <summary>
/// Contests and leaderboards from the home HUD, online against the server stand-in: a contest is
/// started from its main dialog, its stages move on (the admin service shifts them as the debug
/// console does), and the HUD and the leaderboards show them.
/// </summary>
[Collection("Engine")]
public class ContestTests
{
	[Fact]
	public void EliteModeStartsFromItsDeclarePanelAndItsDaysMoveOnWithTheirReconcile()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			CanvasHud hud = StartOnline();
			hud.SendMessage("OpenHub");
			Opened<HubDialog>().SendMessage("OpenElite");
			// The elite dialog's declare panel, as its art carries it.
			Opened<ContestDialog>().gameObject.AddComponent<EliteModeDeclarePanel>().DeclareButtonClicked();
			RunUntil(() => Session.Instance.Contests.EliteMode is EliteModeInProgress);

			ContestTO kept = Kept(server).contests.Single();
			Assert.Equal("elite-day-1", kept.contestStage);
			Assert.NotNull(Find(hud.PlayerHud.transform, "elite-hud-panel(Clone)"));

			comms.ShiftContestStageCommand.SendShift(Session.Instance.Contests.EliteMode);
			RunUntil(() => Session.Instance.Contests.EliteMode.StageTemplate.id == "elite-day-2");
			// The finished day's honour adjustment is reconciled with the server.
			RunUntil(() => Kept(Kept(server).state, ResourceType.Honour) == 10);
			Assert.Equal(2, kept.eliteProgress.currentRound);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void RankingsShowTheConfigsBoardsFromTheServer()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			CanvasHud hud = StartOnline();
			Session.Instance.Profile.Resources.Add(ResourceType.Honour, 40);
			hud.SendMessage("Rankings");
			LeaderboardDashboard dashboard = Opened<LeaderboardDashboard>();
			// The grid shows once the server's answer has filled its tiles.
			LeaderboardDashboardItem[] tiles = null;
			RunUntil(() => (tiles = dashboard.GetComponentsInChildren<LeaderboardDashboardItem>()).Length > 0);
			Assert.Equal(Config.Shared.leaderboardConfig.leaderboards.Select(b => b.type), tiles.Select(t => t.Type));
			LeaderboardItem mine = tiles.Single(t => t.Type == LeaderboardType.PlayerHonour).MyLeaderboardItem;
			Assert.Equal("1", mine.PositionLabel.text);
			Assert.Equal("40", mine.ScoreLabel.text);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AKingdomLeagueStartsForThePlayersAllianceFromTheBattleScreen()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			CanvasHud hud = StartOnline();
			comms.CreateAllianceCommand.StartCoroutine("Wolves");
			RunUntil(() => Session.Instance.MyAlliance != null);
			hud.SendMessage("BattleClicked");
			Opened<BattleSelectDialog>().SendMessage("AllianceWarClicked");
			Opened<ContestDialog>().StartClicked();
			RunUntil(() => Session.Instance.Contests.KingdomLeague is KingdomLeagueWaiting);

			GameServer.GameService.Alliance alliance = server.Game.Alliances[Session.Instance.MyAlliance.Id];
			Assert.Equal("kl-waiting", alliance.contests.Single().contestStage);
			// Its standings: the player's own kingdom.
			Session.Instance.Contests.KingdomLeague.ShowLeaderboard();
			LeaderboardItem row = null;
			RunUntil(() => (row = Opened<KingdomLeagueLeaderboardDialog>().Table.GetComponentsInChildren<LeaderboardItem>().FirstOrDefault()) != null);
			Assert.Equal("1", row.PositionLabel.text);

			// Its day of war: the alliance's war begins, and its players' board lists the player.
			comms.ShiftContestStageCommand.SendShift(Session.Instance.Contests.KingdomLeague);
			RunUntil(() => Session.Instance.Contests.War is WarStageInProgress);
			Assert.Equal("kl-war", alliance.contests.Single(k => k.contestType == ContestType.War).contestTemplateId);
			Session.Instance.Contests.War.ShowLeaderboard();
			RunUntil(() => Opened<WarPlayersLeaderboard>().Table.GetComponentsInChildren<LeaderboardItem>().Length == 1);
			Session.Instance.Scenes.GoToWarMap(0);
			RunUntil(() => MapView.CurrentMap != null && !Session.Instance.Scenes.TravellingOrTransitioning);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AContestIsNotStartedWhereItsRulesRefuseIt()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			CanvasHud hud = StartOnline();
			// No alliance: the league's dialog sends nothing, and the server refuses the league.
			Session.Instance.Contests.KingdomLeague.ShowMainDialog();
			Opened<ContestDialog>().StartClicked();
			comms.StartKingdomLeagueCommand.StartCoroutine(Config.Shared.GetContestById("kl-league"));
			Assert.Contains("Sorry", Opened<BasicDialog>().Headline.text);
			Assert.Empty(server.Game.Alliances);
			Assert.Empty(Kept(server).contests);

			// A tournament already running is not started again.
			RootUI.Instance.CloseAllDialogs();
			RunUntil(() => hud.gameObject.activeInHierarchy);
			StartTournament(hud);
			comms.StartPersonalTournamentCommand.StartCoroutine(Config.Shared.GetContestById("pt-tournament"));
			RunFrames(60);
			Assert.Single(Kept(server).contests);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AStageMovesOnOnceItHasRunOutAndThePostStageGivesTheRankRewards()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartTournament(StartOnline());
			ContestTO kept = Kept(server).contests.Single();

			// Shifted past its end, it moves on: the post stage shows the result, and the first
			// place's reward comes to claim.
			RootUI.Instance.CloseAllDialogs();
			comms.ShiftContestStageCommand.SendShift(Session.Instance.Contests.PersonalTournament);
			RunUntil(() => Session.Instance.Contests.PersonalTournament is PersonalTournamentPost);
			Assert.Equal("pt-post", kept.contestStage);
			Opened<ContestFinishedDialog>();
			GameServer.GameService.Player player = Kept(server);
			RunUntil(() => player.notifications.Any(n => n.reward != null && n.reward.rewardTemplate.sourceType == RewardSourceType.PersonalTournamentReward));
			Assert.Equal(20, player.notifications.Single(n => n.reward != null).reward.rewardTemplate.CurrencyReward.resource.amount);

			// Nudged before its end on the server (the client's clock ahead), a stage stays.
			ContestStageBase post = Session.Instance.Contests.PersonalTournament;
			post.ExpireTime = ServerTime.Instance.GetCurrentTime().AddSeconds(-1);
			Assert.True(post.TryNudgeForNextStage());
			RunFrames(60);
			Assert.Equal("pt-post", kept.contestStage);
			Assert.Same(kept, Kept(server).contests.Single());
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void PayingToSkipAContestEndsItForPremium()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			ContestDialog dialog = StartTournament(StartOnline());
			int premium = Session.Instance.Profile.Resources.Get(ResourceType.Premium);

			dialog.PayToSkipClicked();
			RunUntil(() => Kept(server).contests.Count == 0);
			Assert.IsType<PersonalTournamentNone>(Session.Instance.Contests.PersonalTournament);
			Assert.True(Session.Instance.Profile.Resources.Get(ResourceType.Premium) < premium);
			Assert.Equal(Session.Instance.Profile.Resources.Get(ResourceType.Premium), Kept(Kept(server).state, ResourceType.Premium));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	/// <summary>The hub's tournament button opens its dialog, whose start signs up.</summary>
	static ContestDialog StartTournament(CanvasHud hud)
	{
		hud.SendMessage("HubClicked");
		ContestDialog dialog = Opened<ContestDialog>();
		dialog.StartClicked();
		RunUntil(() => Session.Instance.Contests.PersonalTournament is PersonalTournamentInProgress);
		return dialog;
	}

	internal static CanvasHud StartOnline()
	{
		StartTests.StartMain(false);
		StartTests.NameTheNewPlayer();
		RunUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		return (CanvasHud)WorldView.Current.HudUi;
	}

	internal static void RunUntil(System.Func<bool> done)
	{
		StartTests.RunFramesUntil(done, StartTests.ServerFrameMs);
	}

	/// <summary>Frames as the player runs them (long enough for the network's batches).</summary>
	internal static void RunFrames(int frames)
	{
		RunUntil(() => frames-- == 0);
	}

	/// <summary>The open one of that component, once it has started (its buttons take taps).</summary>
	internal static T Opened<T>() where T : Component
	{
		T found = null;
		RunUntil(() => (found = Object.FindObjectsOfType<T>().FirstOrDefault(o => o.gameObject.activeInHierarchy)) != null);
		RunFrames(2);
		return found;
	}

	internal static GameServer.GameService.Player Kept(GameServer.Server server)
	{
		return server.Game.Players[Session.Instance.Profile.Clide];
	}

	/// <summary>What the server keeps of the player's resource.</summary>
	internal static int Kept(PlayerTO state, ResourceType type)
	{
		ResourceTO kept = state.profile.resources.Find(r => r.type == type);
		return kept != null ? kept.amount : 0;
	}

	internal static Transform Find(Transform root, string name)
	{
		return root.GetComponentsInChildren<Transform>().FirstOrDefault(t => t.name == name);
	}
}
