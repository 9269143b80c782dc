/*
 * Handles the elite cooldown stage after a run. It keeps the final round, reconciles a previous
 * in-progress handler and queues its finished dialog. It shows a disabled button that counts down
 * the time left.
 */
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

public class EliteModePost : EliteModeStage
{
	public EliteModePost ()
	{
	}

	public override void UpdateState(ContestTO state)
	{
		base.UpdateState(state);
		if (state != null && state.eliteProgress != null)
		{
			CurrentRound = state.eliteProgress.currentRound;
		}
	}

	public override void TransitionLiveFrom(ContestStageBase previousStage, ContestTO state)
	{
		base.TransitionLiveFrom(previousStage, state);

		if (previousStage is EliteModeInProgress)
		{
			comms.ReconcileEliteStageCommand.CreateAndEnqueue(previousStage as EliteModeInProgress, this);
			QueueFinishedPreviousStageDialog();
		}
	}

	public override void StateEnteredPreSync(ContestTO pastState)
	{
		base.StateEnteredPreSync(pastState);

		if (pastState != null && pastState.eliteProgress != null)
		{
			// Unlike the in-progress handler, a sync replay here queues only the finished dialog
			// and not the begun one.
			UpdateState(pastState);
			QueueFinishedPreviousStageDialog();
		}
	}

	public override bool ContextualButtonEnabled()
	{
		return false;
	}

	public override string GetContextualButtonText()
	{
		// The countdown uses GetTimeToExpire, so it reads the time left in this stage.
		return Lang.Tran("elite-cooldown", new Dictionary<string, string>
		{
			{ "timespan", DateUtils.CreateFriendlyTimeSpanString(this.GetTimeToExpire(), string.Empty, false) }
		}, "Cooldown [timespan]");
	}
}
