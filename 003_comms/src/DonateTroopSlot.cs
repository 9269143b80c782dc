/*
 * Shows one donatable troop in the donate dialog with its portrait and costs; on click it checks
 * the costs, then starts the donation and reports back through Ended.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using comms;

public class DonateTroopSlot : MonoBehaviour, SATablePopulatable<DonateTroopSlot.TroopDonationData>
{
    /// <summary>
    /// Per-slot data built by DonateTroopDialog: the request, the troop option with its costs, and
    /// the callback run after a successful donation.
    /// </summary>
    public class TroopDonationData
    {
        public AllianceTroopDonationRequestNotification request;
        public TroopDonationTemplate donateTroop;
        public Action<DonateTroopSlot> Ended;
    }

    [SerializeField]
    private PortraitPanelSymbol portrait;

    [SerializeField]
    private ResourceAmountSymbol[] costSymbols;

    private TroopDonationData data;

    public void Populate(TroopDonationData data)
    {
        this.data = data;

        if (portrait)
        {
            portrait.SetTemplate(data.donateTroop.troop);
        }

        if (costSymbols != null)
        {
            var resourceEnumerator = data.donateTroop.costs.GetEnumerator();

            // Cost symbols are paired with costs in order; null symbols are skipped without using
            // a cost, extra symbols are hidden, and costs beyond the last symbol are not shown.
            foreach (ResourceAmountSymbol resourceAmount in costSymbols)
            {
                if (!resourceAmount)
                {
                    continue;
                }

                if (resourceEnumerator.MoveNext())
                {
                    resourceAmount.SetCost(resourceEnumerator.Current, false);
                }
                else
                {
                    resourceAmount.gameObject.SetActive(false);
                }
            }
        }
    }

    public void OnClicked()
    {
        if (data == null)
        {
            return;
        }

        // Requirements.Act gets the cost list; the donation command starts and Ended runs only
        // when the result reports success.
        Requirements.Act(data.donateTroop.costs.GetEnumerator(), (RequirementActionResult result) =>
        {
            if (result.Success)
            {
                // Run donation troop command
                DonationTroopCommand.StartCoroutine(data.request, data.donateTroop);

                // Do what ever the dialog needs to do when the donation is completed
                if (data.Ended != null)
                {
                    data.Ended(this);
                }
            }
        });
    }
}
