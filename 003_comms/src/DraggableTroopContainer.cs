/*
 * Holds one draggable troop for a slot and shows a static portrait in its place when the troop is
 * missing, hidden, or sits under another container. Setup builds a fresh troop child and
 * ReclaimDraggableTroop takes a dropped troop back. IsDraggableActive decides whether the portrait
 * shows.
 */
using System;

using UnityEngine;

using com.torvinex.wolf.config;

public class DraggableTroopContainer : MonoBehaviour, ITroopContainer
{
	[SerializeField]
	private BaseDraggableTroop draggableTroopPrefab;

	[SerializeField]
	private PortraitPanelSymbol inactiveTroopDisplay;

	private BaseDraggableTroop _draggableTroop;

	public BaseDraggableTroop DraggableTroop
	{
		get
		{
			return this._draggableTroop;
		}
		private set
		{
			this._draggableTroop = value;
			this.UpdateInactiveTroopDisplay();
		}
	}

	public void Setup(TroopTemplate value)
	{
		// Only a troop still parented here is destroyed. A troop dragged under another transform
		// is left to its new parent.
		if (this._draggableTroop != null && this._draggableTroop.transform.parent == base.transform)
		{
			UnityEngine.Object.Destroy(this._draggableTroop.gameObject);
		}
		GameObject troopPrefab = this.draggableTroopPrefab.gameObject;
		GameObject troopObject = NGUITools.AddChild(base.gameObject, troopPrefab);
		this._draggableTroop = troopObject.GetComponent<BaseDraggableTroop>();
		this._draggableTroop.Setup(value, this);
		if (inactiveTroopDisplay)
		{
			this.inactiveTroopDisplay.SetTemplate(value, true);
		}
		this.UpdateInactiveTroopDisplay();
	}

	private void UpdateInactiveTroopDisplay()
	{
		if (this.inactiveTroopDisplay)
		{
			bool showInactive = !this.IsDraggableActive();
			if (showInactive != this.inactiveTroopDisplay.gameObject.activeSelf)
			{
				this.inactiveTroopDisplay.gameObject.SetActive(showInactive);
			}
		}
	}

	private bool IsDraggableActive()
	{
		// GetComponentInParent finds the nearest container above the troop, so a troop moved into
		// another container counts as inactive here.
		return this._draggableTroop != null && this._draggableTroop.gameObject.activeSelf && this._draggableTroop.GetComponentInParent<DraggableTroopContainer>() == this;
	}

	public void SetAvailable(bool available)
	{
		GameObjectUtils.SetActiveIfExists(this.inactiveTroopDisplay, !available);
		GameObjectUtils.SetActiveIfExists(this._draggableTroop, available);
	}

	public void ReclaimDraggableTroop(BaseDraggableTroop draggableTroop, bool troopActive)
	{
		this._draggableTroop = draggableTroop;
		draggableTroop.gameObject.SetActive(troopActive);
		draggableTroop.transform.parent = base.transform;
		if (troopActive)
		{
			// An active troop slides back to this container's origin over 0.25 seconds, while a
			// hidden one snaps there.
			TweenPosition.Begin(draggableTroop.gameObject, 0.25f, Vector3.zero);
		}
		else
		{
			draggableTroop.transform.localPosition = Vector3.zero;
		}
	}

	public bool TrySwapWith(ITroopContainer otherTroopContainer)
	{
		// Always returns false, so troops here never swap with another container.
		return false;
	}
}
