/*
 * Table cell of the inventory grid that forwards clicks to the entry drawn in it.
 */
using UnityEngine;

public class InventoryCell : MonoBehaviour
{
  [SerializeField]
  public PortraitPanelSymbol portrait;

  public BaseInventoryItem item;

  public GameObject noItemContainer;

  public GameObject itemContainer;

  public void OnClick()
  {
    // Placeholders set item to null, so clicking an empty section does nothing.
    if (item != null)
    {
      item.Select();
    }
  }
}
