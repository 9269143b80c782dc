/*
 * Draggable troop icon typed to one slot class, adding requirement locks, hover feedback and drop
 * handling to the base. Setup runs CheckAvailableToDrag to grey the portrait and to show a lock
 * label with the failure message, and re-runs that check whenever a dispatch mission holding the
 * troop updates. While dragging, the slot under the touch is told it is hovered. On release the
 * icon either swaps with the target slot or offers its troop to it, then returns to its source
 * container.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public abstract class GenericDraggableTroop<SlotType> : BaseDraggableTroop where SlotType : BaseTroopSlot
{
	[SerializeField]
	private GameObject requirementLockRoot = null;
	[SerializeField]
	private UILabel requirementLockLabel = null;

	/// <summary>
	/// Slot last told it was hovered, so its highlight can be cleared when the pointer moves on or
	/// the drag ends.
	/// </summary>
	private SlotType wasHoveringOver = null;
	
	/// <summary>
	/// Failure reasons returned by CheckAvailableToDrag; each supplies only a localised short
	/// message for the lock label.
	/// </summary>
	protected class OnDispatchReason : IRequirementFailure
	{
		public string GetShortMessage(RequirementContext context)
		{
			return Lang.Tran("character-status-ondispatch", "On Dispatch");
		}
	}
	
	protected class OnDefenseReason : IRequirementFailure
	{
		public string GetShortMessage(RequirementContext context)
		{
			return Lang.Tran("character-status-ondefense", "On Defense");
		}
	}

	protected class UpgradingReason : IRequirementFailure
	{
		public string GetShortMessage(RequirementContext context)
		{
			return Lang.Tran("character-status-upgrading", "Upgrading");
		}
	}
	
	protected class StasisLockedReason : IRequirementFailure
	{
		public string GetShortMessage(RequirementContext context)
		{
			return Lang.Tran("character-status-stasislocked", "Stasis Locked");
		}
	}
	
	public override void Setup(TroopTemplate troop, ITroopContainer troopSource)
	{
		base.Setup(troop, troopSource);
		
		TroopContainer = troopSource;
		
		if (troop != null && Portrait != null)
		{
			Portrait.SetTemplate(troop, !(CheckAvailableToDrag().Passed));
		}

		UpdateRequirementLock();
		
		if (Session.HasProfile && troop != null)
		{
			UserProfile profile = Session.Instance.Profile;
			TroopLevelTO dispatchTroopTO = profile.Troops.GetTroopLevelByTroopId(troop.id, true, true);

			if (TroopUtils.IsBusyOnDispatch(dispatchTroopTO))
			{
				DispatchMissionStatus mission = profile.DispatchMissions.GetMissionStatusByMissionId(dispatchTroopTO.assignedMissionId);
				if (mission != null)
				{
					mission.OnStatusUpdated += UpdateRequirementLock;
				}
			}
		}
	}

	private void UpdateRequirementLock()
	{
		// Unity's destroyed-object check: the mission event can call back after this component is
		// gone, and then nothing is touched.
		if(this)
		{
			Requirements.EvalResult requirementEval = CheckAvailableToDrag();
			string requirementMessage = requirementEval.GetShortMessage();
		
			// Any short message shows the lock even when the result passed, as with On Defense,
			// which stays draggable but labelled.
			bool showLock = !string.IsNullOrEmpty(requirementMessage);

			GameObjectUtils.SetActiveIfExists(requirementLockRoot, showLock);
			PopulateUtil.Populate(requirementLockLabel, requirementMessage);
		
			// disable dragging for the item if it has load of requirements
			this.enabled = Troop != null && requirementEval.Passed;
		}
	}
	
	protected virtual Requirements.EvalResult CheckAvailableToDrag()
	{
		if (Troop != null)
		{
			// Level 0 counts as stasis locked and is decided before the profile is consulted.
			if(Troop.level == 0) return new Requirements.EvalResult(new StasisLockedReason(), false);
		
			TroopLevelTO troopTO = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(Troop.id, true, true);
			if (TroopUtils.IsBusyOnDispatch(troopTO))
			{
				return new Requirements.EvalResult(new OnDispatchReason(), false);
			}
			else if (TroopUtils.IsAssignedToBuilding(troopTO))
			{
				// The only reason that still passes, so troops assigned to a building remain
				// draggable.
				return new Requirements.EvalResult(new OnDefenseReason(), true);
			}
			else if (troopTO.upgradeStageStartTime != 0)
			{
				return new Requirements.EvalResult(new UpgradingReason(), false);
			}
			else 
			{
				return new Requirements.EvalResult((BasePredicate)null, true);	
			}
		}
		// Without a troop the check fails, which also disables this component in
		// UpdateRequirementLock.
		return new Requirements.EvalResult((BasePredicate)null, false);
	}
	
	protected override void OnDragDropStart()
	{
		base.OnDragDropStart();
		Sound.PostEvent("troop_select");
	}

	protected override void OnDragDropMove (Vector2 delta)
	{
		base.OnDragDropMove(delta);
		
		//get the hovered object so we may acknowledge dropping conditions (acceptance or rejection)
		GameObject hoveredObject = UICamera.currentTouch.current;
		
		if (hoveredObject != null)
		{
			// Nearest SlotType on the hovered object or its parents; null over anything else,
			// which clears the previous highlight.
			SlotType hoveringOver = hoveredObject.GetComponentInParent<SlotType>();
			UpdateHoveringOver(hoveringOver);
		}
	}

	private void UpdateHoveringOver(SlotType hoveringOver)
	{
		if (wasHoveringOver != hoveringOver)
		{
			if (wasHoveringOver)
			{
				wasHoveringOver.SetHovering(null);
			}
			if (hoveringOver)
			{
				hoveringOver.SetHovering(Troop);
			}

			wasHoveringOver = hoveringOver;
		}
	}

	protected override void OnDragDropRelease(GameObject surface)
	{
		base.OnDragDropRelease(surface);

		SlotType target = surface != null ? surface.GetComponentInParent<SlotType>() : null;
		// Hover is cleared before any swap or drop, so no slot keeps showing this troop as
		// hovering.
		UpdateHoveringOver(null);
		
		// A swap is tried only with a different container; BaseTroopSlot.TrySwapWith fails for a
		// null target or another slot type, which falls through to a plain drop.
		if (TroopContainer != null && TroopContainer != target && TroopContainer.TrySwapWith(target))
		{
			// swapped with the target slot
		}
		else
		{
			bool accepted = target != null && target.TroopDropped(Troop, false);
			
			//put this back in its source slot if it is not getting swapped
			if (TroopContainer != null)
			{
				// Example: accepted by another slot, the icon returns to its source hidden, since
				// the target shows its own icon; rejected, or dropped on its own slot, it returns
				// visible.
				TroopContainer.ReclaimDraggableTroop(this, !accepted || (target == TroopContainer));
			}
		}
	}

	public void OnInfoClicked()
	{
		if (Troop != null)
		{
			BasicDialog.DialogData warning = new BasicDialog.DialogData
			{
				Title = Lang.Tran(Troop.name),
				Body = Troop.upgradePath != null ? Lang.Tran(Troop.upgradePath.description) : string.Empty,
			};
			
			BasicDialog.Show(warning);
		}
	}
}
