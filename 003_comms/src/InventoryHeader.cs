/*
 * Sets the title label of one inventory section.
 */
using UnityEngine;

public class InventoryHeader : MonoBehaviour
{
  [SerializeField]
  private UILabel headerLabel;

  public void Populate(string sectionName)
  {
    PopulateUtil.Populate(headerLabel, sectionName);
  }
}
