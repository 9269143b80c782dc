/*
 * Declares two protobuf-net enums for the admin side of the protocol. AdminReqRepType numbers each
 * admin request and reply kind, and AdminRespStatus gives the outcome sent back. Neither type has
 * any logic. The attributes tie every member to a fixed wire number, and that number is what a
 * serialized message holds and what every peer must agree on. Member names and their order in the
 * source do not travel on the wire.
 */
using ProtoBuf;
using com.torvinex.wolf.commands;

namespace com.torvinex.wolf.admin
{
    /// <summary>
    /// ProtoContract sets the schema name of the enum. On every member, the ProtoEnum attribute
    /// states the same number as the member's own C# value, so the wire number and the in-memory
    /// value are the same throughout this list.
    /// </summary>
    [ProtoContract(Name = @"AdminReqRepType")]
    public enum AdminReqRepType
    {
        /// <summary>
        /// Zero is the default for an enum field. A message that leaves the type unset therefore
        /// decodes as UnknownAdminReqRepType rather than as a real admin request.
        /// </summary>
        [ProtoEnum(Name = @"UnknownAdminReqRepType", Value = 0)]
        UnknownAdminReqRepType = 0,
        /// <summary>
        /// CreateFakePlayer sits alone at 100, and every other admin kind lies between 20010 and
        /// 20099. None of these numbers falls in the 0–211 range used by ReqRepType in the commands
        /// namespace.
        /// </summary>
        [ProtoEnum(Name = @"CreateFakePlayer", Value = 100)]
        CreateFakePlayer = 100,
        /// <summary>
        /// The run from 20010 upward has holes: 20017, 20018, 20047, 20053, 20087 and 20088 have no
        /// member, so a message carrying one of them matches no name here. Giving an existing
        /// number to a different kind would make peers built against the earlier list read it as
        /// the earlier kind, because only the number is encoded.
        /// </summary>
        [ProtoEnum(Name = @"MatchingStats", Value = 20010)]
        MatchingStats = 20010,
        [ProtoEnum(Name = @"PublishDebugCMS", Value = 20011)]
        PublishDebugCMS = 20011,
        [ProtoEnum(Name = @"LookupPlayers", Value = 20012)]
        LookupPlayers = 20012,
        [ProtoEnum(Name = @"CreateBackup", Value = 20013)]
        CreateBackup = 20013,
        [ProtoEnum(Name = @"RestoreBackup", Value = 20014)]
        RestoreBackup = 20014,
        [ProtoEnum(Name = @"FindBackups", Value = 20015)]
        FindBackups = 20015,
        [ProtoEnum(Name = @"GetPlayerDetail", Value = 20016)]
        GetPlayerDetail = 20016,
        [ProtoEnum(Name = @"ErrorReport", Value = 20019)]
        ErrorReport = 20019,
        [ProtoEnum(Name = @"BattleInfo", Value = 20020)]
        BattleInfo = 20020,
        [ProtoEnum(Name = @"CmsVersion", Value = 20021)]
        CmsVersion = 20021,
        [ProtoEnum(Name = @"SimulateAttack", Value = 20022)]
        SimulateAttack = 20022,
        [ProtoEnum(Name = @"ScheduleDebugAttack", Value = 20023)]
        ScheduleDebugAttack = 20023,
        [ProtoEnum(Name = @"GiveReward", Value = 20024)]
        GiveReward = 20024,
        [ProtoEnum(Name = @"GetVersions", Value = 20025)]
        GetVersions = 20025,
        [ProtoEnum(Name = @"SetVersions", Value = 20026)]
        SetVersions = 20026,
        [ProtoEnum(Name = @"GetAllianceDetail", Value = 20027)]
        GetAllianceDetail = 20027,
        [ProtoEnum(Name = @"AddPerks", Value = 20028)]
        AddPerks = 20028,
        [ProtoEnum(Name = @"RemovePerk", Value = 20029)]
        RemovePerk = 20029,
        [ProtoEnum(Name = @"GetAllPerks", Value = 20030)]
        GetAllPerks = 20030,
        [ProtoEnum(Name = @"ShiftContestStage", Value = 20031)]
        ShiftContestStage = 20031,
        [ProtoEnum(Name = @"AdjustServerTime", Value = 20032)]
        AdjustServerTime = 20032,
        [ProtoEnum(Name = @"SaveTestBattle", Value = 20033)]
        SaveTestBattle = 20033,
        [ProtoEnum(Name = @"LoadTestBattle", Value = 20034)]
        LoadTestBattle = 20034,
        [ProtoEnum(Name = @"SendMessage", Value = 20035)]
        SendMessage = 20035,
        [ProtoEnum(Name = @"SetMaintenance", Value = 20036)]
        SetMaintenance = 20036,
        [ProtoEnum(Name = @"GetMaintenance", Value = 20037)]
        GetMaintenance = 20037,
        [ProtoEnum(Name = @"CancelWaiting", Value = 20038)]
        CancelWaiting = 20038,
        [ProtoEnum(Name = @"GetContest", Value = 20039)]
        GetContest = 20039,
        [ProtoEnum(Name = @"GetRecentContests", Value = 20040)]
        GetRecentContests = 20040,
        [ProtoEnum(Name = @"AbortContest", Value = 20041)]
        AbortContest = 20041,
        [ProtoEnum(Name = @"RenamePlayer", Value = 20042)]
        RenamePlayer = 20042,
        [ProtoEnum(Name = @"RenameAlliance", Value = 20043)]
        RenameAlliance = 20043,
        [ProtoEnum(Name = @"NudgeContest", Value = 20044)]
        NudgeContest = 20044,
        [ProtoEnum(Name = @"EditPlayerInfo", Value = 20045)]
        EditPlayerInfo = 20045,
        [ProtoEnum(Name = @"FindMatchingQueues", Value = 20046)]
        FindMatchingQueues = 20046,
        [ProtoEnum(Name = @"ChangeStat", Value = 20048)]
        ChangeStat = 20048,
        [ProtoEnum(Name = @"DebugConsumePurchase", Value = 20049)]
        DebugConsumePurchase = 20049,
        [ProtoEnum(Name = @"SetLeague", Value = 20050)]
        SetLeague = 20050,
        /// <summary>
        /// ClaimReward, StashReward, NudgeContest and ClearDispatchMission also appear in
        /// ReqRepType, as 26, 83, 39 and 210. The two enums are separate types, so a raw number
        /// only has a meaning together with the enum it was written from.
        /// </summary>
        [ProtoEnum(Name = @"ClaimReward", Value = 20051)]
        ClaimReward = 20051,
        [ProtoEnum(Name = @"DeleteReward", Value = 20052)]
        DeleteReward = 20052,
        [ProtoEnum(Name = @"GetPaymentHistory", Value = 20054)]
        GetPaymentHistory = 20054,
        /// <summary>
        /// The schema name here is AdminStartKingdomLeague. ReqRepType uses the plain name
        /// StartKingdomLeague (101), so the two enums never share this name.
        /// </summary>
        [ProtoEnum(Name = @"AdminStartKingdomLeague", Value = 20055)]
        AdminStartKingdomLeague = 20055,
        [ProtoEnum(Name = @"GetAudits", Value = 20056)]
        GetAudits = 20056,
        [ProtoEnum(Name = @"StashReward", Value = 20057)]
        StashReward = 20057,
        [ProtoEnum(Name = @"CompleteProject", Value = 20058)]
        CompleteProject = 20058,
        [ProtoEnum(Name = @"GetOffenceReport", Value = 20059)]
        GetOffenceReport = 20059,
        [ProtoEnum(Name = @"DeleteReports", Value = 20060)]
        DeleteReports = 20060,
        [ProtoEnum(Name = @"EditAllianceInfo", Value = 20061)]
        EditAllianceInfo = 20061,
        [ProtoEnum(Name = @"SetTimelineStepExpiry", Value = 20062)]
        SetTimelineStepExpiry = 20062,
        [ProtoEnum(Name = @"AdminChangeRole", Value = 20063)]
        AdminChangeRole = 20063,
        [ProtoEnum(Name = @"PeekMatchingQueue", Value = 20064)]
        PeekMatchingQueue = 20064,
        [ProtoEnum(Name = @"ReconfigureMatchingQueues", Value = 20065)]
        ReconfigureMatchingQueues = 20065,
        [ProtoEnum(Name = @"SplitMatchingQueue", Value = 20066)]
        SplitMatchingQueue = 20066,
        [ProtoEnum(Name = @"ReindexPlayer", Value = 20067)]
        ReindexPlayer = 20067,
        [ProtoEnum(Name = @"ResetPlayerSkill", Value = 20068)]
        ResetPlayerSkill = 20068,
        [ProtoEnum(Name = @"MergeMatchingQueueUp", Value = 20069)]
        MergeMatchingQueueUp = 20069,
        [ProtoEnum(Name = @"CreatePromoCode", Value = 20070)]
        CreatePromoCode = 20070,
        [ProtoEnum(Name = @"VerifyAlliance", Value = 20071)]
        VerifyAlliance = 20071,
        [ProtoEnum(Name = @"SearchPromoCode", Value = 20072)]
        SearchPromoCode = 20072,
        [ProtoEnum(Name = @"ListPromoCodeFiles", Value = 20073)]
        ListPromoCodeFiles = 20073,
        [ProtoEnum(Name = @"ListPromoCodes", Value = 20074)]
        ListPromoCodes = 20074,
        [ProtoEnum(Name = @"ExpirePromoCodes", Value = 20075)]
        ExpirePromoCodes = 20075,
        [ProtoEnum(Name = @"ShareMessage", Value = 20076)]
        ShareMessage = 20076,
        [ProtoEnum(Name = @"DeleteAlliance", Value = 20077)]
        DeleteAlliance = 20077,
        [ProtoEnum(Name = @"GeneratePromoCodes", Value = 20078)]
        GeneratePromoCodes = 20078,
        [ProtoEnum(Name = @"ResetTroops", Value = 20079)]
        ResetTroops = 20079,
        [ProtoEnum(Name = @"SetPlayerLevel", Value = 20080)]
        SetPlayerLevel = 20080,
        [ProtoEnum(Name = @"CreateFakeAlliance", Value = 20081)]
        CreateFakeAlliance = 20081,
        [ProtoEnum(Name = @"EmptySlot", Value = 20082)]
        EmptySlot = 20082,
        [ProtoEnum(Name = @"ClearDispatchMission", Value = 20083)]
        ClearDispatchMission = 20083,
        [ProtoEnum(Name = @"ClearDispatchMissionSlotCooldown", Value = 20084)]
        ClearDispatchMissionSlotCooldown = 20084,
        [ProtoEnum(Name = @"SetDebugDispatchMission", Value = 20085)]
        SetDebugDispatchMission = 20085,
        [ProtoEnum(Name = @"ResetBattleSession", Value = 20086)]
        ResetBattleSession = 20086,
        [ProtoEnum(Name = @"GetKingdomLeagueEnrolledAlliances", Value = 20089)]
        GetKingdomLeagueEnrolledAlliances = 20089,
        [ProtoEnum(Name = @"RemoveFromKingdomLeagueQueue", Value = 20090)]
        RemoveFromKingdomLeagueQueue = 20090,
        [ProtoEnum(Name = @"EditTroop", Value = 20091)]
        EditTroop = 20091,
        [ProtoEnum(Name = @"ClearCampaignNode", Value = 20092)]
        ClearCampaignNode = 20092,
        [ProtoEnum(Name = @"CompleteUpToCampaignNode", Value = 20093)]
        CompleteUpToCampaignNode = 20093,
        [ProtoEnum(Name = @"ClearCampaignGroup", Value = 20094)]
        ClearCampaignGroup = 20094,
        [ProtoEnum(Name = @"ClearPlayerStats", Value = 20095)]
        ClearPlayerStats = 20095,
        [ProtoEnum(Name = @"DeleteTrackingId", Value = 20096)]
        DeleteTrackingId = 20096,
        [ProtoEnum(Name = @"EditTrackingId", Value = 20097)]
        EditTrackingId = 20097,
        [ProtoEnum(Name = @"UnenrollKingdomLeague", Value = 20098)]
        UnenrollKingdomLeague = 20098,
        /// <summary>
        /// This is the highest admin value. A new kind can take any number not already listed, and
        /// its position in the source makes no difference to encoding.
        /// </summary>
        [ProtoEnum(Name = @"ViewBattleSession", Value = 20099)]
        ViewBattleSession = 20099
    }

    /// <summary>
    /// AdminRespStatus reports how an admin request ended. Its nonzero values equal the HTTP status
    /// codes with the same names (200, 401, 500), but they are ordinary enum numbers and nothing
    /// here links them to HTTP.
    /// </summary>
    [ProtoContract(Name = @"AdminRespStatus")]
    public enum AdminRespStatus
    {
        
        /// <summary>
        /// A reply that never sets its status decodes as UNKNOWN_RESP, because 0 is the enum
        /// default. A success check must therefore compare against OK rather than treat any nonzero
        /// or unset value as success.
        /// </summary>
        [ProtoEnum(Name = @"UNKNOWN_RESP", Value = 0)]
        UNKNOWN_RESP = 0,

        [ProtoEnum(Name = @"OK",  Value=200)]
        OK = 200,
        /// <summary>
        /// NOT_AUTHORIZED and SERVER_ERROR are the only failure statuses declared in this enum.
        /// </summary>
        [ProtoEnum(Name = @"NOT_AUTHORIZED", Value = 401)]
        NOT_AUTHORIZED = 401,
        [ProtoEnum(Name = @"SERVER_ERROR", Value = 500)]
        SERVER_ERROR = 500
    }

   

}
