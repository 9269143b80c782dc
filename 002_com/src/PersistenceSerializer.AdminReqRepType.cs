/*
 * Converts an admin request/reply kind between its enum form and the integer carried in a protobuf
 * stream, using two hand-written lookup tables. Write emits the header for field 1 as a varint,
 * then the number its switch assigns to the given member. Read takes such a number and returns the
 * matching member. The two switches share no state and mirror each other, so a value survives a
 * round trip only if both list the same member under the same number. A member or number that
 * appears in only one table, or in neither, makes that direction end in an exception.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Serializes one value as protobuf field 1. The number on the wire is the literal in the
    /// matching case label, not the enum's own numeric value, so these labels fix the format.
    /// Changing a label stops Read from decoding data already written with the old number unless
    /// Read's table is changed to match.
    /// </summary>
    private static void Write(com.torvinex.wolf.admin.AdminReqRepType obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the switch checks the value, as tag byte 0x08, which is (1
        // << 3) | 0 for field 1 with varint wire type. On the default path the header is already
        // in the writer when the exception is raised.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); 
        // Each case makes exactly one WriteInt32 call and then breaks; none falls through. A
        // member added to the enum needs a case here and a matching case in Read. Without the case
        // here, writing that member reaches the default branch.
        switch(obj)
        {
            // Zero is written explicitly as the single varint byte 0x00, so the whole field is 08
            // 00. Read maps 0 back to this same member.
            case com.torvinex.wolf.admin.AdminReqRepType.UnknownAdminReqRepType:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)0, dest);
                break;
            // 100 is below 128, so its varint is the single byte 0x64 and the whole field takes
            // two bytes, 08 64.
            case com.torvinex.wolf.admin.AdminReqRepType.CreateFakePlayer:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)100, dest);
                break;
            // From here on the numbers run upward from 20010. Every one lies between 16384 and
            // 2097151, so each varint takes three bytes. For 20010 = 42 + 28·128 + 1·16384 the
            // bytes are AA 9C 01, making the whole field 08 AA 9C 01.
            case com.torvinex.wolf.admin.AdminReqRepType.MatchingStats:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20010, dest);
                break;
            // Neighbouring numbers differ only in the first varint byte while that byte's low
            // seven bits stay below 128. Here 20011 gives AB 9C 01, one above 20010's AA 9C 01.
            case com.torvinex.wolf.admin.AdminReqRepType.PublishDebugCMS:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20011, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.LookupPlayers:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20012, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CreateBackup:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20013, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.RestoreBackup:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20014, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.FindBackups:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20015, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetPlayerDetail:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20016, dest);
                break;
            // The numbering skips 20017 and 20018. No member is written with them and Read has no
            // case for them, so a stream holding either number fails in Read.
            case com.torvinex.wolf.admin.AdminReqRepType.ErrorReport:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20019, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.BattleInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20020, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CmsVersion:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20021, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SimulateAttack:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20022, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ScheduleDebugAttack:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20023, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GiveReward:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20024, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetVersions:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20025, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SetVersions:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20026, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetAllianceDetail:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20027, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.AddPerks:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20028, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.RemovePerk:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20029, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetAllPerks:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20030, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ShiftContestStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20031, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.AdjustServerTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20032, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SaveTestBattle:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20033, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.LoadTestBattle:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20034, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SendMessage:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20035, dest);
                break;
            // Worked value: 20036 = 68 + 28·128 + 1·16384, so the varint is C4 9C 01 (68 with the
            // continuation bit set is 0xC4).
            case com.torvinex.wolf.admin.AdminReqRepType.SetMaintenance:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20036, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetMaintenance:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20037, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CancelWaiting:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20038, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetContest:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20039, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetRecentContests:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20040, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.AbortContest:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20041, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.RenamePlayer:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20042, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.RenameAlliance:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20043, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.NudgeContest:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20044, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.EditPlayerInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20045, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.FindMatchingQueues:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20046, dest);
                break;
            // 20047 is skipped here, and nothing maps to it in either direction.
            case com.torvinex.wolf.admin.AdminReqRepType.ChangeStat:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20048, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.DebugConsumePurchase:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20049, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SetLeague:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20050, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ClaimReward:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20051, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.DeleteReward:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20052, dest);
                break;
            // 20053 has no member, and the run continues at 20054.
            case com.torvinex.wolf.admin.AdminReqRepType.GetPaymentHistory:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20054, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.AdminStartKingdomLeague:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20055, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetAudits:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20056, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.StashReward:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20057, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CompleteProject:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20058, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GetOffenceReport:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20059, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.DeleteReports:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20060, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.EditAllianceInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20061, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SetTimelineStepExpiry:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20062, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.AdminChangeRole:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20063, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.PeekMatchingQueue:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20064, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ReconfigureMatchingQueues:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20065, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SplitMatchingQueue:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20066, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ReindexPlayer:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20067, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ResetPlayerSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20068, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.MergeMatchingQueueUp:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20069, dest);
                break;
            // Worked value: 20070 = 102 + 28·128 + 1·16384, so the varint is E6 9C 01 and the
            // whole field is 08 E6 9C 01.
            case com.torvinex.wolf.admin.AdminReqRepType.CreatePromoCode:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20070, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.VerifyAlliance:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20071, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SearchPromoCode:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20072, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodeFiles:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20073, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodes:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20074, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ExpirePromoCodes:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20075, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ShareMessage:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20076, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.DeleteAlliance:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20077, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GeneratePromoCodes:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20078, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ResetTroops:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20079, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SetPlayerLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20080, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CreateFakeAlliance:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20081, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.EmptySlot:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20082, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMission:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20083, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMissionSlotCooldown:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20084, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SetDebugDispatchMission:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20085, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ResetBattleSession:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20086, dest);
                break;
            // 20087 and 20088 are not assigned; the next number used is 20089.
            case com.torvinex.wolf.admin.AdminReqRepType.GetKingdomLeagueEnrolledAlliances:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20089, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.RemoveFromKingdomLeagueQueue:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20090, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.EditTroop:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20091, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignNode:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20092, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CompleteUpToCampaignNode:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20093, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignGroup:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20094, dest);
                break;
            // 20095 = 127 + 28·128 + 1·16384 fills the low seven bits, so the varint is FF 9C 01.
            // The next number carries into the middle byte.
            case com.torvinex.wolf.admin.AdminReqRepType.ClearPlayerStats:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20095, dest);
                break;
            // 20096 = 0 + 29·128 + 1·16384, so the first byte drops to 80 and the middle byte
            // becomes 9D, giving 80 9D 01.
            case com.torvinex.wolf.admin.AdminReqRepType.DeleteTrackingId:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20096, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.EditTrackingId:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20097, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.UnenrollKingdomLeague:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20098, dest);
                break;
            // 20099 is the highest number in the table. 20099 = 3 + 29·128 + 1·16384, so it is
            // written as 83 9D 01 after the 08 header.
            case com.torvinex.wolf.admin.AdminReqRepType.ViewBattleSession:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20099, dest);
                break;
            // Reached by any value with no case above, such as an integer cast to the enum type
            // that names no member. ThrowEnumException reports the value and raises an exception,
            // so nothing beyond the field header is written for that value.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Turns the integer of field 1 back into the enum. Only the value is read here and no field
    /// header is consumed, so the reader must already be positioned at the varint. Acceptance is
    /// decided entirely by the case list below.
    /// </summary>
    private static com.torvinex.wolf.admin.AdminReqRepType Read(com.torvinex.wolf.admin.AdminReqRepType x, global::ProtoBuf.ProtoReader source)
    {
        // result starts at the enum's default so that it is definitely assigned on every path.
        // That includes the default branch, which the compiler cannot see ends in a throw, because
        // ThrowEnumException is an ordinary method call.
        com.torvinex.wolf.admin.AdminReqRepType result = default(com.torvinex.wolf.admin.AdminReqRepType);

        // ReadInt32 decodes the varint into a signed 32-bit number; for the bytes AA 9C 01 it
        // yields 20010. The accepted values here are 0, 100 and numbers from 20010 to 20099.
        System.Int32 wireValue = source.ReadInt32();
        // The cases match Write's table number for number. If an entry here and its counterpart in
        // Write disagree, a value that is written and read back comes out as a different member,
        // and no error is raised.
        switch (wireValue)
        {
            // A zero on the wire yields UnknownAdminReqRepType through this explicit case, not
            // through the initial default assigned to result.
            case (System.Int32)0: result = com.torvinex.wolf.admin.AdminReqRepType.UnknownAdminReqRepType; break;
            // 100 is the only accepted number below the 20010 run, and it decodes from the single
            // byte 0x64.
            case (System.Int32)100: result = com.torvinex.wolf.admin.AdminReqRepType.CreateFakePlayer; break;
            // From here the cases follow the same ascending order as in Write, which keeps the two
            // tables easy to compare line by line.
            case (System.Int32)20010: result = com.torvinex.wolf.admin.AdminReqRepType.MatchingStats; break;
            case (System.Int32)20011: result = com.torvinex.wolf.admin.AdminReqRepType.PublishDebugCMS; break;
            case (System.Int32)20012: result = com.torvinex.wolf.admin.AdminReqRepType.LookupPlayers; break;
            case (System.Int32)20013: result = com.torvinex.wolf.admin.AdminReqRepType.CreateBackup; break;
            case (System.Int32)20014: result = com.torvinex.wolf.admin.AdminReqRepType.RestoreBackup; break;
            case (System.Int32)20015: result = com.torvinex.wolf.admin.AdminReqRepType.FindBackups; break;
            case (System.Int32)20016: result = com.torvinex.wolf.admin.AdminReqRepType.GetPlayerDetail; break;
            // After 20016 the next accepted number is 20019. A wire value of 20017 or 20018 falls
            // to the default branch and throws.
            case (System.Int32)20019: result = com.torvinex.wolf.admin.AdminReqRepType.ErrorReport; break;
            case (System.Int32)20020: result = com.torvinex.wolf.admin.AdminReqRepType.BattleInfo; break;
            case (System.Int32)20021: result = com.torvinex.wolf.admin.AdminReqRepType.CmsVersion; break;
            case (System.Int32)20022: result = com.torvinex.wolf.admin.AdminReqRepType.SimulateAttack; break;
            case (System.Int32)20023: result = com.torvinex.wolf.admin.AdminReqRepType.ScheduleDebugAttack; break;
            case (System.Int32)20024: result = com.torvinex.wolf.admin.AdminReqRepType.GiveReward; break;
            case (System.Int32)20025: result = com.torvinex.wolf.admin.AdminReqRepType.GetVersions; break;
            case (System.Int32)20026: result = com.torvinex.wolf.admin.AdminReqRepType.SetVersions; break;
            case (System.Int32)20027: result = com.torvinex.wolf.admin.AdminReqRepType.GetAllianceDetail; break;
            case (System.Int32)20028: result = com.torvinex.wolf.admin.AdminReqRepType.AddPerks; break;
            case (System.Int32)20029: result = com.torvinex.wolf.admin.AdminReqRepType.RemovePerk; break;
            case (System.Int32)20030: result = com.torvinex.wolf.admin.AdminReqRepType.GetAllPerks; break;
            case (System.Int32)20031: result = com.torvinex.wolf.admin.AdminReqRepType.ShiftContestStage; break;
            case (System.Int32)20032: result = com.torvinex.wolf.admin.AdminReqRepType.AdjustServerTime; break;
            case (System.Int32)20033: result = com.torvinex.wolf.admin.AdminReqRepType.SaveTestBattle; break;
            case (System.Int32)20034: result = com.torvinex.wolf.admin.AdminReqRepType.LoadTestBattle; break;
            case (System.Int32)20035: result = com.torvinex.wolf.admin.AdminReqRepType.SendMessage; break;
            // 20036 decodes from C4 9C 01, the bytes Write produces for SetMaintenance.
            case (System.Int32)20036: result = com.torvinex.wolf.admin.AdminReqRepType.SetMaintenance; break;
            case (System.Int32)20037: result = com.torvinex.wolf.admin.AdminReqRepType.GetMaintenance; break;
            case (System.Int32)20038: result = com.torvinex.wolf.admin.AdminReqRepType.CancelWaiting; break;
            case (System.Int32)20039: result = com.torvinex.wolf.admin.AdminReqRepType.GetContest; break;
            case (System.Int32)20040: result = com.torvinex.wolf.admin.AdminReqRepType.GetRecentContests; break;
            case (System.Int32)20041: result = com.torvinex.wolf.admin.AdminReqRepType.AbortContest; break;
            case (System.Int32)20042: result = com.torvinex.wolf.admin.AdminReqRepType.RenamePlayer; break;
            case (System.Int32)20043: result = com.torvinex.wolf.admin.AdminReqRepType.RenameAlliance; break;
            case (System.Int32)20044: result = com.torvinex.wolf.admin.AdminReqRepType.NudgeContest; break;
            case (System.Int32)20045: result = com.torvinex.wolf.admin.AdminReqRepType.EditPlayerInfo; break;
            case (System.Int32)20046: result = com.torvinex.wolf.admin.AdminReqRepType.FindMatchingQueues; break;
            // 20047 is absent here as well, so it reaches the default branch.
            case (System.Int32)20048: result = com.torvinex.wolf.admin.AdminReqRepType.ChangeStat; break;
            case (System.Int32)20049: result = com.torvinex.wolf.admin.AdminReqRepType.DebugConsumePurchase; break;
            case (System.Int32)20050: result = com.torvinex.wolf.admin.AdminReqRepType.SetLeague; break;
            case (System.Int32)20051: result = com.torvinex.wolf.admin.AdminReqRepType.ClaimReward; break;
            case (System.Int32)20052: result = com.torvinex.wolf.admin.AdminReqRepType.DeleteReward; break;
            // 20053 is likewise not accepted.
            case (System.Int32)20054: result = com.torvinex.wolf.admin.AdminReqRepType.GetPaymentHistory; break;
            case (System.Int32)20055: result = com.torvinex.wolf.admin.AdminReqRepType.AdminStartKingdomLeague; break;
            case (System.Int32)20056: result = com.torvinex.wolf.admin.AdminReqRepType.GetAudits; break;
            case (System.Int32)20057: result = com.torvinex.wolf.admin.AdminReqRepType.StashReward; break;
            case (System.Int32)20058: result = com.torvinex.wolf.admin.AdminReqRepType.CompleteProject; break;
            case (System.Int32)20059: result = com.torvinex.wolf.admin.AdminReqRepType.GetOffenceReport; break;
            case (System.Int32)20060: result = com.torvinex.wolf.admin.AdminReqRepType.DeleteReports; break;
            case (System.Int32)20061: result = com.torvinex.wolf.admin.AdminReqRepType.EditAllianceInfo; break;
            case (System.Int32)20062: result = com.torvinex.wolf.admin.AdminReqRepType.SetTimelineStepExpiry; break;
            case (System.Int32)20063: result = com.torvinex.wolf.admin.AdminReqRepType.AdminChangeRole; break;
            case (System.Int32)20064: result = com.torvinex.wolf.admin.AdminReqRepType.PeekMatchingQueue; break;
            case (System.Int32)20065: result = com.torvinex.wolf.admin.AdminReqRepType.ReconfigureMatchingQueues; break;
            case (System.Int32)20066: result = com.torvinex.wolf.admin.AdminReqRepType.SplitMatchingQueue; break;
            case (System.Int32)20067: result = com.torvinex.wolf.admin.AdminReqRepType.ReindexPlayer; break;
            case (System.Int32)20068: result = com.torvinex.wolf.admin.AdminReqRepType.ResetPlayerSkill; break;
            case (System.Int32)20069: result = com.torvinex.wolf.admin.AdminReqRepType.MergeMatchingQueueUp; break;
            case (System.Int32)20070: result = com.torvinex.wolf.admin.AdminReqRepType.CreatePromoCode; break;
            case (System.Int32)20071: result = com.torvinex.wolf.admin.AdminReqRepType.VerifyAlliance; break;
            case (System.Int32)20072: result = com.torvinex.wolf.admin.AdminReqRepType.SearchPromoCode; break;
            case (System.Int32)20073: result = com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodeFiles; break;
            case (System.Int32)20074: result = com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodes; break;
            case (System.Int32)20075: result = com.torvinex.wolf.admin.AdminReqRepType.ExpirePromoCodes; break;
            case (System.Int32)20076: result = com.torvinex.wolf.admin.AdminReqRepType.ShareMessage; break;
            case (System.Int32)20077: result = com.torvinex.wolf.admin.AdminReqRepType.DeleteAlliance; break;
            case (System.Int32)20078: result = com.torvinex.wolf.admin.AdminReqRepType.GeneratePromoCodes; break;
            case (System.Int32)20079: result = com.torvinex.wolf.admin.AdminReqRepType.ResetTroops; break;
            case (System.Int32)20080: result = com.torvinex.wolf.admin.AdminReqRepType.SetPlayerLevel; break;
            case (System.Int32)20081: result = com.torvinex.wolf.admin.AdminReqRepType.CreateFakeAlliance; break;
            case (System.Int32)20082: result = com.torvinex.wolf.admin.AdminReqRepType.EmptySlot; break;
            case (System.Int32)20083: result = com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMission; break;
            case (System.Int32)20084: result = com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMissionSlotCooldown; break;
            case (System.Int32)20085: result = com.torvinex.wolf.admin.AdminReqRepType.SetDebugDispatchMission; break;
            case (System.Int32)20086: result = com.torvinex.wolf.admin.AdminReqRepType.ResetBattleSession; break;
            // 20087 and 20088 have no case and reach the default branch.
            case (System.Int32)20089: result = com.torvinex.wolf.admin.AdminReqRepType.GetKingdomLeagueEnrolledAlliances; break;
            case (System.Int32)20090: result = com.torvinex.wolf.admin.AdminReqRepType.RemoveFromKingdomLeagueQueue; break;
            case (System.Int32)20091: result = com.torvinex.wolf.admin.AdminReqRepType.EditTroop; break;
            case (System.Int32)20092: result = com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignNode; break;
            case (System.Int32)20093: result = com.torvinex.wolf.admin.AdminReqRepType.CompleteUpToCampaignNode; break;
            case (System.Int32)20094: result = com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignGroup; break;
            // 20095 and 20096, read from FF 9C 01 and 80 9D 01, are adjacent numbers even though
            // their middle bytes differ.
            case (System.Int32)20095: result = com.torvinex.wolf.admin.AdminReqRepType.ClearPlayerStats; break;
            case (System.Int32)20096: result = com.torvinex.wolf.admin.AdminReqRepType.DeleteTrackingId; break;
            case (System.Int32)20097: result = com.torvinex.wolf.admin.AdminReqRepType.EditTrackingId; break;
            case (System.Int32)20098: result = com.torvinex.wolf.admin.AdminReqRepType.UnenrollKingdomLeague; break;
            // This is the last accepted number. Any value above 20099, any negative value, and any
            // gap in the run is rejected below.
            case (System.Int32)20099: result = com.torvinex.wolf.admin.AdminReqRepType.ViewBattleSession; break;
            // The exception carries the enum type and the raw wireValue, so the report shows the
            // exact number that had no member. Once it is raised, result is never returned.
            default:
                source.ThrowEnumException(typeof(com.torvinex.wolf.admin.AdminReqRepType), wireValue);
                break;
        }
        // Reached only when a case matched, so result holds the member that corresponds to
        // wireValue.
        return result;
    }
}
