/*
 * Two live-only notifications that push war contest data into the player's profile: one updates
 * the whole contest state, the other updates player progress in the current war stage.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using UnityEngine;

public class WarProgressNotification : NotificationBase
{
	private ContestTO contestTo;

	public WarProgressNotification()
	{
	}

	public override void PopulateFromTo(com.torvinex.wolf.commands.NotificationTO notificationTo)
	{
		base.PopulateFromTo(notificationTo);
		this.contestTo = notificationTo.warProgress;
	}

	protected override void OnAddedLive()
	{
		base.OnAddedLive();
		Profile.Contests.UpdateState(this.contestTo, ContestStateUpdatePeriod.Live);
	}
}

public class WarProgressUpdateNotification : NotificationBase
{
	private WarPlayerProgressUpdateTO updateTo;

	public WarProgressUpdateNotification()
	{
	}

	public override void PopulateFromTo(com.torvinex.wolf.commands.NotificationTO notificationTo)
	{
		base.PopulateFromTo(notificationTo);
		this.updateTo = notificationTo.warProgressUpdate;
	}

	protected override void OnAddedLive()
	{
		base.OnAddedLive();
		WarContestStage war = Profile.Contests.War;
		// With no current war stage the progress update is discarded.
		if (war != null)
		{
			war.UpdatePlayerProgress(this.updateTo);
		}
	}
}
