/*
 * Shows a ready effect on this object while the player's inventory holds at least one supply drop.
 * Awake instantiates the configured prefab as a child with an identity local transform and sets
 * its first visibility. OnInit and OnRelease add and remove Refresh on inventory changes when a
 * profile exists.
 */
using UnityEngine;

/// <summary>
/// View component associated with item that are in game world to represent the supply drop.
/// </summary>
public class SpaceBridgeViewComponent : ViewComponent
{
    private GameObject roosterVfx;

    // Awake is always called before any Start functions
    void Awake()
    {
        if (Config.UIConfig.spaceBridgeReadyPrefab != null)
        {
            // Only created when a prefab is configured. Without it, Refresh is never called from
            // Awake.
            roosterVfx = Instantiate(ResourceLoader.Instance.Load(Config.UIConfig.spaceBridgeReadyPrefab)) as GameObject;

            if (roosterVfx != null)
            {
                // Passing false keeps the local values, which are then reset so the effect sits
                // exactly on this object.
                roosterVfx.transform.SetParent(transform, false);
                roosterVfx.transform.localPosition = Vector3.zero;
                roosterVfx.transform.localRotation = Quaternion.identity;
                roosterVfx.transform.localScale = Vector3.one;
            }

            Refresh();
        }
    }

    public override void OnInit()
    {
        base.OnInit();
        if (Session.HasProfile)
        {
            Session.Instance.Profile.Inventory.InventoryChanged += Refresh;
        }
    }

    public override void OnRelease()
    {
        base.OnRelease();
        if (Session.HasProfile)
        {
            Session.Instance.Profile.Inventory.InventoryChanged -= Refresh;
        }
    }

    private void Refresh()
    {
        // Gets the profile through InitUserProfile rather than checking HasProfile.
        var items = Session.Instance.InitUserProfile().Inventory.GetSupplyDrops();

        if (roosterVfx != null)
        {
            // Visible only while the supply drop count is above zero.
            roosterVfx.SetActive(items.Count > 0);
        }
    }
}
