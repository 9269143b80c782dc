/*
 * Placeholder for an empty inventory section: it shows the cell's empty container, holds no count,
 * cannot be used and never shows the use button.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class NoInventoryItem : BaseInventoryItem
{
  public NoInventoryItem(int sectionIndex, int cellIndex) : base(sectionIndex, cellIndex)
  {
  }

  public override int Count()
  {
    return 0;
  }

  public override bool Consume()
  {
    return false;
  }

  public override bool Use()
  {
    return false;
  }

  public override void Populate(PortraitPanelSymbol portrait)
  {
  }

  public override void Populate(InventoryCell uiCell)
  {
    // Clearing the cell's item makes clicks on this cell do nothing.
    uiCell.item = null;
    GameObjectUtils.SetActiveIfExists(uiCell.noItemContainer, true);
    GameObjectUtils.SetActiveIfExists(uiCell.itemContainer, false);
  }

  public override bool ShouldShowButton()
  {
    return false;
  }
}
