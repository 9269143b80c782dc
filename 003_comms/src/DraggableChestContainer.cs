/*
 * Shows one chest reward slot with its remaining count and lets the player confirm the chest by
 * tapping or dragging a spawned item. Setup instantiates a DraggableChestItem under the full
 * container and subscribes to its click and drag events. Those handlers adjust the shared quantity
 * counter and the label, and raise OnConfirmed. A drag that ends anywhere other than on a
 * collector calls Reclaim, which restores the count and tweens the item back into the slot. The
 * inactive display stands in for the item whenever the item is not active under this container.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

public class DraggableChestContainer : MonoBehaviour
{
    [SerializeField] private DraggableChestItem draggableItemPrefab;
    [SerializeField] private PortraitPanelSymbol inactiveDisplay;
	[SerializeField] private UILabel quantityLabel;

	[SerializeField] private GameObject emptyContainer;
	[SerializeField] private GameObject fullContainer;

	/// <summary>
	/// Raised with the item when the player taps it or drops it on a collector; the container
	/// consumes nothing itself.
	/// </summary>
	public Action<DraggableChestItem> OnConfirmed;

    public DraggableChestItem DraggableItem { get; private set; }

	/// <summary>
	/// Count shown in the label. A drag start takes one off before the outcome is known, so a
	/// cancelled drag must add it back.
	/// </summary>
	private int quantity;
    private ChestRewardTO chest;

    public void Setup(BaseRewardTO chestReward, int quantity)
	{
        // Only a reward that carries a chest fills the slot. Anything else, including null, shows
        // the empty container and leaves the quantity and item as they were.
        if (chestReward != null && chestReward.ChestReward != null)
		{
            chest = chestReward.ChestReward;
		}
		else 
		{
            chest = null;
		}

		if (emptyContainer != null)
			emptyContainer.SetActive(chest == null);
		if (fullContainer != null)
			fullContainer.SetActive(chest != null);

        if (chest != null)
        {
	        this.quantity = quantity;
			
        	if (fullContainer != null)
        	{
		        // An item from an earlier Setup is destroyed only if it still sits under the full
		        // container; an item that has been dragged elsewhere is left alone.
		        if (DraggableItem != null && DraggableItem.transform.parent == fullContainer.transform)
			        Destroy(DraggableItem.gameObject);

		        var prefab = draggableItemPrefab.gameObject;
		        var instance = NGUITools.AddChild(fullContainer, prefab);
		        DraggableItem = instance.GetComponent<DraggableChestItem>();
		        DraggableItem.Setup(chestReward, quantity);

		        DraggableItem.OnClicked += ItemClicked;
		        DraggableItem.OnDragStarted += ItemDragStarted;
		        DraggableItem.OnDragReleased += ItemDragReleased;

                if (inactiveDisplay)
				{
		            inactiveDisplay.SetTemplate(BaseReward.CreateAndPopulate(Config.Shared, chestReward), quantity);
				}
                if (chest != null)
				{
		            // Keys the spawned item to the chest id for HighlightsManager.
		            HighlightsManager.SetHighlightKeyForObject(instance, chest.chestId);
				}
		        UpdateInactiveDisplay();
		        
		        PopulateUtil.Populate(quantityLabel, this.quantity);
        	}
        }
	}

	private void ItemDragStarted(DraggableChestItem obj)
	{
		// Decrements first, then shows the result: with quantity 3, the label reads 2 while the
		// item is being dragged.
		PopulateUtil.Populate(quantityLabel, --quantity);
	}

	private void ItemDragReleased(DraggableChestItem item, bool collected)
	{
		// The item sets collected to true only when it is released over an object that has a
		// DraggableChestCollector.
		if (collected)
		{
			if (OnConfirmed != null)
			{
				OnConfirmed(item);
			}
			Destroy(DraggableItem.gameObject);
			UpdateInactiveDisplay();

			SetAvailable(false);
			PopulateUtil.Populate(quantityLabel, quantity);
		}
		else {
			Reclaim();
		}
	}

	private void ItemClicked(DraggableChestItem item)
	{
		if (OnConfirmed != null)
		{
			OnConfirmed(item);
		}
		// A tap confirms and decrements the count at once; there is no reclaim path for taps.
		PopulateUtil.Populate(quantityLabel, --quantity);
	}

	private void UpdateInactiveDisplay()
	{
		if (inactiveDisplay)
		{
			// The placeholder shows exactly when the draggable is missing, hidden, or no longer
			// parented under this container.
			bool containerActive = !IsDraggableActive();
			if (containerActive != inactiveDisplay.gameObject.activeSelf)
			{
				inactiveDisplay.gameObject.SetActive(containerActive);
			}
		}
	}

	private bool IsDraggableActive()
	{
		return DraggableItem != null
			&& DraggableItem.gameObject.activeSelf
			&& DraggableItem.GetComponentInParent<DraggableChestContainer>() == this;
	}

	public void SetAvailable(bool available)
	{
		// Toggles the placeholder and the item in opposite directions.
		inactiveDisplay.SetActiveIfExists(!available);
		DraggableItem.SetActiveIfExists(available);
	}

	private void Reclaim()
	{
		// Undoes the decrement from ItemDragStarted, so a count of 2 goes back to 3.
		PopulateUtil.Populate(quantityLabel, ++quantity);
		DraggableItem.gameObject.SetActive(true);
		// Reparenting under fullContainer before tweening to zero slides the item back to the
		// slot's local origin over 0.25 seconds.
		DraggableItem.transform.parent = fullContainer.transform;
		TweenPosition.Begin(DraggableItem.gameObject, 0.25f, Vector3.zero);
    }

	public void InfoClicked()
	{
        if (chest != null)
		{
			// Looks the chest up by id first. If that fails, it uses the first client chest whose
			// chest field matches the id; if neither matches, no dialog is shown.
			var clientChest = Config.Shared.GetClientChestById(chest.chestId);
			if (clientChest == null)
			{
				foreach (var c in Config.Shared.clientChests)
				{
					if (c.chest == chest.chestId)
					{
						clientChest = c;
						break;
					}
				}
			}

			if (clientChest != null)
				BasicDialog.Show(Lang.Tran(clientChest.name) + "\n\n" + Lang.Tran(clientChest.descr), null);
		}
    }
}
