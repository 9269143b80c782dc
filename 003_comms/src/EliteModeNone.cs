/*
 * Handles the elite contest while the user is not in it. After a PvP battle that advances the
 * battle stage, it checks whether the honour just earned pushed the user across the elite
 * threshold and, if so, queues an invitation dialog. It also gates joining, so the same contest
 * template cannot be signed up for twice from this handler.
 */
using com.torvinex.wolf.config;
using UnityEngine;



public class EliteModeNone : EliteModeStage
{
	private ContestTemplate lastSignedUpContest;

	public EliteModeNone ()
	{
	}

	public override void OnBattleFinished(TileWorld world)
	{
		base.OnBattleFinished (world);

		var pvp = world.Setup as PVPWorldSetup;
		if (pvp == null || !pvp.AdvancePvpBattleStage)
		{
			return;
		}
		var director = world.FindComponent <BattleDirector>();
		if (director == null || pvp.Rewards == null)
		{
			return;
		}
		// Earned honour comes from the reward set that matches the battle outcome.
		StoredResources rewards = director.UserWon ? pvp.Rewards.WinningResources : pvp.Rewards.LosingResources;
		if (rewards == null) {
			return;
		}
		var earned = rewards.Get(ResourceType.Honour);
		var myHonor = profile.Resources.Get(ResourceType.Honour);
		var threshold = Config.Globals.eliteModeHonourThreshold;
		// myHonor is read before any capping, so the crossing test uses the full total; e.g.
		// threshold 1000, honour 1020 and 50 earned means 970 before the battle, so the invite
		// shows, while honour 1100 means 1050 and no invite.
		if (myHonor >= threshold)
		{
			if (ShouldCapHonor()) {
				profile.Resources.Set(ResourceType.Honour, (int) threshold);
			}
			if (myHonor - earned < threshold)
			{
				ShowJoinEliteDialog();
			}
		}
	}

	private void ShowJoinEliteDialog()
	{
		Session.Instance.Queues.QueueNonBattle(() =>
		{
			// The contest is looked up when the queued callback runs, not when the battle ends.
			var contest = FindAvailableContest();
			if (contest != null && contest.contestConfig is EliteModeConfig)
			{
				var asset = ((EliteModeConfig) contest.contestConfig).invitationDialog;
				if (asset != null)
				{
					var t = ResourceLoader.Instance.Load(asset);
					if (t)
					{
						RootUI.AddDialogPrefab(t);
					}
				}
			}
		});
	}

	public override bool CanStartContest()
	{
		ContestTemplate template = FindAvailableContest();
		// Turns false once a start has been sent for this same template, which blocks repeat
		// sign-ups.
		return template != null && lastSignedUpContest != template;
	}

	protected override void OnContestStartSent(ContestTemplate contest)
	{
		lastSignedUpContest = contest;
	}

	public override bool ContextualButtonEnabled()
	{
		return this.CanStartContest();
	}

	public override string GetContextualButtonText()
	{
		return Lang.Tran("elite-join", "JOIN");
	}

	public override void ContextualButtonClicked()
	{
		var contests = Session.Instance.Contests;
		var stage = contests.EliteMode;
		if (stage.CanStartContest())
		{
			stage.StartContest();

			// Dialogs close only if the start was recorded by the time StartContest returns, which
			// needs the requirement callback to have run at once.
			if (!stage.CanStartContest())
			{
				RootUI.Instance.CloseAllDialogs();
			}
		}
	}
}
