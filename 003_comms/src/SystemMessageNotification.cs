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
		DateTime dateTime = ServerTime.Instance.ServerToLocalTime(this.systemMessage.expiry);
		if (ServerTime.Instance.GetCurrentTime() < dateTime)
		{
			string str = Lang.Tran(this.systemMessage.langKey, this.systemMessage.fallbackText);
			if (!string.IsNullOrEmpty(str))
			{
				if (this.systemMessage.scope == SystemMessageTO.Scope.Prompt)
				{
					BasicDialog.Show(str, null);
					return;
				}
				if (this.systemMessage.scope == SystemMessageTO.Scope.Toast)
				{
					AlertToast.AddToRootUI(str, 10f);
				}
			}
		}
	}
}
