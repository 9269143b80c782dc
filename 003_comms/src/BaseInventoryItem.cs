/*
 * Base for inventory entries: real items and empty-section placeholders share it. It records which
 * section and cell the entry sits in, and Select reports the entry to whoever set
 * SelectionChangeListener.
 */
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public abstract class BaseInventoryItem
{
  public Action<BaseInventoryItem> SelectionChangeListener { get; set; }

  /// <summary>
  /// Set in the constructor, then rewritten by the dialog's row handler when the table draws the
  /// cell.
  /// </summary>
  public int SectionIndex { get; set; }

  public int CellIndex { get; set; }

  public BaseInventoryItem(int sectionIndex, int cellIndex)
  {
    SectionIndex = sectionIndex;
    CellIndex = cellIndex;
  }

  public void Select()
  {
    // With no listener attached, selecting does nothing.
    if (SelectionChangeListener != null)
    {
      SelectionChangeListener(this);
    }
  }

  public abstract void Populate(PortraitPanelSymbol portrait);

  public abstract void Populate(InventoryCell uiCell);

  public abstract bool Consume();

  public abstract bool Use();

  public abstract int Count();

  public abstract bool ShouldShowButton();
}
