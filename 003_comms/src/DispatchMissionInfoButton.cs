/*
 * Drives a mission widget that shows the single most urgent dispatch state with a label, optional
 * count text and a countdown, and hides its own GameObject when there is nothing to show. Handlers
 * are added in Awake and removed in OnDestroy rather than on enable and disable. This lets a
 * hidden widget still hear slot and switch changes and show itself again. Clicking opens the
 * dispatch tab of the mission dialog.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class DispatchMissionInfoButton : MonoBehaviour
{
	public ButtonSymbol button;
	public GameObject missionIcon;
	public GameObject specialMissionIcon;
	public UILabel TextLabel;
	public UILabel AmountLabel;
	public Countdown CountdownLabel;
	public bool CloseAllDialogs = true;
	
	void Awake()
	{
		Session.Instance.DispatchMissions.OnSlotUpdated += RefreshSlot;
		Session.Instance.Profile.Info.SwitchesChanged += Refresh;
		if (button == null)
		{
			button = GetComponentInChildren<ButtonSymbol>();
		}
		if (button != null)
		{
			button.ResetOnClick(obj => Clicked());
		}
	}
	
	void OnEnable()
	{
		Refresh();
	}

	/// <summary>
	/// Returns the claimable count if there is one, otherwise the startable count, otherwise 0. For
	/// example, 2 claimable and 3 startable give 2, where the dialog's badge would give 5.
	/// </summary>
	private int GetDispatchRoosterCount()
	{
		var userMissions = Session.Instance.DispatchMissions;
		var userStatus = userMissions.GetMissionStatus();

		if (userStatus.canClaim > 0)
		{
			return userStatus.canClaim;
		}
		if (userStatus.canStart > 0)
		{
			return userStatus.canStart;
		}
		return 0;
	}
	
    void OnDestroy()
    {
		// The session may already be gone at teardown, in which case unsubscribing is skipped.
		if (Session.Exists)
		{
			if (Session.Instance.DispatchMissions != null)
			{
				Session.Instance.DispatchMissions.OnSlotUpdated -= RefreshSlot;
			}
			if (Session.Instance.Profile != null)
			{
				Session.Instance.Profile.Info.SwitchesChanged -= Refresh;
			}
		}
		if (CountdownLabel != null)
		{
			CountdownLabel.OnFinished -= Refresh;
		}
    }
	
    void RefreshSlot(string slotId)
    {
		Refresh();
    }
	
    void Refresh()
	{		
		DispatchMissionStatus status = null;
		var userMissions = Session.Instance.DispatchMissions;
		var userStatus = userMissions.GetMissionStatus();
		
		var subject = String.Empty;
		var details = String.Empty;
		
		if (CountdownLabel != null)
		{
			// Drops the previous countdown handler first so repeated refreshes do not stack
			// handlers; the branches below add it back only when they show a timer.
			CountdownLabel.OnFinished -= Refresh;
		}
		GameObjectUtils.SetActiveIfExists(CountdownLabel, false);
		

		bool isSpecial = false;
		// The priority is claim, then start, then in progress, then cooldown, and the first state
		// with a nonzero count wins.
		if (userStatus.canClaim > 0)
		{
			status = userStatus.claimable;
			subject = Lang.Tran("dispatch-widget-missions", "MISSIONS");
			details = Lang.Tran("dispatch-widget-missions-claim", "CLAIM");
		}
		else if (userStatus.canStart > 0)
		{
			status = userStatus.startable;
			// A startable mission that can expire counts as special and shows an expiry countdown
			// instead of count text.
			if (!status.CanExpire())
			{
				subject = Lang.Tran("dispatch-widget-missions", "MISSIONS");
				details = Lang.Tran(
					"dispatch-widget-ready",
					new Dictionary<string, string> {{"number", userStatus.canStart.ToString()}},
					"[number] READY" );
			}
			else
			{
				isSpecial = true;
				subject = Lang.Tran("dispatch-widget-special", "SPECIAL");
				if (CountdownLabel != null)
				{
					GameObjectUtils.SetActiveIfExists(CountdownLabel, true);
					// When the countdown finishes, Refresh runs again to pick the next state.
					CountdownLabel.OnFinished+=Refresh;
					CountdownLabel.SetTargetTime(status.GetMissionExpiryTime());
				}
			}
		}
		else if (userStatus.hasStarted > 0)
		{
			status = userStatus.inprogress;
			subject = Lang.Tran(
				"dispatch-widget-in-progress",	
				"IN PROGRESS");
			if (CountdownLabel != null)
			{
				GameObjectUtils.SetActiveIfExists(CountdownLabel, true);
				CountdownLabel.OnFinished+=Refresh;
				CountdownLabel.SetTargetTime(status.GetMissionCompleteTime());
			}
		}
		else if (userStatus.inCooldown > 0)
		{
			status = userStatus.incoming;
			subject = Lang.Tran("dispatch-widget-incoming", "INCOMING");
			if (CountdownLabel != null)
			{
				GameObjectUtils.SetActiveIfExists(CountdownLabel, true);
				CountdownLabel.OnFinished+=Refresh;
				CountdownLabel.SetTargetTime(status.GetCooldownCompleteTime());
			}
		}

		// Changing the status
		
		if (status!=null)
		{	
			gameObject.SetActive(true);
			if (TextLabel != null)
			{
				TextLabel.text = subject;
			}
			// Count text appears only when a branch set details, which happens in the claim case
			// and the plain startable case.
			GameObjectUtils.SetActiveIfExists(AmountLabel, details != String.Empty);
			if (AmountLabel != null && details != String.Empty)
			{
				AmountLabel.text = details;	
			}
			
			GameObjectUtils.SetActiveIfExists(specialMissionIcon, isSpecial);
			GameObjectUtils.SetActiveIfExists(missionIcon, !isSpecial);
		}
		else
		{
			// With no mission in any state the widget hides itself, and the Awake subscriptions
			// can bring it back.
			gameObject.SetActive(false);
		}
	}
	
	void Clicked()
	{
		if (CloseAllDialogs)
		{
			RootUI.Instance.CloseAllDialogs();
		}
		DispatchMissionDialog.Show(DispatchMissionDialog.DISPATCH);
	}
}
