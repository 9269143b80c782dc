/*
 * Shows a running dispatch mission with its details and troops, a premium skip price based on the
 * remaining time, and actions to cancel or skip. Setup derives the finish time, and Update closes
 * the dialog once server time passes it.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class DispatchMissionInProgressDialog : BaseDialog
{
	[SerializeField]
	DispatchMissionDetails details;

	[SerializeField]
	private ResourceAmountSymbol skipAmount;

	/// <summary>
	/// MinValue means no mission has been set, so Update does nothing before Setup.
	/// </summary>
	private DateTime missionFinishTime = DateTime.MinValue;

	private DispatchMissionStatus missionStatus;
	public BaseDraggableTroop troopPrefab;

	public static void Show(DispatchMissionStatus missionStatus)
	{			
		var prefab = (GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.dispatchMissionInProgressDialog);
		DispatchMissionInProgressDialog dialog = RootUI.AddDialogPrefab<DispatchMissionInProgressDialog>(prefab);
		dialog.Setup(missionStatus);
	}	

	void Setup(DispatchMissionStatus missionStatus)
	{		
		this.missionStatus = missionStatus;			
		DispatchMissionTaskSlotTO slot = missionStatus.TaskSlot;
		DispatchMissionTaskTO mission = slot.mission;
		DispatchMission dispatchMission = Config.Shared.GetDispatchMissionById(mission.missionId);

		this.details.Setup(missionStatus);
		this.details.InProgressFillSlots(missionStatus, this.troopPrefab);
		// startTime is in milliseconds, so the duration in seconds is scaled by 1000; for example,
		// a start of 1,000,000 ms plus 60 s gives 1,060,000 ms.
		missionFinishTime = DateUtils.UnixTimeStampToDateTime(mission.startTime + (dispatchMission.durationSeconds * 1000));
		if (skipAmount != null)
		{
			var duration = missionFinishTime - ServerTime.Instance.GetCurrentTime();
			// The price is computed once here from the remaining span and is not recomputed as
			// time passes.
			var price = UserDispatchMissions.GetDispatchAdjustedCost(duration);
			skipAmount.Set(ResourceType.Premium, price);
		}
	}

	public void OnCancelMission()
	{
		var cancelDialog = CancelMissionDialog.ShowDeclineInProgressDialog();
		if (cancelDialog)
		{
			//use closed to make sure the mission is cancelled after this dialog is closed
			cancelDialog.Closed += (SABaseDialog dialog) => {
				// The mission is cancelled only if the player confirmed, while this dialog closes
				// at once whatever the answer.
				if (cancelDialog.Confirmed)
				{
					this.missionStatus.CancelMission();
				}
			};
		}

		this.Close();
	}

	public void OnPayToSkipMission()
	{
		missionStatus.SkipMission(ServerTime.Instance.GetCurrentTimeLong());
		Close();
	}
	
	protected override void Update()
	{
		if (missionFinishTime != DateTime.MinValue)
		{
			DateTime time = ServerTime.Instance.GetCurrentTime();
			if (time > missionFinishTime)
			{
				Close();
			}
		}
	}
}
