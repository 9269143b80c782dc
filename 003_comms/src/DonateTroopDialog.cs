/*
 * Lets the user pick which troop to donate to one request. Show adds the dialog and stores the
 * request; Start, which Unity runs later, marks the request as seen and lists one slot per troop
 * in the template for the requester's portal level. Any slot that completes a donation closes the
 * dialog.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using System.Linq;

public class DonateTroopDialog : BaseDialog
{
    [SerializeField]
    private DonateTroopSlot slotPrefab;

    [SerializeField]
    private SAPooledUITable table;

    private AllianceTroopDonationRequestNotification request;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();

        if (table && request != null)
        {
            // Set the request as seen
            request.UserSeen = true;

            // Without a template for the requester's portal level the table stays empty, but the
            // description is still set.
            AlliancePortalTemplate template = request.RequesterPortalLevel.GetAlliancePortalLevel();
            if (template != null)
            {
                List<DonateTroopSlot.TroopDonationData> donateArray = template.troops.Select(
                    t => new DonateTroopSlot.TroopDonationData()
                {
                    request = request, donateTroop = t, Ended = OnSlotEnded
                }).ToList();

                table.Populate(slotPrefab, donateArray);
            }


            Dialog.Desc = Lang.Tran("donatetroopdialog-dialogs-wolfdialog", new Dictionary<string, string>() { { "Player Name", request.RequesterName } }, null);
        }
    }

    private void OnSlotEnded(DonateTroopSlot slot)
    {
        // Skips closing if the dialog was already destroyed.
        if (this)
        {
            Close();
        }
    }

    public static DonateTroopDialog Show(AllianceTroopDonationRequestNotification request)
    {
        DonateTroopDialog dialog = RootUI.AddDialogPrefab<DonateTroopDialog>(
            ResourceLoader.Instance.Load(
                Config.Shared.uiConfig.donateTroopDialog));

        if (dialog)
        {
            dialog.request = request;
        }


        return dialog;
    }
}
