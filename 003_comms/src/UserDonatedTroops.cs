/*
 * Tracks troops donated to the player by alliance members and the alliance's troop donation
 * requests. Received donations load from and save to the player transfer record and are marked
 * spent as they are used. They are wiped when the player leaves or switches alliance, and
 * TroopsReceivedChanged fires after each change to them. AddRequest keeps one request per
 * requester, the newest by timestamp, and a live request from the player themself replaces the
 * received list with its donations. The portal helpers work out how many donated troops the player
 * can hold from the alliance perk level and the player's own portal building.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class UserDonatedTroops : PlayerComponent
{
    public UserDonatedTroops()
    {
        TroopsReceived = new List<TroopDonationTO>();
        DonationRequests = new List<AllianceTroopDonationRequestNotification>();
    }

    public event Action<AllianceTroopDonationRequestNotification> DonationRequestAdded;

    public DateTime LastRequestTime;

    public List<TroopDonationTO> TroopsReceived { get; private set; }
    public List<AllianceTroopDonationRequestNotification> DonationRequests { get; private set; }

    public Action TroopsReceivedChanged;
    private Alliance alliance;

    public override void SetParent(PlayerProfile profile)
    {
        base.SetParent(profile);
        // Subscribes so later alliance changes are followed; the immediate call records the
        // current alliance.
        profile.AllianceMembershipChanged += HandleAllianceMembershipChanged;
        HandleAllianceMembershipChanged();
    }

    private void HandleAllianceMembershipChanged()
    {
        if (Profile.Alliance != alliance)
        {
            var previousAlliance = alliance;
            alliance = Profile.Alliance;

            // Going from no alliance into one keeps the received list; only leaving or switching
            // away from an alliance clears it.
            if (previousAlliance != null)
            {
                // When changing alliance, clear all troops received
                TroopsReceived.Clear();
                if (TroopsReceivedChanged != null)
                {
                    TroopsReceivedChanged();
                }
            }
        }
    }

    public override void PopulateFromTO(PlayerTO to)
    {
        base.PopulateFromTO(to);
        LastRequestTime = DateUtils.UnixTimeStampToDateTime(to.profile.lastTroopRequestTime);

        // Each load replaces the received list rather than appending to it.
        TroopsReceived.Clear();
        TroopsReceived.AddRange(to.donatedTroops);
        if (TroopsReceivedChanged != null)
        {
            TroopsReceivedChanged();
        }
    }

    public override void PopulateToTO(PlayerTO to)
    {
        base.PopulateToTO(to);
        to.profile.lastTroopRequestTime = DateUtils.DateTimeToUnixMSTimestamp(LastRequestTime);

        to.donatedTroops.Clear();
        to.donatedTroops.AddRange(TroopsReceived);
    }


    public TimeSpan GetRequestCoolDownLeft()
    {
        // Remaining cooldown is last request time plus the cooldown seconds minus server time,
        // clamped at zero; e.g. with 600 seconds and a check 240 seconds after the request it
        // leaves 360 seconds, and 700 seconds after it gives zero.
        var time = LastRequestTime.AddSeconds(TroopDonationReqCooldownSeconds) - ServerTime.Instance.GetCurrentTime();
        return time.Ticks > 0 ? time : TimeSpan.Zero;
    }

    public void MarkAllAsSeen()
    {
        DonationRequests.ForEach(r => r.UserSeen = true);
    }

    public Resource CostToSkip
    {
        get
        {
            return Config.Globals.troopDonationReqSkipPrice;
        }
    }

    public uint TroopDonationReqCooldownSeconds
    {
        get
        {
            return Config.Globals.troopDonationReqCooldownSeconds;
        }
    }

    public void AddReceivedTroop(TroopDonationTO donation)
    {
        TroopsReceived.Add(donation);
        if (TroopsReceivedChanged != null)
        {
            TroopsReceivedChanged();
        }
    }

    /// <summary>
    /// Each donation is marked spent in up to three places: the object passed in, the first
    /// received entry with the same sender and troop id, and the first matching entry in the
    /// player's own request if one exists.
    /// </summary>
    public void SpendReceivedTroop(List<TroopDonationTO> donations)
    {
        var request = FindRequestFromUser();

        foreach (var donation in donations)
        {
            donation.spent = true;

            var donationreceived = TroopsReceived.Find(r => r.senderClide == donation.senderClide && r.troopId == donation.troopId);
            if (donationreceived != null)
            {
                donationreceived.spent = true;
            }

            if (request != null)
            {
                var localDonationReceived = request.Donations.Find(r => r.senderClide == donation.senderClide && r.troopId == donation.troopId);
                if (localDonationReceived != null)
                {
                    localDonationReceived.spent = true;
                }
            }
        }

        if (TroopsReceivedChanged != null)
        {
            TroopsReceivedChanged();
        }
    }

    public void ClearRequests()
    {
        DonationRequests.Clear();
    }

    /// <summary>
    /// Checks in order for no alliance portal level, a portal still being built, then a portal
    /// mid-upgrade; returns null when none of these holds.
    /// </summary>
    public string GetRequestErrorMessage()
    {
        if (GetAlliancePortalLevel() <= 0)
        {
            return Lang.Tran("alliportal-noportalprj", "Your Kingdom need the Kingdom Portal project.");
        }

        TileEntity entity = Profile.EntitiesOwner != null
            ? Profile.EntitiesOwner.AlliancePortal
            : null;

        if (entity != null && entity.Building.BeingBuilt)
        {
            return Lang.Tran("alliportal-noportal", "You need to build a Kingdom Portal.");
        }

        if (entity != null && entity.Building.WorkInProgress)
        {
            return Lang.Tran("alliportal-portalbusy", "You need to finish upgrading your Kingdom Portal.");
        }

        return null;
    }

    public int GetUserPortalLevelAllowance()
    {
        // E.g. an alliance allowance of 3 and a player portal at level 2 give 2.
        return Math.Min(GetAlliancePortalLevel(), GetUserPortalLevel());
    }

    public int GetAlliancePortalLevel()
    {
        // Reads the perk modifier with a default of 0 and truncates it to an int.
        var level = (int)Profile.Perks.GetModifierValue(PerkModifierType.AllianceMaxPortalLevel, 0f);
        // With mocked comms a zero level is raised to 2.
        if (level == 0 && DeviceSettings.MockedComms)
        {
            level = 2;
        }
        return level;
    }

    public int GetUserPortalLevel()
    {
        var entity = Profile.EntitiesOwner.AlliancePortal;
        // A portal that is still being built counts as level 0.
        return entity != null && !entity.Building.BeingBuilt ? entity.Template.level : 0;
    }

    public AlliancePortalTemplate GetUserPortalTemplate()
    {
        return ConfigUtils.GetAlliancePortalLevel(GetUserPortalLevelAllowance());
    }

    public List<TroopDonationTO> GetUnSpentReceivedTroops()
    {
        return TroopsReceived.FindAll(t => !t.spent);
    }

    public int GetUserPortalSlotsCount()
    {
        return SlotsOf(GetUserPortalTemplate());
    }

    /// <summary>
    /// A portal level holds one donated troop for each troop its template takes; no level, none.
    /// </summary>
    public static int SlotsOf(AlliancePortalTemplate portal)
    {
        return portal != null ? portal.troops.Count : 0;
    }

    /// <summary>
    /// Full when the unspent received troops fill every slot (always, without a portal).
    /// </summary>
    public bool IsUserPortalFull()
    {
        var slots = GetUserPortalSlotsCount();
        var usedCount = TroopsReceived.Count(d => !d.spent);
        return usedCount >= slots;
    }

    /// <summary>
    /// Finds the request the player made, matched by their clide, or null.
    /// </summary>
    public AllianceTroopDonationRequestNotification FindRequestFromUser()
	{
        var clide = Profile.Clide;
        var request = DonationRequests.Find(r => r.RequesterClide == clide);
        return request;
	}

    public bool HasUnSeenDonatableRequestsCount()
    {
        // Counts only requests that are unseen and currently donatable; MarkAllAsSeen makes this
        // false.
        return DonationRequests.Exists(r => !r.UserSeen && r.GetDonatableStatus() == AllianceTroopDonationRequestNotification.DonatableStatus.CanDonate);
    }

    public int GetUnSeenDonatableRequestsCount()
    {
        return DonationRequests.Count(r => !r.UserSeen && r.GetDonatableStatus() == AllianceTroopDonationRequestNotification.DonatableStatus.CanDonate);
    }

    public void AddRequest(AllianceTroopDonationRequestNotification request, NotificationPeriod period)
    {
        var clide = request.RequesterClide;
        var previous = DonationRequests.Find(r => r.RequesterClide == clide);

        if (previous != null)
        {
            // A strictly older request is ignored; one with an equal timestamp replaces the stored
            // one.
            if (previous.Timestamp > request.Timestamp)
            {
                Logger.Warn("AllianceTroopDonationRequestNotification Tried to add an older notification... ignored");
            }
            else
            {
                // The old request is marked superseded before it is removed, and the new one goes
                // to the end of the list.
                previous.SetSupersededBy(request);

                DonationRequests.Remove(previous);
                DonationRequests.Add(request);

                if (DonationRequestAdded != null)
                {
                    DonationRequestAdded(request);
                }
            }
        }
        else
        {
            DonationRequests.Add(request);
            if (DonationRequestAdded != null)
            {
                DonationRequestAdded(request);
            }
        }


        // Only a live notification of the player's own request replaces the received troops with
        // its donations; other periods and other requesters leave the list alone.
        if (period == NotificationPeriod.LiveNotification && request.RequesterClide == Profile.Clide)
        {
            TroopsReceived.Clear();
            TroopsReceived.AddRange(request.Donations);
            if (TroopsReceivedChanged != null)
            {
                TroopsReceivedChanged();
            }
        }
    }
}
