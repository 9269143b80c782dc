/*
 * Handles the active elite stage. It tracks the round the server reports, raises the user's
 * best-streak stat, and when the round moves forward it enqueues a reconcile command and queues
 * the finished-stage dialog. The same steps run on sync replays of past states and on live
 * transitions from a previous in-progress handler. Those paths also queue the begun dialog, which
 * waits until no battle is running and shows only if the stage has not yet expired.
 */
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeInProgress : EliteModeStage
{
	public EliteModeInProgress ()
	{
	}

	public override void UpdateState(ContestTO state)
	{
		base.UpdateState(state);

		if (state.eliteProgress != null)
		{
			bool madeProgress = false;
			// Progress counts only when the held round is already above 1 and the server reports a
			// later one; e.g. 3 then 4 counts, while 1 then 2 does not.
			if (CurrentRound > 1 && CurrentRound < state.eliteProgress.currentRound)
			{
				madeProgress = true;
			}
			CurrentRound = state.eliteProgress.currentRound;

			// The stat only ever rises here; e.g. a stored best of 5 and round 6 sets it to 6,
			// while round 5 or lower leaves it as is.
			int previousBest = (int)profile.Stats.GetStat("elite-best-streak");
			if (CurrentRound > previousBest)
			{
				profile.Stats.SetStat("elite-best-streak", CurrentRound);
			}

			if (madeProgress)
			{
				comms.ReconcileEliteStageCommand.CreateAndEnqueue(this, this);
				QueueFinishedPreviousStageDialog();
			}
		}
	}

	public override void StateEnteredPreSync(ContestTO pastState)
	{
		base.StateEnteredPreSync(pastState);

		if (pastState != null && pastState.eliteProgress != null)
		{
			// Replaying the past state can itself enqueue a reconcile and a finished dialog if it
			// moves the round forward.
			UpdateState(pastState);
			QueueFinishedPreviousStageDialog();
			QueueBegunDialog();
		}
	}

	public override void TransitionLiveFrom(ContestStageBase previousStage, ContestTO state)
	{
		base.TransitionLiveFrom(previousStage, state);

		// A move from one in-progress handler to another reconciles the old handler's round
		// against this one.
		if (previousStage is EliteModeInProgress)
		{
			comms.ReconcileEliteStageCommand.CreateAndEnqueue(previousStage as EliteModeInProgress, this);
			QueueFinishedPreviousStageDialog();
		}

		// if this is the first stage after completed elite, such as if the user came in late
		if (state != null && state.eliteProgress != null)
		{
			QueueBegunDialog();
		}
	}

	private void QueueBegunDialog()
	{
		if (EliteConfg == null || EliteConfg.stageBegunDialog == null)
		{
			return;
		}
		// Expiry is checked when the queued callback runs, not when it is queued, so a stage that
		// ends during a battle shows nothing.
		Session.Instance.Queues.QueueNonBattle(() =>
		{
			// wait until battle over, then if not expired show dialog
			if (HasExpireTime && ExpireTime > ServerTime.Instance.GetCurrentTime())
			{
				var t = ResourceLoader.Instance.Load(EliteConfg.stageBegunDialog);
				if (t)
				{
					var instance = RootUI.AddDialogPrefab(t);
					var dialog = instance.GetComponent<EliteModeBegunDialog>();
					if (dialog)
					{
						dialog.Populate(this);
					}
				}
			}
		});
	}

	public override bool ShouldCapHonor ()
	{
		return false;
	}

	public override bool ContextualButtonEnabled()
	{
		return true;
	}

	public override string GetContextualButtonText()
	{
		return Lang.Tran("elite-battle", "BATTLE");
	}

	/// <summary>
	/// Sends the user to the world map to fight, closing any open dialogs first.
	/// </summary>
	public override void ContextualButtonClicked()
	{
		RootUI.Instance.CloseAllDialogs();
		Session.Instance.Scenes.GoToWorldMap();
	}
}
