#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Reads an AdminResp (fields 1 to 5, 200, 20011, 20022, 20023, 20031, 20033, 20034, 20049 and
    /// 20058) into instance, or into a new object made on the first field when instance is null.
    /// Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.AdminResp Read(global::com.torvinex.wolf.admin.AdminResp instance, ProtoReader source)
    {
        // Holds the field number of the header just read; zero means the current message has no
        // more fields.
        int num;
        // ReadFieldHeader returns 0 once the reader reaches the end of the data or the limit set
        // by an enclosing StartSubItem, which is the only way this loop ends without an exception.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every known field number ends its case with continue, so only unknown numbers fall
            // out of the switch and reach the extension-data step after it.
            switch (num)
            {
                case 1:
                    // The object is made only when a field actually arrives, so a caller-supplied
                    // instance is merged into rather than replaced; NoteObject runs right after
                    // construction so the reader knows the object before any member is filled.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A plain varint; if field 1 appears twice, the later value overwrites the
                    // earlier one.
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw varint is kept in a local so the default branch can report the exact
                    // number that failed to map.
                    int raw2 = source.ReadInt32();
                    // The mapping is explicit rather than a cast, so only listed numbers are
                    // accepted: 20022 becomes SimulateAttack, while 20047, which has no case, goes
                    // to the default and throws.
                    switch (raw2)
                    {
                        case 0:
                            // An explicit 0 on the wire is accepted and names the unknown member,
                            // so a zero type is not an error.
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.UnknownAdminReqRepType;
                            break;
                        case 100:
                            // 100 stands apart from the block that starts at 20010; every other
                            // accepted number lies between 20010 and 20099.
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CreateFakePlayer;
                            break;
                        case 20010:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.MatchingStats;
                            break;
                        case 20011:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.PublishDebugCMS;
                            break;
                        case 20012:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.LookupPlayers;
                            break;
                        case 20013:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CreateBackup;
                            break;
                        case 20014:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.RestoreBackup;
                            break;
                        case 20015:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.FindBackups;
                            break;
                        case 20016:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetPlayerDetail;
                            break;
                        // Neither 20017 nor 20018 has a case, so a message carrying either number
                        // throws instead of reading on.
                        case 20019:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ErrorReport;
                            break;
                        case 20020:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.BattleInfo;
                            break;
                        case 20021:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CmsVersion;
                            break;
                        case 20022:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SimulateAttack;
                            break;
                        case 20023:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ScheduleDebugAttack;
                            break;
                        case 20024:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GiveReward;
                            break;
                        case 20025:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetVersions;
                            break;
                        case 20026:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SetVersions;
                            break;
                        case 20027:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetAllianceDetail;
                            break;
                        case 20028:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.AddPerks;
                            break;
                        case 20029:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.RemovePerk;
                            break;
                        case 20030:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetAllPerks;
                            break;
                        case 20031:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ShiftContestStage;
                            break;
                        case 20032:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.AdjustServerTime;
                            break;
                        case 20033:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SaveTestBattle;
                            break;
                        case 20034:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.LoadTestBattle;
                            break;
                        case 20035:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SendMessage;
                            break;
                        case 20036:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SetMaintenance;
                            break;
                        case 20037:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetMaintenance;
                            break;
                        case 20038:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CancelWaiting;
                            break;
                        case 20039:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetContest;
                            break;
                        case 20040:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetRecentContests;
                            break;
                        case 20041:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.AbortContest;
                            break;
                        case 20042:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.RenamePlayer;
                            break;
                        case 20043:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.RenameAlliance;
                            break;
                        case 20044:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.NudgeContest;
                            break;
                        case 20045:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.EditPlayerInfo;
                            break;
                        case 20046:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.FindMatchingQueues;
                            break;
                        // 20047 is skipped in this list; a type of 20047 reaches the default and
                        // throws.
                        case 20048:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ChangeStat;
                            break;
                        case 20049:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.DebugConsumePurchase;
                            break;
                        case 20050:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SetLeague;
                            break;
                        case 20051:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ClaimReward;
                            break;
                        case 20052:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.DeleteReward;
                            break;
                        // 20053 has no case here, so it is rejected like any other unlisted
                        // number.
                        case 20054:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetPaymentHistory;
                            break;
                        case 20055:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.AdminStartKingdomLeague;
                            break;
                        case 20056:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetAudits;
                            break;
                        case 20057:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.StashReward;
                            break;
                        case 20058:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CompleteProject;
                            break;
                        case 20059:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetOffenceReport;
                            break;
                        case 20060:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.DeleteReports;
                            break;
                        case 20061:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.EditAllianceInfo;
                            break;
                        case 20062:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SetTimelineStepExpiry;
                            break;
                        case 20063:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.AdminChangeRole;
                            break;
                        case 20064:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.PeekMatchingQueue;
                            break;
                        case 20065:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ReconfigureMatchingQueues;
                            break;
                        case 20066:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SplitMatchingQueue;
                            break;
                        case 20067:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ReindexPlayer;
                            break;
                        case 20068:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ResetPlayerSkill;
                            break;
                        case 20069:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.MergeMatchingQueueUp;
                            break;
                        case 20070:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CreatePromoCode;
                            break;
                        case 20071:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.VerifyAlliance;
                            break;
                        case 20072:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SearchPromoCode;
                            break;
                        case 20073:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodeFiles;
                            break;
                        case 20074:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodes;
                            break;
                        case 20075:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ExpirePromoCodes;
                            break;
                        case 20076:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ShareMessage;
                            break;
                        case 20077:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.DeleteAlliance;
                            break;
                        case 20078:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GeneratePromoCodes;
                            break;
                        case 20079:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ResetTroops;
                            break;
                        case 20080:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SetPlayerLevel;
                            break;
                        case 20081:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CreateFakeAlliance;
                            break;
                        case 20082:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.EmptySlot;
                            break;
                        case 20083:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMission;
                            break;
                        case 20084:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMissionSlotCooldown;
                            break;
                        case 20085:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.SetDebugDispatchMission;
                            break;
                        case 20086:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ResetBattleSession;
                            break;
                        // The numbers 20087 and 20088 are absent, so the accepted range has a gap
                        // between ResetBattleSession and the kingdom league entries.
                        case 20089:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.GetKingdomLeagueEnrolledAlliances;
                            break;
                        case 20090:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.RemoveFromKingdomLeagueQueue;
                            break;
                        case 20091:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.EditTroop;
                            break;
                        case 20092:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignNode;
                            break;
                        case 20093:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.CompleteUpToCampaignNode;
                            break;
                        case 20094:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignGroup;
                            break;
                        case 20095:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ClearPlayerStats;
                            break;
                        case 20096:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.DeleteTrackingId;
                            break;
                        case 20097:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.EditTrackingId;
                            break;
                        case 20098:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.UnenrollKingdomLeague;
                            break;
                        case 20099:
                            instance.type = global::com.torvinex.wolf.admin.AdminReqRepType.ViewBattleSession;
                            break;
                        default:
                            // The enum type and the raw number are passed so the exception can say
                            // which value failed; nothing is assigned to type for an unmapped
                            // number.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.admin.AdminReqRepType), raw2);
                            break;
                    }
                    // Continue skips the extension-data step, so a recognised type field is never
                    // also stored as unknown data.
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Status accepts only 0, 200, 401 and 500; the same table appears in the
                    // standalone AdminRespStatus Read and Write below, so a change to one must be
                    // made to all three or the results will differ.
                    int raw3 = source.ReadInt32();
                    switch (raw3)
                    {
                        case 0:
                            instance.status = global::com.torvinex.wolf.admin.AdminRespStatus.UNKNOWN_RESP;
                            break;
                        case 200:
                            instance.status = global::com.torvinex.wolf.admin.AdminRespStatus.OK;
                            break;
                        case 401:
                            instance.status = global::com.torvinex.wolf.admin.AdminRespStatus.NOT_AUTHORIZED;
                            break;
                        case 500:
                            instance.status = global::com.torvinex.wolf.admin.AdminRespStatus.SERVER_ERROR;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.admin.AdminRespStatus), raw3);
                            break;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // errorCode is stored as read with no mapping or range check; a negative
                    // number written by the sender arrives unchanged.
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 5 overwrites the earlier string rather than appending to
                    // it.
                    instance.errorMessage = source.ReadString();
                    continue;
                case 200:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // StartSubItem reads the length prefix and bounds the reader to that many
                    // bytes, so the nested Read sees its end at the payload's last byte instead of
                    // running into AdminResp's later fields.
                    SubItemToken token200 = ProtoReader.StartSubItem(source);
                    // The current createFakePlayer is passed in, so a second field 200 merges its
                    // fields into the object the first one made instead of starting over.
                    global::com.torvinex.wolf.admin.RespCreateFakePlayer v200 = Read(instance.createFakePlayer, source);
                    // EndSubItem must be given the token from the matching StartSubItem; it checks
                    // the payload was fully consumed and restores the outer limit, and skipping it
                    // would leave the reader bounded to the payload.
                    ProtoReader.EndSubItem(token200, source);
                    // The RespCreateFakePlayer Read below never returns null, so for this field
                    // the assignment always happens.
                    if (v200 != null)
                    {
                        instance.createFakePlayer = v200;
                    }
                    continue;
                // From here on each payload field number equals the wire value of the matching
                // type member, such as 20011 for PublishDebugCMS; createFakePlayer is the
                // exception, using field 200 while its type value is 100.
                case 20011:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20011 = ProtoReader.StartSubItem(source);
                    // The type field and this payload are read independently; nothing checks that
                    // a message carrying this payload also names the matching type.
                    global::com.torvinex.wolf.admin.RespPublishDebugCMS v20011 = Read(instance.publishDebugCMS, source);
                    ProtoReader.EndSubItem(token20011, source);
                    if (v20011 != null)
                    {
                        instance.publishDebugCMS = v20011;
                    }
                    continue;
                case 20022:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20022 = ProtoReader.StartSubItem(source);
                    // RespSimulateAttack has no fields of its own, so everything inside this
                    // payload ends up as that object's extension data rather than AdminResp's.
                    global::com.torvinex.wolf.admin.RespSimulateAttack v20022 = Read(instance.simulateAttack, source);
                    ProtoReader.EndSubItem(token20022, source);
                    if (v20022 != null)
                    {
                        instance.simulateAttack = v20022;
                    }
                    continue;
                case 20023:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20023 = ProtoReader.StartSubItem(source);
                    // Like the simulate-attack payload, RespScheduleDebugAttack keeps every field
                    // it finds as its own extension data.
                    global::com.torvinex.wolf.admin.RespScheduleDebugAttack v20023 = Read(instance.scheduleDebugAttack, source);
                    ProtoReader.EndSubItem(token20023, source);
                    if (v20023 != null)
                    {
                        instance.scheduleDebugAttack = v20023;
                    }
                    continue;
                case 20031:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20031 = ProtoReader.StartSubItem(source);
                    // RespShiftContestStage reads only extension data, so this field yields an
                    // object with no known members set.
                    global::com.torvinex.wolf.admin.RespShiftContestStage v20031 = Read(instance.shiftContestStage, source);
                    ProtoReader.EndSubItem(token20031, source);
                    if (v20031 != null)
                    {
                        instance.shiftContestStage = v20031;
                    }
                    continue;
                case 20033:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20033 = ProtoReader.StartSubItem(source);
                    // An empty payload here still produces a RespSaveTestBattle object, since its
                    // Read always returns one.
                    global::com.torvinex.wolf.admin.RespSaveTestBattle v20033 = Read(instance.saveTestBattle, source);
                    ProtoReader.EndSubItem(token20033, source);
                    if (v20033 != null)
                    {
                        instance.saveTestBattle = v20033;
                    }
                    continue;
                case 20034:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20034 = ProtoReader.StartSubItem(source);
                    // RespLoadTestBattle knows only its fields 2 and 3; a field 1 inside this
                    // payload is kept as that object's extension data.
                    global::com.torvinex.wolf.admin.RespLoadTestBattle v20034 = Read(instance.loadTestBattle, source);
                    ProtoReader.EndSubItem(token20034, source);
                    if (v20034 != null)
                    {
                        instance.loadTestBattle = v20034;
                    }
                    continue;
                case 20049:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20049 = ProtoReader.StartSubItem(source);
                    // Field 20049 follows the same framed read-merge-assign steps as the other
                    // payloads, only with a payload type named outside the admin group.
                    global::com.torvinex.wolf.commands.RespConsumePurchase v20049 = Read(instance.debugConsumePurchase, source);
                    ProtoReader.EndSubItem(token20049, source);
                    if (v20049 != null)
                    {
                        instance.debugConsumePurchase = v20049;
                    }
                    continue;
                case 20058:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AdminResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20058 = ProtoReader.StartSubItem(source);
                    // The RespCompleteProject Read appends to the existing projects list, so a
                    // second field 20058 adds its projects to those already read instead of
                    // replacing them.
                    global::com.torvinex.wolf.admin.RespCompleteProject v20058 = Read(instance.completeProject, source);
                    ProtoReader.EndSubItem(token20058, source);
                    if (v20058 != null)
                    {
                        instance.completeProject = v20058;
                    }
                    continue;
            }
            // Reached only for field numbers with no case, such as 6 or 20012; the object is made
            // first so unknown data has an owner even when it is the first field in the message.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.AdminResp();
                ProtoReader.NoteObject(instance, source);
            }
            // Consumes the current field's payload and stores it with the object, whatever its
            // wire type; the Write side re-emits stored data after the known fields, so unknown
            // fields survive a read and write round trip.
            source.AppendExtensionData(instance);
        }
        // An empty message never enters the loop, yet a new AdminResp is still made here, so
        // callers never need a null check on the result.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.AdminResp();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an AdminRespStatus as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.AdminRespStatus value, ProtoWriter writer)
    {
        // The header is written before the value is checked, so when an unmapped value throws,
        // field 1's header is already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member goes out as its listed number, so NOT_AUTHORIZED is written as 401, not as
        // its position in the enum; a value such as (AdminRespStatus)7 reaches the default and
        // throws.
        switch (value)
        {
            case global::com.torvinex.wolf.admin.AdminRespStatus.UNKNOWN_RESP:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.admin.AdminRespStatus.OK:
                ProtoWriter.WriteInt32(200, writer);
                break;
            case global::com.torvinex.wolf.admin.AdminRespStatus.NOT_AUTHORIZED:
                ProtoWriter.WriteInt32(401, writer);
                break;
            case global::com.torvinex.wolf.admin.AdminRespStatus.SERVER_ERROR:
                ProtoWriter.WriteInt32(500, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads an AdminRespStatus from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.admin.AdminRespStatus Read(global::com.torvinex.wolf.admin.AdminRespStatus value, ProtoReader source)
    {
        // The caller has already consumed the field header; this only reads the varint that
        // follows it.
        int num = source.ReadInt32();
        // The table matches the one used for AdminResp's status field: 0, 200, 401 and 500 are the
        // only numbers accepted.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.admin.AdminRespStatus.UNKNOWN_RESP;
            case 200:
                return global::com.torvinex.wolf.admin.AdminRespStatus.OK;
            case 401:
                return global::com.torvinex.wolf.admin.AdminRespStatus.NOT_AUTHORIZED;
            case 500:
                return global::com.torvinex.wolf.admin.AdminRespStatus.SERVER_ERROR;
        }
        // Every number not matched above ends here, so an unmapped status never produces an enum
        // value.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.admin.AdminRespStatus), num);
        // C# requires a value on every path, so the incoming value is returned after the call that
        // throws.
        return value;
    }

    /// <summary>
    /// Writes an AllianceProjectStatusDetailTO: fields 1 and 3 to 7 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO obj, ProtoWriter writer)
    {
        // Only this exact type is accepted; a subclass would carry members this writer does not
        // know, so it is refused with an exception before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO), obj.GetType());
        // Nested messages use the length-delimited wire type; StartSubItem reserves room for the
        // length and EndSubItem fills it in once the nested Write has finished.
        global::com.torvinex.wolf.model.AllianceProjectStatusTO v1 = obj.status;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // A zero requiredAmount is not written, and the Read below leaves the member untouched
        // when the field is absent, so zero and missing read back alike on a fresh object.
        int v3 = obj.requiredAmount;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // completionDate goes out as a 64-bit varint; 0L is omitted by the same default rule as
        // the int fields.
        long v4 = obj.completionDate;
        if (v4 != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v4, writer);
        }
        int v5 = obj.level;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        // Here both null and the empty string are omitted, unlike several string fields further
        // down that are skipped only when null.
        string v6 = obj.upgradePath;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // Field 2 has no member in this type; if one arrives, the Read below keeps it as extension
        // data and this Write re-emits it after field 7, outside numeric order.
        long v7 = obj.updateTime;
        if (v7 != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v7, writer);
        }
        // Stored unknown fields always go last, after every known field.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an AllianceProjectStatusDetailTO (fields 1 and 3 to 7) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO Read(global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO instance, ProtoReader source)
    {
        // Same loop and lazy-creation pattern as AdminResp: known fields continue, unknown ones
        // fall through to extension data.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // Passing the current status lets a repeated field 1 merge into the nested
                    // object rather than replace it.
                    global::com.torvinex.wolf.model.AllianceProjectStatusTO v1 = Read(instance.status, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.status = v1;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A zero or negative amount is stored as read; nothing here checks a range.
                    instance.requiredAmount = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a 64-bit varint, matching the WriteInt64 used for field 4.
                    instance.completionDate = source.ReadInt64();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradePath = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 7 pairs with WriteInt64 in the writer; reading it with a 32-bit call
                    // would misread large values.
                    instance.updateTime = source.ReadInt64();
                    continue;
            }
            // Field 2 and any other number without a case end up here as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqCompleteProject: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqCompleteProject obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqCompleteProject)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqCompleteProject), obj.GetType());
        // Only null skips allianceId, so an empty string is still written as a zero-length field
        // 1.
        string v1 = obj.allianceId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.upgradePath;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // level is written unconditionally, so field 3 is present even when it is 0, unlike the
        // int fields of the detail type above.
        int v3 = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v3, writer);
        // almostComplete is written only when true; false produces no field, and the reader then
        // leaves the member at whatever the object already holds.
        bool v4 = obj.almostComplete;
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqCompleteProject (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqCompleteProject Read(global::com.torvinex.wolf.admin.ReqCompleteProject instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqCompleteProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Both strings in this type are read the same way; the writer's null-only
                    // check means an empty string can arrive here and is stored as read.
                    instance.allianceId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqCompleteProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradePath = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqCompleteProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqCompleteProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Reads field 4 as a varint boolean, matching WriteBoolean in the writer.
                    instance.almostComplete = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqCompleteProject();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqCompleteProject();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqCreateFakePlayer: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqCreateFakePlayer obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqCreateFakePlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqCreateFakePlayer), obj.GetType());
        // The player record is nested as a length-delimited sub-message and written by the
        // overload for its own type.
        global::com.torvinex.wolf.model.PlayerTO v1 = obj.player;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // villageLayoutId is skipped when null or empty, so only a non-empty value reaches the
        // wire.
        string v2 = obj.villageLayoutId;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqCreateFakePlayer (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqCreateFakePlayer Read(global::com.torvinex.wolf.admin.ReqCreateFakePlayer instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqCreateFakePlayer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing player is passed in, so repeated field 1 entries merge into one
                    // player object.
                    global::com.torvinex.wolf.model.PlayerTO v1 = Read(instance.player, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.player = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqCreateFakePlayer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A later field 2 overwrites the earlier string.
                    instance.villageLayoutId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqCreateFakePlayer();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqCreateFakePlayer();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqDebugConsumePurchase: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqDebugConsumePurchase obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqDebugConsumePurchase)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqDebugConsumePurchase), obj.GetType());
        // storeType has no default check and is always written, so even GOOGLE_PLAY goes out as an
        // explicit field 1 with value 0.
        global::com.torvinex.wolf.commands.StoreType v1 = obj.storeType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // GOOGLE_PLAY maps to 0 and APP_STORE to 1; any other value, such as (StoreType)2, reaches
        // the default and throws after the header has been written.
        switch (v1)
        {
            case global::com.torvinex.wolf.commands.StoreType.GOOGLE_PLAY:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.StoreType.APP_STORE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, v1);
                break;
        }
        // bundleId and clide are skipped only when null, so an empty string is written as a
        // zero-length field.
        string v2 = obj.bundleId;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.clide;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqDebugConsumePurchase (fields 1 to 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqDebugConsumePurchase Read(global::com.torvinex.wolf.admin.ReqDebugConsumePurchase instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqDebugConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The same two-entry table as the writer: 0 reads as GOOGLE_PLAY, 1 as
                    // APP_STORE, and any other number throws.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.storeType = global::com.torvinex.wolf.commands.StoreType.GOOGLE_PLAY;
                            break;
                        case 1:
                            instance.storeType = global::com.torvinex.wolf.commands.StoreType.APP_STORE;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StoreType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqDebugConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Strings are stored as read; a repeated field 2 keeps only the last value.
                    instance.bundleId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqDebugConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.clide = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqDebugConsumePurchase();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqDebugConsumePurchase();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqLoadTestBattle: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqLoadTestBattle obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqLoadTestBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqLoadTestBattle), obj.GetType());
        // name is left out only when null, so an empty name still produces a zero-length field 1.
        string v1 = obj.name;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqLoadTestBattle (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqLoadTestBattle Read(global::com.torvinex.wolf.admin.ReqLoadTestBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqLoadTestBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A message with no field 1 leaves name at whatever a new object holds.
                    instance.name = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqLoadTestBattle();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqLoadTestBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPublishDebugCMS: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqPublishDebugCMS obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqPublishDebugCMS)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqPublishDebugCMS), obj.GetType());
        // config and serverConfig are separate sub-messages, each with its own length prefix, so
        // either can be null without affecting the other.
        global::com.torvinex.wolf.config.GameConfigTO v1 = obj.config;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        global::com.torvinex.wolf.serverconfig.ServerConfigTO v2 = obj.serverConfig;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqPublishDebugCMS (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqPublishDebugCMS Read(global::com.torvinex.wolf.admin.ReqPublishDebugCMS instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqPublishDebugCMS();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The current config is passed in, so a repeated field 1 merges into it rather
                    // than replacing it.
                    global::com.torvinex.wolf.config.GameConfigTO v1 = Read(instance.config, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.config = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqPublishDebugCMS();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The server config is framed and merged the same way as field 1, using its
                    // own token so the two limits never overlap.
                    global::com.torvinex.wolf.serverconfig.ServerConfigTO v2 = Read(instance.serverConfig, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.serverConfig = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqPublishDebugCMS();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 and 2 is kept with the object and written back by the
            // writer's final extension step.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqPublishDebugCMS();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSaveTestBattle: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqSaveTestBattle obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqSaveTestBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqSaveTestBattle), obj.GetType());
        // Three fields of different kinds: a string skipped only when null, then two nested
        // messages skipped when null.
        string v1 = obj.name;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // The battle result is written by its own overload inside a length-prefixed block.
        global::com.torvinex.wolf.model.BattleResultTO v2 = obj.battleResult;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // The village layout follows the battle result, keeping fields in ascending order.
        global::com.torvinex.wolf.config.VillageLayoutTO v3 = obj.villageLayout;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSaveTestBattle (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqSaveTestBattle Read(global::com.torvinex.wolf.admin.ReqSaveTestBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqSaveTestBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The name string is stored as read; an empty name arrives as an empty string,
                    // not null.
                    instance.name = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqSaveTestBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // A repeated field 2 merges into the battle result already held by the object.
                    global::com.torvinex.wolf.model.BattleResultTO v2 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.battleResult = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqSaveTestBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    // Field 3 is framed and merged the same way, with its own token.
                    global::com.torvinex.wolf.config.VillageLayoutTO v3 = Read(instance.villageLayout, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (v3 != null)
                    {
                        instance.villageLayout = v3;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqSaveTestBattle();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqSaveTestBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqScheduleDebugAttack: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqScheduleDebugAttack obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqScheduleDebugAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqScheduleDebugAttack), obj.GetType());
        // defenderClide is the only field and is skipped only when null.
        string v1 = obj.defenderClide;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqScheduleDebugAttack (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqScheduleDebugAttack Read(global::com.torvinex.wolf.admin.ReqScheduleDebugAttack instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqScheduleDebugAttack();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A missing field 1 leaves defenderClide at the value a new object starts
                    // with.
                    instance.defenderClide = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqScheduleDebugAttack();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqScheduleDebugAttack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqShiftContestStage: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqShiftContestStage obj, ProtoWriter writer)
    {
        // The four fields each follow a different rule, so the wire content depends on which ones
        // hold defaults.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqShiftContestStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqShiftContestStage), obj.GetType());
        string v1 = obj.allianceId;
        // allianceId is left out when null or empty.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // contestStage is left out only when null; an empty stage is still written.
        string v2 = obj.contestStage;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // stageStartTime is always written, so a zero start time still produces field 3 with value
        // 0.
        long v3 = obj.stageStartTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        // Tracing a message with allianceId "", contestStage "", stageStartTime 0 and contestId ""
        // writes field 2 as a zero-length string and field 3 as 0, and nothing for fields 1 and 4.
        string v4 = obj.contestId;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqShiftContestStage (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqShiftContestStage Read(global::com.torvinex.wolf.admin.ReqShiftContestStage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqShiftContestStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 1, 2 and 4 are read with the same ReadString call whatever rule the
                    // writer used to skip them.
                    instance.allianceId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqShiftContestStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.contestStage = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqShiftContestStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a 64-bit varint, matching WriteInt64 in the writer.
                    instance.stageStartTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqShiftContestStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.contestId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqShiftContestStage();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqShiftContestStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSimulateAttack: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.ReqSimulateAttack obj, ProtoWriter writer)
    {
        // The single nested field holds a battle result; everything else on the object can travel
        // only as extension data.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.ReqSimulateAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.ReqSimulateAttack), obj.GetType());
        global::com.torvinex.wolf.model.BattleResultTO v1 = obj.battleResult;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSimulateAttack (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.ReqSimulateAttack Read(global::com.torvinex.wolf.admin.ReqSimulateAttack instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.ReqSimulateAttack();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing battleResult is passed in so repeated field 1 entries merge
                    // into one object.
                    global::com.torvinex.wolf.model.BattleResultTO v1 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.battleResult = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.ReqSimulateAttack();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.ReqSimulateAttack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespCompleteProject: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespCompleteProject obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespCompleteProject)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespCompleteProject), obj.GetType());
        // Each list element becomes its own field 1 entry with its own length prefix, in list
        // order; a null list writes nothing, and a null element fails at the GetType check of the
        // nested Write.
        List<global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO> v1 = obj.projects;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespCompleteProject (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespCompleteProject Read(global::com.torvinex.wolf.admin.RespCompleteProject instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.RespCompleteProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken from the object and only appended to, never replaced: an
                    // object already holding 2 projects that reads 3 entries ends with 5.
                    List<global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO> list1 = instance.projects;
                    // FieldNumber still holds 1 here; it is saved so the loop below can recognise
                    // further entries of the same field.
                    int field1 = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // field number, so three consecutive entries are read in one pass of this
                    // case; any other header is left for the outer loop.
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Null is passed so each element is a fresh object, and no two list
                        // entries ever share one instance.
                        global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO item1 = Read((global::com.torvinex.wolf.admin.AllianceProjectStatusDetailTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        // Elements are added in wire order, so the list matches the order the
                        // writer emitted.
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespCompleteProject();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespCompleteProject();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespCreateFakePlayer: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespCreateFakePlayer obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespCreateFakePlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespCreateFakePlayer), obj.GetType());
        // The player is written as a nested length-delimited message when present.
        global::com.torvinex.wolf.model.PlayerTO v1 = obj.player;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // alreadyExisted is written only when true; false produces no field 2.
        bool v2 = obj.alreadyExisted;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespCreateFakePlayer (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespCreateFakePlayer Read(global::com.torvinex.wolf.admin.RespCreateFakePlayer instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.RespCreateFakePlayer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // Passing the current player lets repeated field 1 entries merge into one
                    // object.
                    global::com.torvinex.wolf.model.PlayerTO v1 = Read(instance.player, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.player = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.RespCreateFakePlayer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 2 with value 0 sets the flag to false explicitly, even though the
                    // writer never emits it.
                    instance.alreadyExisted = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespCreateFakePlayer();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespCreateFakePlayer();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespLoadTestBattle: fields 2 and 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespLoadTestBattle obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespLoadTestBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespLoadTestBattle), obj.GetType());
        // Numbering starts at field 2; field 1 is unused by this type, so one arriving is kept as
        // extension data by the Read below.
        global::com.torvinex.wolf.model.BattleResultTO v2 = obj.battleResult;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Field 3 follows field 2, keeping ascending order on the wire.
        global::com.torvinex.wolf.config.VillageLayoutTO v3 = obj.villageLayout;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespLoadTestBattle (fields 2 and 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespLoadTestBattle Read(global::com.torvinex.wolf.admin.RespLoadTestBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.RespLoadTestBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The existing battleResult is passed in so a repeated field 2 merges rather
                    // than replaces.
                    global::com.torvinex.wolf.model.BattleResultTO v2 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.battleResult = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.RespLoadTestBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    // Field 3 is read into the existing villageLayout, framed by its own token.
                    global::com.torvinex.wolf.config.VillageLayoutTO v3 = Read(instance.villageLayout, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (v3 != null)
                    {
                        instance.villageLayout = v3;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespLoadTestBattle();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespLoadTestBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespPublishDebugCMS: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespPublishDebugCMS obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespPublishDebugCMS)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespPublishDebugCMS), obj.GetType());
        // version is skipped when null or empty, so only a non-empty version string is written.
        string v1 = obj.version;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespPublishDebugCMS (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespPublishDebugCMS Read(global::com.torvinex.wolf.admin.RespPublishDebugCMS instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.admin.RespPublishDebugCMS();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A later field 1 overwrites an earlier version string.
                    instance.version = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespPublishDebugCMS();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespPublishDebugCMS();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespSaveTestBattle: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespSaveTestBattle obj, ProtoWriter writer)
    {
        // With no fields of its own, the only output is stored extension data; an object with none
        // writes zero bytes, which becomes an empty length-prefixed payload when nested.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespSaveTestBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespSaveTestBattle), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespSaveTestBattle (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespSaveTestBattle Read(global::com.torvinex.wolf.admin.RespSaveTestBattle instance, ProtoReader source)
    {
        int num;
        // There is no switch: every field that arrives is unknown to this type and goes straight
        // to extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespSaveTestBattle();
                ProtoReader.NoteObject(instance, source);
            }
            // Each field's payload is consumed and stored here, so the loop always advances to the
            // next header.
            source.AppendExtensionData(instance);
        }
        // An empty payload still yields a new object, keeping the never-null result.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespSaveTestBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespScheduleDebugAttack: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespScheduleDebugAttack obj, ProtoWriter writer)
    {
        // Only stored extension data is written, after the exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespScheduleDebugAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespScheduleDebugAttack), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespScheduleDebugAttack (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespScheduleDebugAttack Read(global::com.torvinex.wolf.admin.RespScheduleDebugAttack instance, ProtoReader source)
    {
        int num;
        // Every field read here is kept as extension data of the object.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespScheduleDebugAttack();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // With no fields read, a fresh object is still made and returned.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespScheduleDebugAttack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespShiftContestStage: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespShiftContestStage obj, ProtoWriter writer)
    {
        // The exact-type check runs even though there are no known members to write.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespShiftContestStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespShiftContestStage), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespShiftContestStage (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespShiftContestStage Read(global::com.torvinex.wolf.admin.RespShiftContestStage instance, ProtoReader source)
    {
        int num;
        // Any field number is accepted and stored as extension data; none is rejected.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespShiftContestStage();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message still produces an object, so the caller never receives null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespShiftContestStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespSimulateAttack: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.admin.RespSimulateAttack obj, ProtoWriter writer)
    {
        // Writes only what the Read below stored, so a round trip carries unknown fields through
        // unchanged.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.RespSimulateAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.RespSimulateAttack), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespSimulateAttack (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.admin.RespSimulateAttack Read(global::com.torvinex.wolf.admin.RespSimulateAttack instance, ProtoReader source)
    {
        int num;
        // As with the other field-less responses, every header leads to an extension-data append.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.admin.RespSimulateAttack();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // The object is made here when the payload held no fields, so the result is never null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.admin.RespSimulateAttack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
