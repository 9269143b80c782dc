/*
 * Applies a live shield-change notification by storing its expiry on the player's records.
 */
using com.torvinex.wolf.commands;
using UnityEngine;

public class ShieldChangedNotification : NotificationBase
{
	private ShieldChangeTO to;

	public ShieldChangedNotification()
	{
	}

	public override void PopulateFromTo(com.torvinex.wolf.commands.NotificationTO notificationTo)
	{
		base.PopulateFromTo(notificationTo);
		this.to = notificationTo.shieldChanged;
	}

	protected override void OnAddedLive()
	{
		base.OnAddedLive();
		// Only a positive Unix timestamp is applied; a missing payload or zero leaves the stored
		// expiry unchanged.
		if (this.to != null && this.to.shieldExpiry > 0L)
		{
			Profile.Records.ShieldExpiryTime = DateUtils.UnixTimeStampToDateTime(this.to.shieldExpiry);
		}
	}
}
