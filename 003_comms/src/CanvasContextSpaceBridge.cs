/*
 * Upgrade context panel for the space bridge whose button label and badge count follow the number
 * of chests reported by the space bridge dialog. With chests available the button opens that
 * dialog and ends the panel; without any it opens the chest shop. Populate and OnEnable both
 * refresh the label, so it is current each time the panel is shown again.
 */
using com.torvinex.wolf.config;
using UnityEngine;


public class CanvasContextSpaceBridge : CanvasContextUpgrade
{
    [SerializeField]
    private RoosterSymbol rooster;
    [SerializeField]
    private ButtonSymbol spaceBridgeButton;

    public override void Populate(TileEntity entity)
    {
        base.Populate(entity);

        if (rooster != null)
        {
            rooster.SetRoosterFormula(SpaceBridgeDialog.GetNumChestsToShow);
        }

        if (spaceBridgeButton != null)
        {
            if (SpaceBridgeDialog.GetNumChestsToShow() > 0)
            {
                spaceBridgeButton.SetText(Lang.Tran("spacebridge-ctx-spacebridge", "Space Bridge"));
            }
            else
            {
                spaceBridgeButton.SetText(Lang.Tran("spacebridge-ctx-shop", "Get More"));
            }
        }

    }

    void OnEnable()
    {
        if (spaceBridgeButton != null)
        {
            if (SpaceBridgeDialog.GetNumChestsToShow() > 0)
            {
                spaceBridgeButton.SetText(Lang.Tran("spacebridge-ctx-spacebridge", "Space Bridge"));
            }
            else
            {
                spaceBridgeButton.SetText(Lang.Tran("spacebridge-ctx-shop", "Get More"));
            }
        }

        if (rooster != null)
        {
            rooster.Refresh(SpaceBridgeDialog.GetNumChestsToShow());
        }

    }


    public void OpenSpaceBridge()
    {
        if (SpaceBridgeDialog.GetNumChestsToShow() > 0)
        {
            // Ending the panel first raises its Ended event before the dialog appears; the shop
            // path leaves the panel open.
            End();
            SpaceBridgeDialog.Show();
        }
        else
        {
            SpaceBridgeDialog.ShowChestShop();
        }
    }
}
