/*
 * Lets the player fill a dispatch mission's troop slots by dragging troops, by tapping a slot, or
 * by auto-selecting all slots, and then enqueues the mission start. HandleTroopSlotChanged runs
 * after every slot change. It shows the start button only when every enabled slot holds a troop,
 * and shows the auto-select button otherwise. Auto choices prefer the lowest
 * TroopUtils.GetAutoSelectValue and mark their slot WasAuto. Update closes the dialog once the
 * mission can expire and has expired.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using com.torvinex.wolf;
using comms;
using com.torvinex.wolf.config;

public class SelectDispatchMissionTroopsDialog : BaseDialog
{
	[SerializeField]
	private TroopSelectorSymbol troopSelector;

	[SerializeField]
	private DispatchMissionDetails details;

	[SerializeField]
	private ButtonSymbol startButton;

	[SerializeField]
	private ButtonSymbol autoSelectButton;

	private DispatchMissionStatus missionStatus;

	public static void Show(DispatchMissionStatus missionStatus)
	{
		GameObject prefab = (GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.selectDispatchMissionTroopsDialog);
		SelectDispatchMissionTroopsDialog selectDispatchMissionTroopsDialog = RootUI.AddDialogPrefab<SelectDispatchMissionTroopsDialog>(prefab);
		selectDispatchMissionTroopsDialog.Setup(missionStatus);
	}

	private void Setup(DispatchMissionStatus missionStatus)
	{
		this.missionStatus = missionStatus;
		this.details.Setup(missionStatus);
		PlayerTroops troops = Session.Instance.Profile.Troops;
		if (this.troopSelector)
		{
			List<TroopTemplate> troopsAvailable = troops.GetTroopsAvailable();
			troopsAvailable = troopsAvailable.FindAll((TroopTemplate t) => t.level > 0);
			this.troopSelector.Setup(troopsAvailable);
		}
		using (List<DispatchTroopSlot>.Enumerator enumerator = this.details.slots.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				DispatchTroopSlot slot = enumerator.Current;
				slot.TroopChanged += this.HandleTroopSlotChanged;
				if (slot.TapOnSlotButton)
				{
					DispatchTroopSlot captureSlotUi = slot;
					slot.TapOnSlotButton.ResetOnClick(delegate(ButtonSymbol sym)
					{
						this.AutoSelectTroopForSlot(captureSlotUi);
					});
				}
			}
		}
		if (this.troopSelector)
		{
			this.troopSelector.WatchSlotsToMakeUnavailable(this.details.slots);
		}
		// This final call sets the two buttons for the slots' starting state.
		this.HandleTroopSlotChanged();
	}

	private void HandleTroopSlotChanged()
	{
		// The Unity bool check makes the handler do nothing once the dialog is destroyed, since no
		// code here unsubscribes it from the slots.
		if (this)
		{
			// Disabled slots are ignored. With no enabled slots, TrueForAll on the empty list
			// returns true and the start button shows.
			bool allEnabledSlotsFilled = this.details.slots.FindAll((DispatchTroopSlot s) => s.enabled).TrueForAll((DispatchTroopSlot s) => s.TroopTemplate != null);
			GameObjectUtils.SetActiveIfExists(this.startButton, allEnabledSlotsFilled);
			GameObjectUtils.SetActiveIfExists(this.autoSelectButton, !allEnabledSlotsFilled);
		}
	}

	public void OnCancelMission()
	{
		CancelMissionDialog declineDialog = CancelMissionDialog.ShowDeclineDialog();
		if (declineDialog)
		{
			// This dialog closes at once, and the mission is cancelled later only if the decline
			// dialog closes confirmed.
			declineDialog.Closed += delegate(SABaseDialog dialog)
			{
				if (declineDialog.Confirmed)
				{
					this.missionStatus.CancelMission(true);
				}
			};
		}
		this.Close();
	}

	public void OnStartMission()
	{
		DispatchMission missionTemplate = this.details.MissionTemplate;
		// Both lists come from the same filtered slot order, so entry i of each describes the same
		// slot. Every enabled slot must hold a troop here, which the start button's visibility
		// ensures.
		StartDispatchMissionCommand.Enqueue(this.missionStatus.TaskSlot.slotId, missionTemplate.id, (from s in this.details.slots
		where s.enabled
		select s).ToList<DispatchTroopSlot>().ConvertAll<string>((DispatchTroopSlot slot) => slot.TroopTemplate.id), (from s in this.details.slots
		where s.enabled
		select s).ToList<DispatchTroopSlot>().ConvertAll<bool>((DispatchTroopSlot slot) => slot.WasAuto));
		this.Close();
	}

	private List<TroopTemplate> ExtractAutoSelectTroops(List<TroopTemplate> selectableTroops)
	{
		// Sorts the caller's list in place, lowest auto-select value first.
		selectableTroops.Sort((TroopTemplate a, TroopTemplate b) => TroopUtils.GetAutoSelectValue(a).CompareTo(TroopUtils.GetAutoSelectValue(b)));
		List<TroopSelector> troopSelectors = DispatchUtils.UnrollTroopSelectors(this.missionStatus.Mission);
		// Selectors run from the lowest minimum level upward, and a selector with no level range
		// counts as 0. Each selector takes the first remaining match, which is then removed so no
		// troop is used twice. The first selector with no match ends the search, so later
		// selectors get nothing.
		troopSelectors.Sort((TroopSelector a, TroopSelector b) => ((a.troopLevel == null) ? 0 : a.troopLevel.min) - ((b.troopLevel == null) ? 0 : b.troopLevel.min));
		List<TroopTemplate> chosenTroops = new List<TroopTemplate>();
		foreach (TroopSelector selector in troopSelectors)
		{
			int index = selectableTroops.FindIndex((TroopTemplate t) => selector.Matches(t));
			if (index != -1)
			{
				chosenTroops.Add(selectableTroops[index]);
				selectableTroops.RemoveAt(index);
			}
			else
			{
				break;
			}
		}
		return chosenTroops;
	}

	private void MoveAutoTroopsToSlots(List<TroopTemplate> selectedTroops)
	{
		// One enumerator walks the slots in list order, so the i-th troop that has a draggable
		// fills the i-th slot. Troops beyond the slot count are logged.
		List<DispatchTroopSlot>.Enumerator enumerator = this.details.slots.GetEnumerator();
		foreach (TroopTemplate troop in selectedTroops)
		{
			BaseDraggableTroop draggableTroop = this.troopSelector.GetDraggableTroop(troop);
			if (draggableTroop)
			{
				if (enumerator.MoveNext())
				{
					enumerator.Current.SetTroop(troop, false);
					enumerator.Current.WasAuto = true;
				}
				else
				{
					Logger.Error(-1, new object[]
					{
						"Out of slots"
					});
				}
			}
			else
			{
				Logger.Error(-1, new object[]
				{
					"Failed to find draggable troop " + troop.id
				});
			}
		}
	}

	public void OnAutoSelectTroops()
	{
		PlayerTroops troops = Session.Instance.Profile.Troops;
		List<TroopTemplate> troopsAvailableForBattle = troops.GetTroopsAvailableForBattle();
		List<TroopTemplate> selectedTroops = this.ExtractAutoSelectTroops(troopsAvailableForBattle);
		this.MoveAutoTroopsToSlots(selectedTroops);
		this.HandleTroopSlotChanged();
	}

	public void AutoSelectTroopForSlot(DispatchTroopSlot slot)
	{
		List<TroopTemplate> troopsAvailable = this.troopSelector.GetTroopsAvailable();
		// The slot gets the lowest-value troop its selector accepts, or the lowest-value troop
		// overall when it has no selector. If nothing matches, the slot stays as it was.
		troopsAvailable.Sort((TroopTemplate a, TroopTemplate b) => TroopUtils.GetAutoSelectValue(a).CompareTo(TroopUtils.GetAutoSelectValue(b)));
		foreach (TroopTemplate troop in troopsAvailable)
		{
			if (slot.troopSelector == null || slot.troopSelector.Matches(troop))
			{
				slot.SetTroop(troop, false);
				slot.WasAuto = true;
				break;
			}
		}
		this.HandleTroopSlotChanged();
	}

	protected override void Update()
	{
		base.Update();
		if (this.missionStatus != null && this.missionStatus.CanExpire() && this.missionStatus.HasExpired())
		{
			this.Close();
		}
	}

	private void ResolveTroop(BaseDraggableTroop troop)
	{
		if (troop != null)
		{
			// Finds the drag object above the troop and hands it every slot that can accept its
			// troop.
			DispatchDraggableTroop dispatchTroop = troop.gameObject.GetComponentInParent<DispatchDraggableTroop>();
			if (dispatchTroop != null)
			{
				List<DispatchTroopSlot> validSlots = new List<DispatchTroopSlot>();
				foreach (DispatchTroopSlot slot in this.details.slots)
				{
					if (slot.CanAccept(dispatchTroop.Troop))
					{
						validSlots.Add(slot);
					}
				}
				dispatchTroop.AddValidSlots(validSlots);
			}
		}
	}
}
