    public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Serializes one AdminReq into the protobuf stream held by writer. Fields go out in
        /// ascending field-number order: the ticket (1), id (2), type (3), each optional nested
        /// payload (200, then 20011 to 20058), and finally any stored extension data. Scalars are
        /// encoded inline. Each nested payload is passed to the Write overload of this partial
        /// class for its type, between StartSubItem and EndSubItem. A null obj throws at the
        /// GetType call before any byte is written.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.admin.AdminReq obj, global::ProtoBuf.ProtoWriter writer) {
            global::System.Type expected;
            // Only the exact runtime type AdminReq passes. An instance of a derived type goes to
            // ThrowUnexpectedSubtype, with expected and the actual type, instead of being written
            // as its base, so nothing reaches writer for it.
            if(((object)obj).GetType() != (expected = typeof(global::com.torvinex.wolf.admin.AdminReq))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, ((object)obj).GetType());
            }
            {
                // Field 1 is written only when the ticket has content. A null ticket and an empty
                // one both leave the field absent, so a reader cannot tell those two cases apart.
                string tmp = obj.authenticationTicket;
                if(tmp != null && tmp != "") {
                    // WireType.String is protobuf's length-delimited wire type. WriteString
                    // follows this header with the byte length and then the UTF-8 bytes of the
                    // ticket.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            };
            {
                // Unlike fields 1 and 3, field 2 has no default check. The id is written on every
                // call, including when it is 0, so readers always see it present.
                int tmp = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 uses varint encoding, so small non-negative ids take one or two
                // bytes. A negative id is sign-extended and takes the full ten-byte form.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            };
            {
                // The enum value is never cast to an integer here. Each named member is mapped by
                // its own case to a wire number, so what goes on the wire is set by this case list
                // alone, whatever underlying values the enum declaration gives its members.
                global::com.torvinex.wolf.admin.AdminReqRepType tmp = obj.type;
                // When type equals its enum default, field 3 is omitted completely, header and
                // value alike. The switch below therefore only ever sees non-default values.
                if(tmp != default(global::com.torvinex.wolf.admin.AdminReqRepType)) {
                    // The header is written before the switch runs. An unmapped value thus fails
                    // only after field 3's header has already gone into writer.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    switch(tmp) {
                        // This case is reached only when UnknownAdminReqRepType is not the enum's
                        // default. When it is reached, it writes wire value 0.
                        case global::com.torvinex.wolf.admin.AdminReqRepType.UnknownAdminReqRepType: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                        // CreateFakePlayer is the only member mapped below the 20010 block, to
                        // 100. Every later member maps to a number from 20010 to 20099.
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CreateFakePlayer: global::ProtoBuf.ProtoWriter.WriteInt32(100, writer); break;
                        // For example, type MatchingStats yields a field-3 varint header followed
                        // by the varint 20010. Wire numbers in this block rise but are not
                        // contiguous: 20017, 20018, 20047, 20053, 20087 and 20088 have no case. A
                        // new member's number must therefore be read from its own case, not
                        // counted from its position in the list.
                        case global::com.torvinex.wolf.admin.AdminReqRepType.MatchingStats: global::ProtoBuf.ProtoWriter.WriteInt32(20010, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.PublishDebugCMS: global::ProtoBuf.ProtoWriter.WriteInt32(20011, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.LookupPlayers: global::ProtoBuf.ProtoWriter.WriteInt32(20012, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CreateBackup: global::ProtoBuf.ProtoWriter.WriteInt32(20013, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.RestoreBackup: global::ProtoBuf.ProtoWriter.WriteInt32(20014, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.FindBackups: global::ProtoBuf.ProtoWriter.WriteInt32(20015, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetPlayerDetail: global::ProtoBuf.ProtoWriter.WriteInt32(20016, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ErrorReport: global::ProtoBuf.ProtoWriter.WriteInt32(20019, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.BattleInfo: global::ProtoBuf.ProtoWriter.WriteInt32(20020, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CmsVersion: global::ProtoBuf.ProtoWriter.WriteInt32(20021, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SimulateAttack: global::ProtoBuf.ProtoWriter.WriteInt32(20022, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ScheduleDebugAttack: global::ProtoBuf.ProtoWriter.WriteInt32(20023, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GiveReward: global::ProtoBuf.ProtoWriter.WriteInt32(20024, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetVersions: global::ProtoBuf.ProtoWriter.WriteInt32(20025, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SetVersions: global::ProtoBuf.ProtoWriter.WriteInt32(20026, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetAllianceDetail: global::ProtoBuf.ProtoWriter.WriteInt32(20027, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.AddPerks: global::ProtoBuf.ProtoWriter.WriteInt32(20028, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.RemovePerk: global::ProtoBuf.ProtoWriter.WriteInt32(20029, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetAllPerks: global::ProtoBuf.ProtoWriter.WriteInt32(20030, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ShiftContestStage: global::ProtoBuf.ProtoWriter.WriteInt32(20031, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.AdjustServerTime: global::ProtoBuf.ProtoWriter.WriteInt32(20032, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SaveTestBattle: global::ProtoBuf.ProtoWriter.WriteInt32(20033, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.LoadTestBattle: global::ProtoBuf.ProtoWriter.WriteInt32(20034, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SendMessage: global::ProtoBuf.ProtoWriter.WriteInt32(20035, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SetMaintenance: global::ProtoBuf.ProtoWriter.WriteInt32(20036, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetMaintenance: global::ProtoBuf.ProtoWriter.WriteInt32(20037, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CancelWaiting: global::ProtoBuf.ProtoWriter.WriteInt32(20038, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetContest: global::ProtoBuf.ProtoWriter.WriteInt32(20039, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetRecentContests: global::ProtoBuf.ProtoWriter.WriteInt32(20040, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.AbortContest: global::ProtoBuf.ProtoWriter.WriteInt32(20041, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.RenamePlayer: global::ProtoBuf.ProtoWriter.WriteInt32(20042, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.RenameAlliance: global::ProtoBuf.ProtoWriter.WriteInt32(20043, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.NudgeContest: global::ProtoBuf.ProtoWriter.WriteInt32(20044, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.EditPlayerInfo: global::ProtoBuf.ProtoWriter.WriteInt32(20045, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.FindMatchingQueues: global::ProtoBuf.ProtoWriter.WriteInt32(20046, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ChangeStat: global::ProtoBuf.ProtoWriter.WriteInt32(20048, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.DebugConsumePurchase: global::ProtoBuf.ProtoWriter.WriteInt32(20049, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SetLeague: global::ProtoBuf.ProtoWriter.WriteInt32(20050, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ClaimReward: global::ProtoBuf.ProtoWriter.WriteInt32(20051, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.DeleteReward: global::ProtoBuf.ProtoWriter.WriteInt32(20052, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetPaymentHistory: global::ProtoBuf.ProtoWriter.WriteInt32(20054, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.AdminStartKingdomLeague: global::ProtoBuf.ProtoWriter.WriteInt32(20055, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetAudits: global::ProtoBuf.ProtoWriter.WriteInt32(20056, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.StashReward: global::ProtoBuf.ProtoWriter.WriteInt32(20057, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CompleteProject: global::ProtoBuf.ProtoWriter.WriteInt32(20058, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetOffenceReport: global::ProtoBuf.ProtoWriter.WriteInt32(20059, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.DeleteReports: global::ProtoBuf.ProtoWriter.WriteInt32(20060, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.EditAllianceInfo: global::ProtoBuf.ProtoWriter.WriteInt32(20061, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SetTimelineStepExpiry: global::ProtoBuf.ProtoWriter.WriteInt32(20062, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.AdminChangeRole: global::ProtoBuf.ProtoWriter.WriteInt32(20063, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.PeekMatchingQueue: global::ProtoBuf.ProtoWriter.WriteInt32(20064, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ReconfigureMatchingQueues: global::ProtoBuf.ProtoWriter.WriteInt32(20065, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SplitMatchingQueue: global::ProtoBuf.ProtoWriter.WriteInt32(20066, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ReindexPlayer: global::ProtoBuf.ProtoWriter.WriteInt32(20067, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ResetPlayerSkill: global::ProtoBuf.ProtoWriter.WriteInt32(20068, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.MergeMatchingQueueUp: global::ProtoBuf.ProtoWriter.WriteInt32(20069, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CreatePromoCode: global::ProtoBuf.ProtoWriter.WriteInt32(20070, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.VerifyAlliance: global::ProtoBuf.ProtoWriter.WriteInt32(20071, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SearchPromoCode: global::ProtoBuf.ProtoWriter.WriteInt32(20072, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodeFiles: global::ProtoBuf.ProtoWriter.WriteInt32(20073, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ListPromoCodes: global::ProtoBuf.ProtoWriter.WriteInt32(20074, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ExpirePromoCodes: global::ProtoBuf.ProtoWriter.WriteInt32(20075, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ShareMessage: global::ProtoBuf.ProtoWriter.WriteInt32(20076, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.DeleteAlliance: global::ProtoBuf.ProtoWriter.WriteInt32(20077, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GeneratePromoCodes: global::ProtoBuf.ProtoWriter.WriteInt32(20078, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ResetTroops: global::ProtoBuf.ProtoWriter.WriteInt32(20079, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SetPlayerLevel: global::ProtoBuf.ProtoWriter.WriteInt32(20080, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CreateFakeAlliance: global::ProtoBuf.ProtoWriter.WriteInt32(20081, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.EmptySlot: global::ProtoBuf.ProtoWriter.WriteInt32(20082, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMission: global::ProtoBuf.ProtoWriter.WriteInt32(20083, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ClearDispatchMissionSlotCooldown: global::ProtoBuf.ProtoWriter.WriteInt32(20084, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.SetDebugDispatchMission: global::ProtoBuf.ProtoWriter.WriteInt32(20085, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ResetBattleSession: global::ProtoBuf.ProtoWriter.WriteInt32(20086, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.GetKingdomLeagueEnrolledAlliances: global::ProtoBuf.ProtoWriter.WriteInt32(20089, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.RemoveFromKingdomLeagueQueue: global::ProtoBuf.ProtoWriter.WriteInt32(20090, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.EditTroop: global::ProtoBuf.ProtoWriter.WriteInt32(20091, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignNode: global::ProtoBuf.ProtoWriter.WriteInt32(20092, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.CompleteUpToCampaignNode: global::ProtoBuf.ProtoWriter.WriteInt32(20093, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ClearCampaignGroup: global::ProtoBuf.ProtoWriter.WriteInt32(20094, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ClearPlayerStats: global::ProtoBuf.ProtoWriter.WriteInt32(20095, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.DeleteTrackingId: global::ProtoBuf.ProtoWriter.WriteInt32(20096, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.EditTrackingId: global::ProtoBuf.ProtoWriter.WriteInt32(20097, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.UnenrollKingdomLeague: global::ProtoBuf.ProtoWriter.WriteInt32(20098, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.ViewBattleSession: global::ProtoBuf.ProtoWriter.WriteInt32(20099, writer); break;
                        // A value with no case goes to ThrowEnumException together with obj.type.
                        // One example is an integer cast to the enum that names no member.
                        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.type); break;
                    }
                }
            };
            {
                // Every nested payload follows the same pattern. A null reference omits the field
                // entirely. Otherwise the code writes a length-delimited header, then the child's
                // bytes bracketed by a sub-item token.
                var tmp = obj.createFakePlayer;
                if(tmp != null) {
                    // Field 200 carries the createFakePlayer payload, although that type's wire
                    // value is 100. Each later payload field uses the same number as the wire
                    // value of its matching type case.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(200, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the child so the writer can produce the
                    // length prefix that a length-delimited field needs. The token returned here
                    // must be handed to the matching EndSubItem once the child has been written.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    // Overload resolution picks the Write method for this field's declared type,
                    // so the nested message's own field layout is encoded there rather than here.
                    Write(tmp, writer);
                    // The sub-item is closed before the next field block starts. Later fields are
                    // therefore written at the outer message level, not inside this payload.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                // No code here ties payload fields to the type field. Every non-null payload is
                // written, whatever type value was set, and a request may carry several payloads
                // at once.
                var tmp = obj.publishDebugCMS;
                if(tmp != null) {
                    // For example, field 20011 with the length-delimited wire type gives a header
                    // tag of 20011 × 8 + 2 = 160090. That value falls between 2^14 and 2^21, so it
                    // encodes as a three-byte varint.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20011, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.simulateAttack;
                if(tmp != null) {
                    // The simulateAttack payload is written under 20022, the same number the
                    // switch writes for SimulateAttack.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20022, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.scheduleDebugAttack;
                if(tmp != null) {
                    // The scheduleDebugAttack payload uses 20023, which matches the
                    // ScheduleDebugAttack wire value in the switch.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20023, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.shiftContestStage;
                if(tmp != null) {
                    // The shiftContestStage payload goes under 20031, matching the
                    // ShiftContestStage case.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20031, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.saveTestBattle;
                if(tmp != null) {
                    // The saveTestBattle and loadTestBattle payloads sit at adjacent fields, 20033
                    // and 20034, mirroring their adjacent type cases.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20033, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.loadTestBattle;
                if(tmp != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20034, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.debugConsumePurchase;
                if(tmp != null) {
                    // The debugConsumePurchase payload uses 20049, the DebugConsumePurchase wire
                    // value. Its nesting is handled the same way as the payloads before it.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20049, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.completeProject;
                if(tmp != null) {
                    // At field 20058, completeProject is the last and highest-numbered known field
                    // written. Only extension data follows it.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20058, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            // AppendExtensionData writes any unrecognised fields that obj retained from an earlier
            // read, placing them after all known fields. Because of this step, fields this schema
            // does not define survive a read-then-write round trip instead of being dropped.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021
