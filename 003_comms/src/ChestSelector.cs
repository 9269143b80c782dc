/*
 * Fills a UI table with chest reward slots, padding a short reward list with empty entries. Each
 * filled slot reports confirmations back through this component's OnConfirmed event.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class ChestSelector : MonoBehaviour
{
    [SerializeField]
    private SAPooledUITable table;
    public DraggableChestContainer ChestContainerPrefab;
    [SerializeField]
    private int numberOfEmptyContainers = 8;

    public void Setup(List<InventoryItemTO> chestRewards)
    {
        if (ChestContainerPrefab && table)
        {
            List<InventoryItemTO> paddedRewards = chestRewards;
            // A null list or one already at the minimum is passed on as is. Otherwise a copy is
            // padded with nulls, so 3 rewards and a minimum of 8 give 5 empty slots.
            if (chestRewards != null && chestRewards.Count < this.numberOfEmptyContainers)
            {
                paddedRewards = new List<InventoryItemTO>();
                paddedRewards.AddRange(chestRewards);
                while (paddedRewards.Count < this.numberOfEmptyContainers)
                {
                    paddedRewards.Add(null);
                }
            }
            table.Populate(ChestContainerPrefab, paddedRewards, delegate(DraggableChestContainer ui, InventoryItemTO chest)
            {
                // Only filled slots get a confirmation handler, so empty slots never raise
                // OnConfirmed.
                if (chest != null)
                {
                    ui.Setup(chest.reward, chest.count);
                    ui.OnConfirmed = Confirmed;
                }
                else
                {
                    ui.Setup(null, 0);
                }
            }
            );
        }
    }

    /// <summary>
    /// With no subscribers, the confirmed item is simply dropped.
    /// </summary>
    private void Confirmed(DraggableChestItem item)
    {
        if (OnConfirmed != null)
        {
            OnConfirmed(item);
        }
    }

    public event Action<DraggableChestItem> OnConfirmed;
}
