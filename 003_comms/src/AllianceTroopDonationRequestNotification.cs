/*
 * Holds one alliance member's troop-donation request, received as a notification, and exposes it
 * to the alliance chat and the donation UI. PopulateFromTo stores the request object. Once a
 * profile exists and the requester's portal level is in config, OnAdded registers the request with
 * the profile's donated-troop tracking and with the alliance chat channel. Slot counts are the
 * portal template's slots minus the donations list. Server echoes and local user actions change
 * that list in place and raise DonationsChanged, and GetDonatableStatus and PopulateChatUi read
 * those counts.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using UnityEngine;

public class AllianceTroopDonationRequestNotification : NotificationBase, IChatItem
{
    /// <summary>
    /// Null until PopulateFromTo runs, and still null if the notification carried no request; most
    /// properties below dereference it.
    /// </summary>
    TroopDonationReqNotificationTO reqTo;

    public event Action DonationsChanged;

    public string RequesterClide { get { return reqTo.clide; } }
    public string RequesterName { get { return reqTo.playerName; } }
    public PersonalFlagTO RequesterFlag { get { return reqTo.playerFlag; } }
    public string RequesterComment { get { return reqTo.comment; } }
    public int RequesterPortalLevel { get { return reqTo.portalLevel; } }
    public string ChatId { get; private set; }


    /// <summary>
    /// The slots of the requester's portal level: one a troop its portal template takes.
    /// </summary>
    public int TotalSlots { get { return UserDonatedTroops.SlotsOf(ConfigUtils.GetAlliancePortalLevel(RequesterPortalLevel)); } }

    /// <summary>
    /// The same list object as reqTo.donations, so every Add or Remove here also changes the
    /// transfer object.
    /// </summary>
    public List<TroopDonationTO> Donations { get { return reqTo.donations; } }
    /// <summary>
    /// Each donation entry counts as one slot, whichever troop it holds.
    /// </summary>
    public int DonatedSlots { get { return Donations.Count; } }
    /// <summary>
    /// For example 2 slots and 3 donations give -1.
    /// </summary>
    public int FreeSlots { get { return TotalSlots - DonatedSlots; } }

    public bool UserSeen;

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        reqTo = notificationTo.troopDonationRequest;
    }

    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);
        // With no profile or no request, only the base bookkeeping runs.
        if (Profile != null && reqTo != null)
        {
            Logger.InfoCh("alliance", string.Format("Troop donation request: by {0} ({1})", reqTo.playerName, period));
            int level = RequesterPortalLevel;
            // An unknown portal level is only logged; the request is then neither tracked nor
            // shown in chat.
            if (ConfigUtils.GetAlliancePortalLevel(level) != null)
            {
                Profile.DonatedTroops.AddRequest(this, period);
                // The second argument is true when the notification is historic or when the
                // requester is the current player.
                Session.Instance.Chat.FindScopeChannel(ChatTO.Scope.Alliance, true)
                    .Add(this, period == NotificationPeriod.Historic || RequesterClide == Profile.Clide);
            }
            else
            {
                Logger.Error(50, "Received RequesterPortalLevel not suppored by Config: " + level);
            }
        }
    }

    #region IChatItem

    public string GetBasicText()
    {
        return Lang.Tran("alliportal-player-requested", "player", reqTo.playerName, "[player] Requested troops.");
    }

    DateTime IChatItem.Timestamp { get { return this.Timestamp; } }
    string IChatItem.Id { get { return Id; } }
    public GameObject PopulateChatUi(SAPooledUITable table, int cellIndex)
    {
        if (FreeSlots == 0 || SupersededBy != null)
        {
            return table.GetBlankCell();
        }

        // A missing prefab, or an asset that is not a GameObject, also gives a blank cell.
        if (!(ResourceLoader.Instance.Load(Config.UIConfig.chatTroopRequest) is GameObject prefab))
        {
            return table.GetBlankCell();
        }

        var chatTroopRequest = table.GetPooledInstance<ChatAlliTroopRequestItem>(prefab, 0);
        if (chatTroopRequest)
        {
            chatTroopRequest.Populate(this);
        }
        return chatTroopRequest.gameObject;
    }

    #endregion

    #region donatable status
    public enum DonatableStatus
    {
        CanDonate,
        OwnRequest,
        Donated,
        Full,
    }

    /// <summary>
    /// Checks run in order, so a requester sees OwnRequest even on a full request, and a past donor
    /// sees Full rather than Donated once no slot is free.
    /// </summary>
    public DonatableStatus GetDonatableStatus()
    {
        string myClide = Profile.Clide;
        if (RequesterClide == myClide)
            return DonatableStatus.OwnRequest;
        if (FreeSlots <= 0)
            return DonatableStatus.Full;
        bool isDonorAlready = Donations.Exists((d) => d.senderClide == myClide);
        return isDonorAlready ? DonatableStatus.Donated : DonatableStatus.CanDonate;
    }
    #endregion

    #region serverTO actions
    /// <summary>
    /// Both server and user paths end here, so every listener hears about each added donation.
    /// </summary>
    void AddDonation(TroopDonationTO donation)
    {
        Donations.Add(donation);
        DonationsChanged?.Invoke();
    }

    public void RegisterDonation(TroopDonationTO donation, NotificationPeriod period)
    {
        // Historic donations sent by the current player are skipped; all other combinations are
        // added.
        if (donation.senderClide != Profile.Clide || period != NotificationPeriod.Historic)
        {
            AddDonation(donation);
        }
    }
    #endregion

    #region user actions
    /// <summary>
    /// Adds the donation locally under the current profile's clide and name.
    /// </summary>
    public void AddUserDonation(TroopDonationTemplate donation)
    {
        AddDonation(new TroopDonationTO()
        {
            senderClide = Profile.Clide,
            senderName = Profile.Name,
            troopId = donation.troop.id
        });
    }

    public void CancelUserDonation(TroopDonationTemplate donation)
    {
        // Only the first entry matching this sender and troop id is removed, so two identical
        // donations need two cancels; with no match, no event fires.
        var don = Donations.Find((d) => d.senderClide == Profile.Clide && d.troopId == donation.troop.id);

        if (don != null)
        {
            Donations.Remove(don);
            DonationsChanged?.Invoke();
        }
    }
    #endregion

    public bool CanUseBbCode()
    {
        // Compares against the scope's enum name as a string.
        return Config.Globals.chatBBCodeChannels.Contains(ChatTO.Scope.Alliance.ToString());
    }
}
