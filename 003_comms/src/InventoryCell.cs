using UnityEngine;

/// <summary>
/// Pooled grid cell. item is null when the cell shows an empty-section placeholder.
/// </summary>
public class InventoryCell : MonoBehaviour
{
  [SerializeField]
  public PortraitPanelSymbol portrait;

  public BaseInventoryItem item;

  public GameObject noItemContainer;

  public GameObject itemContainer;

  public void OnClick()
  {
    // Throws if the cell holds a placeholder, since item is then null.
    item.Select();
  }
}
