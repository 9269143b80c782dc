/*
 * Upgrade context panel for the alliance portal: it keeps the shared upgrade panel behaviour and
 * adds an entry point that opens the portal donations dialog.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class CanvasContextAlliancePortal : CanvasContextUpgrade
{
    public override void Populate(TileEntity entity)
    {
        base.Populate(entity);
    }
    
    private void OnSlotClicked(PortalTroopUpgradeSlot slot)
    {

    }

    protected override void Update()
    {
        base.Update();
    }

    public void OpenDonationsDialog()
    {
        AlliancePortalDialog.Show(true);
    }
}
