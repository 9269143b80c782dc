/*
 * Shows a server system message as a dialog or toast when it arrives outside the historic period
 * and has not yet expired.
 */
using com.torvinex.wolf.commands;
using System;
using UnityEngine;

public class SystemMessageNotification : NotificationBase
{
	private SystemMessageTO systemMessage;

	public SystemMessageNotification()
	{
	}

	public override void PopulateFromTo(com.torvinex.wolf.commands.NotificationTO notificationTo)
	{
		base.PopulateFromTo(notificationTo);
		this.systemMessage = notificationTo.systemMessage;
	}

	protected override void OnAddedNonHistoric(NotificationPeriod period)
	{
		// Expiry is converted from server to local time before comparing, so an expired message is
		// dropped silently.
		DateTime expiryTime = ServerTime.Instance.ServerToLocalTime(this.systemMessage.expiry);
		if (ServerTime.Instance.GetCurrentTime() < expiryTime)
		{
			string message = Lang.Tran(this.systemMessage.langKey, this.systemMessage.fallbackText);
			if (!string.IsNullOrEmpty(message))
			{
				// An empty translation shows nothing; Prompt opens a dialog, Toast a toast, and
				// any other scope shows nothing.
				if (this.systemMessage.scope == SystemMessageTO.Scope.Prompt)
				{
					BasicDialog.Show(message, null);
					return;
				}
				if (this.systemMessage.scope == SystemMessageTO.Scope.Toast)
				{
					AlertToast.AddToRootUI(message, 10f);
				}
			}
		}
	}
}
