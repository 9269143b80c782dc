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

	internal static CanvasHud StartOnline()
	{
		StartTests.StartMain(false);
		RunUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		return (CanvasHud)WorldView.Current.HudUi;
	}

	internal static void RunUntil(System.Func<bool> done)
	{
		StartTests.RunFramesUntil(done, StartTests.ServerFrameMs);
	}

	/// <summary>The open one of that component, once it has started (its buttons take taps).</summary>
	internal static T Opened<T>() where T : Component
	{
		T found = null;
		RunUntil(() => (found = Object.FindObjectsOfType<T>().FirstOrDefault(o => o.gameObject.activeInHierarchy)) != null);
		int frames = 0;
		RunUntil(() => frames++ == 2);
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
