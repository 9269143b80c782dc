/*
 * Lets a troop be dragged only when the base rules allow it and the slot list passed in is not
 * empty. If no list was ever passed, the base check alone decides.
 */
using UnityEngine;
using System.Collections.Generic;

using com.torvinex.wolf.config;

/// <summary>
/// The draggable for setting dispatches
/// </summary>
public class DispatchDraggableTroop : GenericDraggableTroop<DispatchTroopSlot>
{
	private List<DispatchTroopSlot> validSlots;

	public void AddValidSlots(List<DispatchTroopSlot> slots)
	{
		validSlots = new List<DispatchTroopSlot>();
		validSlots.AddRange(slots);
	}

	protected override Requirements.EvalResult CheckAvailableToDrag()
	{
		var baseCheck = base.CheckAvailableToDrag();

		if (validSlots != null && validSlots.Count == 0)
		{
			baseCheck = new Requirements.EvalResult(null, false, null);
		}
		return baseCheck;
	}
}
