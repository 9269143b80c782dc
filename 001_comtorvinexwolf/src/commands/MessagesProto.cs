/*
 * Defines the protobuf-net enums used by messages in the commands namespace. ReqRepType tags each
 * request and reply kind, PurchaseResult gives the outcome of a purchase, ReportReason classifies
 * a report, and NotificationType labels notifications. Each member's ProtoEnum attribute repeats
 * its own C# value, so the listed numbers are exactly what is encoded and what both ends must
 * share. None of the types carries logic, and changing or reusing a number changes the meaning of
 * every message already encoded with it.
 */
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    /// <summary>
    /// Each ProtoEnum number equals the member value, so casting a ReqRepType to int gives the
    /// number written on the wire.
    /// </summary>
    [ProtoContract(Name = @"ReqRepType")]
    public enum ReqRepType
    {
        /// <summary>
        /// Zero is the enum default, so a message whose type field is absent reads back as
        /// UnknownReqRepType instead of any real request.
        /// </summary>
        [ProtoEnum(Name = @"UnknownReqRepType", Value = 0)]
        UnknownReqRepType = 0,
        [ProtoEnum(Name = @"Batch", Value = 1)]
        Batch = 1,
        [ProtoEnum(Name = @"Sync", Value = 2)]
        Sync = 2,
        [ProtoEnum(Name = @"FindPlayerToAttack", Value = 3)]
        FindPlayerToAttack = 3,
        [ProtoEnum(Name = @"GetCMS", Value = 4)]
        GetCMS = 4,
        [ProtoEnum(Name = @"EditVillage", Value = 5)]
        EditVillage = 5,
        [ProtoEnum(Name = @"SaveBattle", Value = 7)]
        SaveBattle = 7,
        [ProtoEnum(Name = @"BuyBuilding", Value = 9)]
        BuyBuilding = 9,
        [ProtoEnum(Name = @"UpgradeBuilding", Value = 10)]
        UpgradeBuilding = 10,
        [ProtoEnum(Name = @"FinishBuilding", Value = 11)]
        FinishBuilding = 11,
        [ProtoEnum(Name = @"PayToSkipBuilding", Value = 14)]
        PayToSkipBuilding = 14,
        [ProtoEnum(Name = @"BuyResource", Value = 15)]
        BuyResource = 15,
        [ProtoEnum(Name = @"HarvestResource", Value = 16)]
        HarvestResource = 16,
        [ProtoEnum(Name = @"SendChat", Value = 17)]
        SendChat = 17,
        [ProtoEnum(Name = @"GetChat", Value = 18)]
        GetChat = 18,
        [ProtoEnum(Name = @"Poll", Value = 19)]
        Poll = 19,
        [ProtoEnum(Name = @"HarvestStones", Value = 22)]
        HarvestStones = 22,
        [ProtoEnum(Name = @"ReconcileAttacks", Value = 24)]
        ReconcileAttacks = 24,
        /// <summary>
        /// ClaimReward, StashReward, NudgeContest and ClearDispatchMission here are 26, 83, 39 and
        /// 210. AdminReqRepType has members of the same names at 20051, 20057, 20044 and 20083, so
        /// the same name maps to different numbers depending on the enum.
        /// </summary>
        [ProtoEnum(Name = @"ClaimReward", Value = 26)]
        ClaimReward = 26,
        [ProtoEnum(Name = @"CreateAlliance", Value = 27)]
        CreateAlliance = 27,
        [ProtoEnum(Name = @"LeaveAlliance", Value = 29)]
        LeaveAlliance = 29,
        [ProtoEnum(Name = @"GetAllianceMembers", Value = 30)]
        GetAllianceMembers = 30,
        [ProtoEnum(Name = @"FindAlliance", Value = 31)]
        FindAlliance = 31,
        [ProtoEnum(Name = @"ChangeRole", Value = 33)]
        ChangeRole = 33,
        [ProtoEnum(Name = @"KickMember", Value = 34)]
        KickMember = 34,
        [ProtoEnum(Name = @"ContributeToAllianceProject", Value = 36)]
        ContributeToAllianceProject = 36,
        [ProtoEnum(Name = @"GetAllianceProjects", Value = 37)]
        GetAllianceProjects = 37,
        [ProtoEnum(Name = @"StartContest", Value = 38)]
        StartContest = 38,
        [ProtoEnum(Name = @"NudgeContest", Value = 39)]
        NudgeContest = 39,
        [ProtoEnum(Name = @"GetWarProgress", Value = 40)]
        GetWarProgress = 40,
        [ProtoEnum(Name = @"AttackContestNode", Value = 41)]
        AttackContestNode = 41,
        [ProtoEnum(Name = @"ClaimChest", Value = 44)]
        ClaimChest = 44,
        [ProtoEnum(Name = @"LeaderboardDashboard", Value = 45)]
        LeaderboardDashboard = 45,
        [ProtoEnum(Name = @"Replay", Value = 46)]
        Replay = 46,
        [ProtoEnum(Name = @"Leaderboard", Value = 47)]
        Leaderboard = 47,
        [ProtoEnum(Name = @"SetPersonalFlag", Value = 48)]
        SetPersonalFlag = 48,
        [ProtoEnum(Name = @"SetAllianceFlag", Value = 49)]
        SetAllianceFlag = 49,
        [ProtoEnum(Name = @"VisitPlayer", Value = 50)]
        VisitPlayer = 50,
        [ProtoEnum(Name = @"GetAllianceContestHistory", Value = 51)]
        GetAllianceContestHistory = 51,
        [ProtoEnum(Name = @"NameVillage", Value = 52)]
        NameVillage = 52,
        [ProtoEnum(Name = @"PayToSkipContest", Value = 53)]
        PayToSkipContest = 53,
        [ProtoEnum(Name = @"OnlineStatus", Value = 55)]
        OnlineStatus = 55,
        [ProtoEnum(Name = @"CompleteQuest", Value = 56)]
        CompleteQuest = 56,
        [ProtoEnum(Name = @"RegisterDevice", Value = 57)]
        RegisterDevice = 57,
        [ProtoEnum(Name = @"UpdateAllianceSettings", Value = 58)]
        UpdateAllianceSettings = 58,
        [ProtoEnum(Name = @"RequestMembership", Value = 59)]
        RequestMembership = 59,
        [ProtoEnum(Name = @"ClaimMembership", Value = 60)]
        ClaimMembership = 60,
        [ProtoEnum(Name = @"ApproveMembership", Value = 61)]
        ApproveMembership = 61,
        [ProtoEnum(Name = @"BuyChest", Value = 67)]
        BuyChest = 67,
        [ProtoEnum(Name = @"PayForBattle", Value = 68)]
        PayForBattle = 68,
        [ProtoEnum(Name = @"CancelWaitingContest", Value = 69)]
        CancelWaitingContest = 69,
        [ProtoEnum(Name = @"ChargeBuilding", Value = 70)]
        ChargeBuilding = 70,
        [ProtoEnum(Name = @"SetAllianceName", Value = 71)]
        SetAllianceName = 71,
        [ProtoEnum(Name = @"ReconcileEliteStage", Value = 72)]
        ReconcileEliteStage = 72,
        [ProtoEnum(Name = @"ChangeBuilding", Value = 73)]
        ChangeBuilding = 73,
        [ProtoEnum(Name = @"StartPurchase", Value = 75)]
        StartPurchase = 75,
        [ProtoEnum(Name = @"ConsumePurchase", Value = 76)]
        ConsumePurchase = 76,
        [ProtoEnum(Name = @"FreeTopup", Value = 77)]
        FreeTopup = 77,
        [ProtoEnum(Name = @"StartCampaignBattle", Value = 80)]
        StartCampaignBattle = 80,
        [ProtoEnum(Name = @"SaveCampaignBattle", Value = 81)]
        SaveCampaignBattle = 81,
        [ProtoEnum(Name = @"SetInAppPurchaseTimelines", Value = 82)]
        SetInAppPurchaseTimelines = 82,
        [ProtoEnum(Name = @"StashReward", Value = 83)]
        StashReward = 83,
        [ProtoEnum(Name = @"ConsumeInventory", Value = 84)]
        ConsumeInventory = 84,
        [ProtoEnum(Name = @"PayToSkipProjectDonation", Value = 85)]
        PayToSkipProjectDonation = 85,
        [ProtoEnum(Name = @"UpdateRoosters", Value = 87)]
        UpdateRoosters = 87,
        [ProtoEnum(Name = @"ReportOffence", Value = 88)]
        ReportOffence = 88,
        [ProtoEnum(Name = @"GetAllianceRecommendations", Value = 89)]
        GetAllianceRecommendations = 89,
        [ProtoEnum(Name = @"RecordOngoingBattleStart", Value = 90)]
        RecordOngoingBattleStart = 90,
        [ProtoEnum(Name = @"RecordOngoingBattleInput", Value = 91)]
        RecordOngoingBattleInput = 91,
        [ProtoEnum(Name = @"RequestTroopDonation", Value = 92)]
        RequestTroopDonation = 92,
        [ProtoEnum(Name = @"DonateTroop", Value = 93)]
        DonateTroop = 93,
        [ProtoEnum(Name = @"RedeemPromoCode", Value = 94)]
        RedeemPromoCode = 94,
        [ProtoEnum(Name = @"UpdatePreviousBattleSetup", Value = 96)]
        UpdatePreviousBattleSetup = 96,
        [ProtoEnum(Name = @"UpdateDisabledNotifications", Value = 97)]
        UpdateDisabledNotifications = 97,
        [ProtoEnum(Name = @"UpdateSwitches", Value = 98)]
        UpdateSwitches = 98,
        [ProtoEnum(Name = @"UpdatePushNotificationTimes", Value = 99)]
        UpdatePushNotificationTimes = 99,
        [ProtoEnum(Name = @"UpdateRateGame", Value = 100)]
        UpdateRateGame = 100,
        /// <summary>
        /// StartKingdomLeague is 101 here, and the admin counterpart is named
        /// AdminStartKingdomLeague at 20055, so the two schemas never share this name.
        /// </summary>
        [ProtoEnum(Name = @"StartKingdomLeague", Value = 101)]
        StartKingdomLeague = 101,
        [ProtoEnum(Name = @"StartPersonalTournament", Value = 102)]
        StartPersonalTournament = 102,
        [ProtoEnum(Name = @"StartEliteMode", Value = 103)]
        StartEliteMode = 103,
        [ProtoEnum(Name = @"SelectFaction", Value = 104)]
        SelectFaction = 104,
        [ProtoEnum(Name = @"ConfirmFaction", Value = 105)]
        ConfirmFaction = 105,
        [ProtoEnum(Name = @"UpgradeTroop", Value = 106)]
        UpgradeTroop = 106,
        [ProtoEnum(Name = @"UpgradeTroopStage", Value = 107)]
        UpgradeTroopStage = 107,
        [ProtoEnum(Name = @"FinishTroopStage", Value = 108)]
        FinishTroopStage = 108,
        [ProtoEnum(Name = @"PayToSkipTroopStage", Value = 109)]
        PayToSkipTroopStage = 109,
        /// <summary>
        /// Numbering jumps from 109 to 200. Across the whole enum, 6, 8, 12, 13, 20, 21, 23, 25,
        /// 28, 32, 35, 42, 43, 54, 62–66, 74, 78, 79, 86, 95, 110–199 and 205 have no member. A
        /// number in one of those slots decodes to no named value, and a new kind placed there must
        /// not reuse a number that peers still send with an older meaning.
        /// </summary>
        [ProtoEnum(Name = @"UnlockTroop", Value = 200)]
        UnlockTroop = 200,
        [ProtoEnum(Name = @"UnlockWorkshopSlot", Value = 201)]
        UnlockWorkshopSlot = 201,
        [ProtoEnum(Name = @"PlayerLevelUp", Value = 202)]
        PlayerLevelUp = 202,
        [ProtoEnum(Name = @"AssignTroopToBuilding", Value = 203)]
        AssignTroopToBuilding = 203,
        [ProtoEnum(Name = @"SwitchBuildingVariant", Value = 204)]
        SwitchBuildingVariant = 204,
        [ProtoEnum(Name = @"PayToSkipMissionSlotCoolDown", Value = 206)]
        PayToSkipMissionSlotCoolDown = 206,
        [ProtoEnum(Name = @"StartDispatchMission", Value = 207)]
        StartDispatchMission = 207,
        [ProtoEnum(Name = @"FinishAndClaimDispatchMission", Value = 208)]
        FinishAndClaimDispatchMission = 208,
        [ProtoEnum(Name = @"ExpireDispatchMission", Value = 209)]
        ExpireDispatchMission = 209,
        [ProtoEnum(Name = @"ClearDispatchMission", Value = 210)]
        ClearDispatchMission = 210,
        /// <summary>
        /// UpgradeTechnique at 211 is the largest ReqRepType value. The whole enum stays below
        /// 20010, where the admin numbering begins.
        /// </summary>
        [ProtoEnum(Name = @"UpgradeTechnique", Value = 211)]
        UpgradeTechnique = 211
    }

    /// <summary>
    /// PurchaseResult has two named outcomes, ACCEPTED and REJECTED. Its remaining members only
    /// fill the numbers 2 through 6.
    /// </summary>
    [ProtoContract(Name = @"PurchaseResult")]
    public enum PurchaseResult
    {
        
        /// <summary>
        /// ACCEPTED is 0, the enum default. A message that leaves this field unset therefore
        /// decodes as ACCEPTED, not REJECTED, and the value alone cannot tell an explicit
        /// acceptance from an absent field.
        /// </summary>
        [ProtoEnum(Name = @"ACCEPTED", Value = 0)]
        ACCEPTED = 0,
        [ProtoEnum(Name = @"REJECTED", Value = 1)]
        REJECTED = 1,
        /// <summary>
        /// Numbers 2 to 6 each get a member of their own, so a result carrying any of them still
        /// maps to a named value of this enum.
        /// </summary>
        [ProtoEnum(Name = @"UNUSED_1", Value = 2)]
        UNUSED_1 = 2,
        [ProtoEnum(Name = @"UNUSED_2", Value = 3)]
        UNUSED_2 = 3,
        [ProtoEnum(Name = @"UNUSED_3", Value = 4)]
        UNUSED_3 = 4,
        [ProtoEnum(Name = @"UNUSED_4", Value = 5)]
        UNUSED_4 = 5,
        [ProtoEnum(Name = @"UNUSED_5", Value = 6)]
        UNUSED_5 = 6
    }

    /// <summary>
    /// ReportReasonUnknown is the zero default, so a report with no reason set reads as unknown
    /// rather than as one of the three offence kinds.
    /// </summary>
    [ProtoContract(Name = @"ReportReason")]
    public enum ReportReason
    {
        [ProtoEnum(Name = @"ReportReasonUnknown", Value = 0)]
        ReportReasonUnknown = 0,
        [ProtoEnum(Name = @"OffensiveChat", Value = 1)]
        OffensiveChat = 1,
        [ProtoEnum(Name = @"OffensivePlayerName", Value = 2)]
        OffensivePlayerName = 2,
        [ProtoEnum(Name = @"OffensiveAllianceName", Value = 3)]
        OffensiveAllianceName = 3
    }

    /// <summary>
    /// Unlike ReqRepType, these values run without a gap from 0 to 26, and Unknown at 0 is what an
    /// unset notification type decodes to.
    /// </summary>
    [ProtoContract(Name = @"NotificationType")]
    public enum NotificationType
    {
        [ProtoEnum(Name = @"Unknown", Value = 0)]
        Unknown = 0,
        [ProtoEnum(Name = @"BattleResult", Value = 1)]
        BattleResult = 1,
        [ProtoEnum(Name = @"Chat", Value = 2)]
        Chat = 2,
        [ProtoEnum(Name = @"Reward", Value = 3)]
        Reward = 3,
        [ProtoEnum(Name = @"AllianceMembership", Value = 4)]
        AllianceMembership = 4,
        [ProtoEnum(Name = @"ProjectStatus", Value = 5)]
        ProjectStatus = 5,
        [ProtoEnum(Name = @"ProjectDonation", Value = 6)]
        ProjectDonation = 6,
        /// <summary>
        /// WarProgressUpdate (7) and WarProgress (9) are distinct values despite their similar
        /// names. A switch case matching one does not match the other.
        /// </summary>
        [ProtoEnum(Name = @"WarProgressUpdate", Value = 7)]
        WarProgressUpdate = 7,
        [ProtoEnum(Name = @"ContestStageChange", Value = 8)]
        ContestStageChange = 8,
        [ProtoEnum(Name = @"WarProgress", Value = 9)]
        WarProgress = 9,
        [ProtoEnum(Name = @"AllianceInfoUpdated", Value = 10)]
        AllianceInfoUpdated = 10,
        [ProtoEnum(Name = @"ContestParticipantUpdate", Value = 11)]
        ContestParticipantUpdate = 11,
        [ProtoEnum(Name = @"AllianceLeagueChange", Value = 12)]
        AllianceLeagueChange = 12,
        [ProtoEnum(Name = @"EliteChange", Value = 13)]
        EliteChange = 13,
        [ProtoEnum(Name = @"TroopDonationRequest", Value = 14)]
        TroopDonationRequest = 14,
        [ProtoEnum(Name = @"TroopDonation", Value = 15)]
        TroopDonation = 15,
        [ProtoEnum(Name = @"SystemMessage", Value = 16)]
        SystemMessage = 16,
        [ProtoEnum(Name = @"ShieldChanged", Value = 17)]
        ShieldChanged = 17,
        /// <summary>
        /// Numbers 18 through 26 are declared one per member, so every value up to 26 has a name.
        /// Giving one of them a different meaning would change how peers built against this list
        /// read notifications that already use it.
        /// </summary>
        [ProtoEnum(Name = @"Unused18", Value = 18)]
        Unused18 = 18,
        [ProtoEnum(Name = @"Unused19", Value = 19)]
        Unused19 = 19,
        [ProtoEnum(Name = @"Unused20", Value = 20)]
        Unused20 = 20,
        [ProtoEnum(Name = @"Unused21", Value = 21)]
        Unused21 = 21,
        [ProtoEnum(Name = @"Unused22", Value = 22)]
        Unused22 = 22,
        [ProtoEnum(Name = @"Unused23", Value = 23)]
        Unused23 = 23,
        [ProtoEnum(Name = @"Unused24", Value = 24)]
        Unused24 = 24,
        [ProtoEnum(Name = @"Unused25", Value = 25)]
        Unused25 = 25,
        [ProtoEnum(Name = @"Unused26", Value = 26)]
        Unused26 = 26
    }

}
