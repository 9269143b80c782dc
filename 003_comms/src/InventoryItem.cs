/*
 * Inventory entry backed by a server item record, which may hold a currency, chest or boost
 * reward. It builds a display reward once in its constructor and draws it in the portrait and in
 * the grid cell. Use and Consume decide whether to queue a consume command, warning first when a
 * currency claim would go over the storage cap.
 */
using comms;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class InventoryItem : BaseInventoryItem
{
  protected UserProfile profile;

  protected InventoryItemTO item;

  private BaseReward baseReward;

  public InventoryItem(UserProfile profile, InventoryItemTO item, int sectionIndex, int cellIndex)
    : base(sectionIndex, cellIndex)
  {
    this.profile = profile;
    this.item = item;
    // The display reward is built once here, from the shared config and the item's reward, and
    // reused by both Populate methods.
    baseReward = BaseReward.CreateAndPopulate(Config.Shared, item.reward);
  }

  public override int Count()
  {
    return item.count;
  }

  public override bool Use()
  {
    return Consume();
  }

  public override bool Consume()
  {
    // Chests are consumed right away, with no checks.
    if (item.reward.ChestReward != null)
    {
      DoConsume();
      return true;
    }
    if (item.reward.CurrencyReward != null && item.reward.CurrencyReward.resource != null)
    {
      ResourceTO res = item.reward.CurrencyReward.resource;
      int cap = profile.Resources.GetCap(res.type, false);
      int current = profile.Resources.Get(res.type);
      // A cap of -1 means no limit. Example: cap 1000, current 800, reward 500 gives 1300, which
      // is over the cap, so the dialog says 200 would be claimed and 300 lost.
      if (cap != -1 && current + res.amount > cap)
      {
        string body = Lang.Tran("consume-inventory-confirm", new Dictionary<string, string>
        {
          { "resource", WolfLang.GetName(res.type) },
          { "rewardAmount", StringUtils.AddCommasToNumber(res.amount) },
          { "cap", StringUtils.AddCommasToNumber(cap) },
          { "loss", StringUtils.AddCommasToNumber(current + res.amount - cap) },
          { "effectiveClaim", StringUtils.AddCommasToNumber(cap - current) }
        }, "Are you sure you wish to claim [rewardAmount] [resource] now? You can only store [cap], so you would only get [effectiveClaim] and lose [loss].");
        BasicDialog.Show(body, new Dictionary<string, Action> 
        {
          { Lang.Tran("button-useanyway", "USE ANYWAY"), DoConsume },
          { Lang.Tran("button-cancel", "CANCEL"), null }
        });
      }
      else
      {
        DoConsume();
      }
      return true;
    }
    // A currency reward without a resource lands here as well; anything other than a boost is
    // consumed, and a boost returns false.
    if (item.reward.BattleBoosterReward == null)
    {
      DoConsume();
      return true;
    }
    return false;
  }

  private void DoConsume()
  {
    // Queues the server consume command for this item's reward with the profile.
    ConsumeInventoryCommand.CreateAndEnqueue(profile, item.reward);
  }

  public override void Populate(PortraitPanelSymbol portrait)
  {
    portrait.SetTemplate(baseReward, item.count, true);
  }

  public override void Populate(InventoryCell uiCell)
  {
    uiCell.portrait.SetTemplate(baseReward, item.count, true);
    // Links the cell back to this entry so the cell's click selects it.
    uiCell.item = this;
    GameObjectUtils.SetActiveIfExists(uiCell.noItemContainer, false);
    GameObjectUtils.SetActiveIfExists(uiCell.itemContainer, true);
  }

  public override bool ShouldShowButton()
  {
    // Boosts and items without a reward get no use button, which matches Consume refusing boosts.
    if (item == null || item.reward == null || item.reward.BattleBoosterReward != null)
    {
      return false;
    }
    return true;
  }
}
