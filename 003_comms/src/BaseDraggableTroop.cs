/*
 * Base for a troop icon that the player can tap or drag between containers, built on the UI
 * drag-and-drop item. Only the troop id is stored, and the Troop property looks the template up in
 * the shared config on every read. Setup fills the id and passes the upgrade path to an optional
 * selector item. SetLocked and SetAvailable each toggle their marker objects and then recompute
 * whether the parent button is enabled. Drag start and release reach the base drag behaviour, and
 * raise their events, only while draggable is true.
 */
using comms;
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public abstract class BaseDraggableTroop : UIDragDropItem
{
	[SerializeField]
	private string troopId;
	
	public PortraitPanelSymbol Portrait;
	public ITroopContainer TroopContainer;
	public GameObject LockedObject;
	public GameObject SelectedObject;
	public GameObject NotSelectedObject;
	public GameObject NotAvailableObject;
	public bool draggable = false;
	
	[SerializeField]
	private CharacterSelectorItem selectorItem;

	private ButtonSymbol buttonSymbol;
	
	public event Action<BaseDraggableTroop> SetTroopEvent;
	public event Action DragStart;
	public event Action DragRelease;
	public event Action TapEvent;
	
	private bool isSelected;
	private bool locked = false;
	private bool available = true;

	public enum DragEventType
	{
		DragStart,
		DropOnSlot,
		DropOnNothing
	}
	
	public TroopTemplate Troop
	{
		get
		{
			// Resolved on every read, so this is null when troopId is null or has no config entry;
			// callers such as TriggerTapEvent check it before use.
			return Config.Shared.GetTroopById(troopId);
		}
	}

	void Awake()
	{
		// Cached once here; UpdateButtonState does nothing when no ButtonSymbol sits on this
		// object or any parent.
		this.buttonSymbol = this.GetComponentInParent<ButtonSymbol>();
	}
	
	public virtual void Setup(TroopTemplate troop, ITroopContainer source)
	{
		this.troopId = troop != null ? troop.id : null;
		
		if(this.selectorItem && troop != null)
		{
			this.selectorItem.SetUpgradePath(troop.upgradePath);
		}
	}
	
	public void TriggerTapEvent()
	{
		// An unavailable troop ignores taps entirely: neither TapEvent nor the dispatch mission
		// dialog is raised.
		if (available)
		{
			if (TapEvent != null)
			{
				TapEvent();
			}
		
			if (Troop != null)
			{
				UserProfile profile = Session.Instance.Profile;
				TroopLevelTO dispatchTroopTO = profile.Troops.GetTroopLevelByTroopId(Troop.id, true, true);
				if (TroopUtils.IsBusyOnDispatch(dispatchTroopTO))
				{
					DispatchMissionStatus mission = profile.DispatchMissions.GetMissionStatusByMissionId(dispatchTroopTO.assignedMissionId);
					if (mission != null)
					{
						DispatchMissionInProgressDialog.Show(mission);
					}
				}
			}
		}
	}
	
	public void SetSelected(bool isSelected)
	{
		this.isSelected = isSelected;
		if(this.selectorItem)
		{
			this.selectorItem.SetSelected(isSelected);
		}
		if(SelectedObject != null)
		{
			SelectedObject.SetActive(isSelected);
		}
		if(NotSelectedObject != null)
		{
			NotSelectedObject.SetActive(!isSelected);
		}
	}
	
	protected override void OnDragDropStart()
	{
		if(draggable)
		{
			base.OnDragDropStart();
			if(DragStart != null) DragStart();
		}
	}
	
	protected override void OnDragDropRelease (GameObject surface)
	{
		if(draggable)
		{
			base.OnDragDropRelease(surface);
			if(DragRelease != null) DragRelease();
		}
	}
	
	public bool IsDragging()
	{
		return mDragging;
	}
	
	public void SetLocked(bool locked)
	{
		this.locked = locked;
		
		if(LockedObject != null)
		{
			LockedObject.SetActive(locked);
		}
		UpdateButtonState();
	}

	public bool IsLocked()
	{
		return locked;
	}
	
	public bool IsSelected()
	{
		return isSelected;
	}

	public void SetAvailable(bool available)
	{
		this.available = available;
		
		if(NotAvailableObject != null)
		{
			NotAvailableObject.SetActive(!available);
		}
		
		if(Portrait != null)
		{
			Portrait.SetGrayScale(!available);
		}
		UpdateButtonState();
	}

	public void ResetTapEvent(System.Action action)
	{
		// Assignment replaces every earlier subscriber instead of adding one, and passing null
		// clears them all.
		this.TapEvent = action;
	}

	private void UpdateButtonState()
	{
		if(buttonSymbol != null)
		{
			// Either flag disables the button, e.g. locked=false with available=false still
			// disables it; only unlocked and available enables it.
			if(this.locked || !this.available)
			{
				buttonSymbol.Disable();
			}
			else
			{
				buttonSymbol.Enable();	
			}
		}
	}
}
