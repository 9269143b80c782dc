/*
 * Shows one troop donation request: the requester's name, portal level, emblem, quoted comment and
 * age, a donate button that reflects the request's donatable status, and slots that summarize
 * troops already donated. Populate moves the panel onto a notification. The panel then redraws
 * whenever that notification raises DonationsChanged, until the panel is repopulated or destroyed.
 * The static PopulateSlotsWithCounts is also used by the request panel to show received troops as
 * per-troop counts.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class AlliPortalDonatePlayerPanel : MonoBehaviour, SATablePopulatable<AllianceTroopDonationRequestNotification>
{
    [SerializeField]
    protected UILabel playerNameLbl;

    [SerializeField]
    protected UILabel levelLbl;

    [SerializeField]
    protected UILabel commentLbl;

    [SerializeField]
    protected EmblemSymbol playerPortrait;

    [SerializeField]
    protected List<AlliPortalTroopSlot> donatedSlots;

    [SerializeField]
    protected ButtonSymbol donateButton;

    [SerializeField]
    protected UILabel timeLbl;

    protected AllianceTroopDonationRequestNotification notification;

    // Use this for initialization
    void Start()
    {
        if (donateButton)
        {
            donateButton.ResetOnClick(DonateButtonClicked);
        }
    }

    public void HideDonateButton()
    {
        GameObjectUtils.SetActiveIfExists(donateButton, false);
    }

    public virtual void Populate(AllianceTroopDonationRequestNotification notification)
    {
        // Unsubscribe from the previous notification first; otherwise a reused panel would keep
        // redrawing when the old request changes.
        Clean();

        this.notification = notification;

        notification.DonationsChanged += OnDonationsChanged;

        Redraw();
    }

    private void Redraw()
    {
        playerNameLbl.Populate(notification.RequesterName);

        levelLbl.Populate(Lang.Tran("alliportal-level", 
            "level", notification.RequesterPortalLevel.AddCommasToNumber(), 
            "Portal Level [level]"));

        if (playerPortrait)
        {
            playerPortrait.Setup(notification.RequesterFlag, notification.RequesterClide);
        }

        // An empty comment clears the label instead of showing an empty pair of quotes.
        if (String.IsNullOrEmpty(notification.RequesterComment))
        {
            commentLbl.Populate(String.Empty);
        }
        else
        {
            commentLbl.Populate(Lang.Tran("alliportal-commentquote",
                "comment", notification.RequesterComment, "\"[comment]\""));
        }

        notification.PopulateTimeAgo(timeLbl);

        // Set the donate button 
        if (donateButton)
        {
            // The button is clickable only for CanDonate; its label names the Donated or Full
            // state, and any other status falls back to Donate.
            AllianceTroopDonationRequestNotification.DonatableStatus donatableStatus = notification.GetDonatableStatus();
            donateButton.Enabled = donatableStatus == AllianceTroopDonationRequestNotification.DonatableStatus.CanDonate;
            if (donatableStatus == AllianceTroopDonationRequestNotification.DonatableStatus.Donated)
            {
                donateButton.SetText(Lang.Tran("alliportal-donated", "Donated"));
            }
            else if (donatableStatus == AllianceTroopDonationRequestNotification.DonatableStatus.Full)
            {
                donateButton.SetText(Lang.Tran("alliportal-donatefull", "Full"));
            }
            else
            {
                donateButton.SetText(Lang.Tran("alliportal-donate", "Donate"));
            }
        }

        if (donatedSlots != null) 
        {
            PopulateSlotsWithCounts(donatedSlots, notification.Donations);
        }
    }

    /// <summary>
    /// Groups unspent donations by troop id, then fills slots in the dictionary's enumeration order
    /// with one troop and its count each; ids missing from config are logged and dropped, and
    /// leftover slots are set empty. For example, donations A, A, C and a spent B give A with 2 and
    /// C with 1, so with three slots two show counts and the third is emptied.
    /// </summary>
    public static void PopulateSlotsWithCounts(List<AlliPortalTroopSlot> slots, List<TroopDonationTO> donations)
    {
        // Summarize each troop's donation into an array
        Dictionary<string, int> donationCounts = new Dictionary<string, int>();

        foreach (TroopDonationTO donation in donations)
        {
            if (donation.spent)
            {
                continue;
            }

            if (donationCounts.ContainsKey(donation.troopId))
            {
                donationCounts[donation.troopId]++;
            }
            else if (Config.Shared.GetTroopById(donation.troopId) != null) // Verify troop id is valid
            {
                donationCounts[donation.troopId] = 1;
            }
            else
            {
                Logger.Error(50, "Donated troop id not found " + donation.troopId);
            }
        }

        var enumerator = donationCounts.GetEnumerator();
        foreach (AlliPortalTroopSlot slot in slots)
        {
            // A missing slot is skipped without consuming a troop, so that troop goes to the next
            // slot; troops beyond the last slot are not shown.
            if (!slot)
            {
                continue;
            }

            if (enumerator.MoveNext())
            {
                TroopTemplate troop = Config.Shared.GetTroopById(enumerator.Current.Key);
                slot.SetDonationWithCount(troop, enumerator.Current.Value);
            }
            else
            {
                slot.SetEmpty();
            }
        }
    }

    /// <summary>
    /// Guards against the Unity object having been destroyed before the event fired.
    /// </summary>
    private void OnDonationsChanged()
    {
        if (this)
        {
            Redraw();
        }
    }

    private void Clean()
    {
        if (notification != null)
        {
            notification.DonationsChanged -= OnDonationsChanged;
        }
    }

    private void OnDestroy()
    {
        Clean();
    }

    private void DonateButtonClicked(ButtonSymbol btn)
    {
        // The status is checked again at click time, so the dialog opens only while a donation is
        // still possible.
        if (notification.GetDonatableStatus() == AllianceTroopDonationRequestNotification.DonatableStatus.CanDonate)
        {
            // Open the dialog
            DonateTroopDialog.Show(notification);
        }
    }
}
