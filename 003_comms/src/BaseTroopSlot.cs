/*
 * Slot that holds one troop template and a draggable icon for it, acting as the container icons
 * drop into and return to. SetTroop creates the icon from a prefab when first needed, shows or
 * hides it and raises TroopChanged; subclasses decide what they accept and how hovering looks.
 * TrySwapWith exchanges icons between two slots of the same concrete type by having each reclaim
 * the other's icon.
 */
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public abstract class BaseTroopSlot : MonoBehaviour, ITroopContainer
{
	[SerializeField]
	private PortraitPanelSymbol troopPortrait;
	[SerializeField]
	private GameObject draggableTroopContainer;
	[SerializeField]
	private BaseDraggableTroop containedTroopPrefab;
	private BaseDraggableTroop containedTroop;

	public ClampsController clampsController;
	
	public TroopTemplate TroopTemplate
	{
		get;
		private set;
	}

	public event Action TroopChanged;
	
	public abstract void SetHovering(TroopTemplate troopTemplate);
	public abstract bool CanAccept(TroopTemplate troop);

	public virtual bool TroopDropped(TroopTemplate incomingTroop, bool instantly)
	{
		bool accepted = CanAccept(incomingTroop);
		if(accepted)
		{
			// The templates are compared by reference; dropping the template the slot already
			// holds is accepted but changes nothing.
			bool requiresSwap = incomingTroop != TroopTemplate;
			if(requiresSwap)
			{
				SetTroop(incomingTroop, !instantly); //play dropped sound unless it was added instantly
			}
		}
		return accepted;
	}

	public virtual void SetTroop(TroopTemplate troop, bool manualDrop)
	{
		if(troop != TroopTemplate)
		{
			TroopTemplate = troop;
			
			bool set = troop != null;
			
			// The icon is created under the container only once and reused; clearing the slot
			// deactivates it rather than destroying it.
			if (!containedTroop && containedTroopPrefab && draggableTroopContainer)
			{
				containedTroop = draggableTroopContainer.AddChild(containedTroopPrefab.gameObject).GetComponent<BaseDraggableTroop>();
			}
			
			if(set && troopPortrait)
			{
				troopPortrait.SetTemplate(troop, false);
			}
			if (containedTroop)
			{
				containedTroop.gameObject.SetActive(set);
				if (set)
				{
					containedTroop.Setup(troop, this);
				}
			}
			TriggerTroopChanged();
		}
	}

	private void TriggerTroopChanged()
	{
		if(TroopChanged != null) 
			TroopChanged();
	}

	public void ReclaimDraggableTroop(BaseDraggableTroop draggableTroop, bool troopActive)
	{
		containedTroop = draggableTroop;
		// A slot that never held a troop has no draggable to hand over, so this slot is left empty.
		if (!draggableTroop)
		{
			this.TroopTemplate = null;
			return;
		}
		// The slot takes its template from the icon itself, and the icon is pointed back at this
		// slot as its container.
		this.TroopTemplate = draggableTroop.Troop;
		draggableTroop.TroopContainer = this;

		draggableTroop.gameObject.SetActive(troopActive);
		draggableTroop.transform.parent = transform;
		// Visible icons slide back to the slot centre over 0.25 seconds; hidden ones are placed
		// there at once.
		if (troopActive)
		{
			TweenPosition.Begin(draggableTroop.gameObject, 0.25f, Vector3.zero);
		}
		else
		{
			draggableTroop.transform.localPosition = Vector3.zero;
		}
	}

	public bool TrySwapWith(ITroopContainer otherTroopContainer)
	{
		// Only slots of the exact same runtime type swap, so the cast below always succeeds.
		bool success = otherTroopContainer != null && otherTroopContainer.GetType() == this.GetType();
		if(success)
		{
			BaseTroopSlot otherSlot = (BaseTroopSlot)otherTroopContainer;
			// Kept aside first, because the reclaim on the next line overwrites containedTroop.
			BaseDraggableTroop tempTroop = containedTroop;
			ReclaimDraggableTroop(otherSlot.containedTroop, true);
			otherTroopContainer.ReclaimDraggableTroop(tempTroop, true);
			TriggerTroopChanged();
			otherSlot.TriggerTroopChanged();
		}
		return success;
	}
}
