/*
 * Extends the troop tooltip with dispatch mission info. When the troop level names an assigned
 * mission, it looks up that mission's status and, while the mission cannot be claimed, runs a
 * countdown to its completion time. The button opens the mission's troop dialog.
 */
using System;

using UnityEngine;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class DispatchToolTip : BasicToolTip
{
	[SerializeField]
	private Countdown timer;
	[SerializeField]
	private UILabel timerLabel;
	private DispatchMissionStatus missionStatus;

	public override void SetTroop(TroopTemplate troop, TroopLevelTO level, TroopUtils.TroopState state)
	{
		base.SetTroop(troop, level, state);
		// Reset first, so a troop with no matching mission shows no timer and the button does
		// nothing.
		timer.SetActiveIfExists(false);
		missionStatus = null;

		if (level != null && !string.IsNullOrEmpty(level.assignedMissionId) && Session.HasProfile)
		{
			missionStatus = Session.Instance.Profile.DispatchMissions.GetMissionStatusByMissionId(level.assignedMissionId);
			if (missionStatus != null)
			{
				if (!missionStatus.CanClaim())
				{
					DateTime target = missionStatus.GetMissionCompleteTime();

					if (timer != null)
					{
						timer.OnFinished += this.RefreshLabel;
						timer.SetTargetTime(target);
						timer.gameObject.SetActive(true);
					}
				}
				else
				{
					RefreshLabel();
				}
			}
		}
	}

	private void OnDestroy()
	{
		this.ClearActions();
	}
	
	private void RefreshLabel()
	{
		// When the countdown finishes, this only detaches the handler from the timer.
		ClearActions();
	}
	
	private void ClearActions()
	{
		if (timer != null)
		{
			timer.OnFinished -= this.RefreshLabel;
		}
	}

	public void OnButtonClick()
	{
		if (missionStatus != null)
		{
			SelectDispatchMissionTroopsDialog.Show(missionStatus);
		}
	}
}
