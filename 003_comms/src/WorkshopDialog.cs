using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// The troop workshop: one slot per workshop slot of the globals (locked ones with their unlock
/// cost, the next one unlockable once the one before it is open, empty ones taking a troop dragged
/// from the selector, busy ones counting down their upgrade), and the selector of the troops that
/// can be upgraded.
/// </summary>
public class WorkshopDialog : BaseDialog
{
	public SAUIGrid SlotGrid;
	public WorkshopUpgradeSlot SlotPrefab;
	public TroopSelectorSymbol TroopSelector;

	private readonly List<WorkshopUpgradeSlot> slots = new List<WorkshopUpgradeSlot>();

	public static WorkshopDialog Show()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.workshopDialog);
		return prefab ? RootUI.AddDialogPrefab<WorkshopDialog>(prefab) : null;
	}

	protected override void Start()
	{
		base.Start();
		if (!Session.HasProfile)
		{
			return;
		}
		PlayerTroops troops = Session.Instance.Profile.Troops;

		List<WorkshopSlotTO> slotStates = troops.GetUpgradeSlots();
		List<Resource> unlockCosts = Config.Shared.globals.workshopSlots;
		List<int> indexes = new List<int>();
		for (int i = 0; i < slotStates.Count; i++)
		{
			indexes.Add(i);
		}
		if (SlotGrid && SlotPrefab)
		{
			SlotGrid.Populate(SlotPrefab, indexes, (slot, i) =>
			{
				Resource cost = i < unlockCosts.Count ? unlockCosts[i] : null;
				bool previousUnlocked = i == 0 || slotStates[i - 1] != null;
				slot.Setup(i, slotStates[i], cost, previousUnlocked);
			}, slots);
		}

		if (TroopSelector)
		{
			TroopSelector.Setup(troops.FindUpgradableTroops(false));
		}
	}
}
