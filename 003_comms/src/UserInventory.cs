/*
 * Keeps the player's owned rewards as counted items in one InventoryCollectionTO, created on first
 * access or taken from a PlayerTO on load. Adding a reward increments the first item that
 * ConfigUtils.CanAggregate matches, or appends a new item with count one. Consuming decrements an
 * item, removes it at zero and passes the reward to UserRecords.ApplyReward. InventoryChanged is
 * raised after each mutation. Lookups find chests by id, filter supply drops through the client
 * chest config, and count items updated since the last inventory view.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class UserInventory : PlayerComponent {
    private InventoryCollectionTO _inventoryTo;

    public event Action InventoryChanged;
    public List<InventoryItemTO> Items { get { return inventoryTo.items; } }
    /// <summary>
    /// The collection is created on first read, so Items and every mutator have a collection to
    /// work on even before PopulateFromTO runs.
    /// </summary>
    public InventoryCollectionTO inventoryTo {
        get {
            if( _inventoryTo == null ) {
               _inventoryTo = new InventoryCollectionTO();
            }
            return _inventoryTo;
       }
    }
    public void clear() {
        inventoryTo.items.Clear();
        if (InventoryChanged != null) {
            InventoryChanged();
        }
    }

    public void add(BaseRewardTO baseReward) {
        List<InventoryItemTO> items = inventoryTo.items;
        foreach (InventoryItemTO itemTO in items) {
            // Only the first matching item is incremented, and returning here keeps one reward
            // from being counted on several items.
            if (ConfigUtils.CanAggregate(itemTO.reward, baseReward)) {
                itemTO.count++;
                if (InventoryChanged != null) {
                    InventoryChanged();
                }
                return;
            }
        }
        
        // if we haven't returned by now, it means we havent found a matching item to aggregate on
        // so add it new.
        items.Add(new InventoryItemTO {count = 1, reward = baseReward});
        if (InventoryChanged != null) {
            InventoryChanged();
        }
    }

    public UserRecords.RewardResults? consume(BaseRewardTO baseReward) {
        List<InventoryItemTO> items = inventoryTo.items;
        foreach (InventoryItemTO itemTO in items) {
            if (ConfigUtils.CanAggregate(itemTO.reward, baseReward))
            {
                // Continuing the foreach after Remove would throw, because the list is being
                // enumerated, so the return below is required. For example, an item with count 1
                // reaches 0 and is removed before the reward is applied.
                itemTO.count--;
                if (itemTO.count == 0) {
                    inventoryTo.items.Remove(itemTO);
                }
                // Null is returned only when no owned item matches; otherwise the caller gets the
                // struct from ApplyReward.
                UserRecords.RewardResults rewardResult = ((UserProfile) Profile).Records.ApplyReward(baseReward, this);
                if (InventoryChanged != null) {
                    InventoryChanged();
                }
                return rewardResult;
            }
        }
        return null;
    }

    public int GetRoosterCount() {
        int roosterCount = 0;
        DateTime lastViewTime = RoosterUtils.GetRoosterValueAsTime(RoosterType.InventoryViewTime);
        long lastViewTimestamp = DateUtils.DateTimeToUnixMSTimestamp(lastViewTime);


        foreach(InventoryItemTO item in Items) {
            // Only items updated strictly after the last view, in Unix milliseconds, are counted,
            // so an item stamped at exactly that millisecond is not.
            if( item.updatedTime > lastViewTimestamp ) {
                roosterCount++;
            }
        }
        return roosterCount;
    }
    public InventoryItemTO FindOwnedChest(ClientChestTemplate chestConfig) {
        foreach( InventoryItemTO itemTo in Items ) {
            // do null checks in one go, see TROX-621
            if( itemTo.reward != null && itemTo.reward.ChestReward != null  && itemTo.reward.ChestReward.chestId == chestConfig.id ) {
                return itemTo;
            }
        }
        return null;
    }
    public InventoryItemTO FindOwnedChest(ShopChestItem chestConfig) {
        foreach(InventoryItemTO itemTo in Items ) {
            // do null checks in one go, see TROX-621
            if( itemTo.reward != null && itemTo.reward.ChestReward != null && itemTo.reward.ChestReward.chestId == chestConfig.id ) {
                return itemTo;
            }
        }
        return null;
    }

    public List<InventoryItemTO> GetSupplyDrops() {
        List<InventoryItemTO> to = Items.FindAll(item => {
            // Like FindOwnedChest, an item with a null reward is skipped.
            if (item.reward != null && item.reward.ChestReward != null) {
                ClientChestTemplate clientChest = Config.Shared.GetClientChestById(item.reward.ChestReward.chestId);
                return clientChest != null && clientChest.supplyDrop;
            }
            return false;
        });
        return to;
    }

    public override void PopulateToTO(PlayerTO to) {
        // The PlayerTO gets this same instance rather than a copy, so later inventory changes also
        // show up in it.
        to.inventory = inventoryTo;
    }

    public override void PopulateFromTO(PlayerTO to) {
        // A PlayerTO without an inventory resets this component to an empty collection instead of
        // keeping the previous one.
        if (to.inventory == null) {
            _inventoryTo = new InventoryCollectionTO();
        }
        else {
            _inventoryTo = to.inventory;
        }
    }
}
