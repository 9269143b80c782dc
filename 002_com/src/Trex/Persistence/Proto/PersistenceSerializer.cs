namespace Trex.Persistence.Proto {
    public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Writes one AdminReq as protobuf fields: ticket (1), id (2), request kind (3), then any
        /// attached detail messages. Optional fields that are null, empty or default are left out.
        /// The request kind and the attached details are written independently of each other, so
        /// nothing here checks that they match.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.admin.AdminReq obj, global::ProtoBuf.ProtoWriter writer) {
            global::System.Type expected;
            // Only an exact AdminReq is accepted. This writer knows only AdminReq's own fields, so
            // any members a derived type added would never reach the wire, and a subtype is
            // rejected by throwing.
            if(((object)obj).GetType() != (expected = typeof(global::com.torvinex.wolf.admin.AdminReq))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, ((object)obj).GetType());
            }
            {
                string tmp = obj.authenticationTicket;
                // Null and the empty string are both left out, so a reader cannot tell them apart.
                // Either one comes back as the field's default, not as an empty string.
                if(tmp != null && tmp != "") {
                    // Fields are written in ascending tag order (1, 2, 3, 200, then the 20000s).
                    // Protobuf readers accept any order, but new fields should keep this order so
                    // the output stays the same from run to run.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            };
            {
                int tmp = obj.id;
                // Unlike the ticket and the type, id is always written, even when it is zero. A
                // negative id is sign-extended by int32 varint encoding and takes 10 bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // The int32 encoding is fixed by field 2's declared type. Changing it to a zigzag
                // or fixed encoding here alone would make the server read different values.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            };
            {
                global::com.torvinex.wolf.admin.AdminReqRepType tmp = obj.type;
                // A type equal to the enum's default is left out entirely, so a reader gets the
                // default back. A case below that matches the default value is therefore never
                // reached from here.
                if(tmp != default(global::com.torvinex.wolf.admin.AdminReqRepType)) {
                    // The field header is written before the switch. If the default branch throws,
                    // the output already holds a header with no value, so it cannot be sent and
                    // must be thrown away.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    // Each enum member is mapped to a fixed wire number instead of its C# value,
                    // so the server reads these numbers and not the enum's order. They have gaps
                    // (no 20017, 20018, 20047, 20053, 20087 or 20088), so never renumber by
                    // position. A member added to the enum without its own case here throws at the
                    // default branch.
                    switch(tmp) {
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_CREATE_FAKE_PLAYER: global::ProtoBuf.ProtoWriter.WriteInt32(100, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_PUBLISH_DEBUG_CMS: global::ProtoBuf.ProtoWriter.WriteInt32(20010, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SIMULATE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32(20011, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SIMULATE_ATTACK_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32(20012, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SKIP_WAIT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(20013, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_COMPLETE_UPGRADE: global::ProtoBuf.ProtoWriter.WriteInt32(20014, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(20015, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_FOOD: global::ProtoBuf.ProtoWriter.WriteInt32(20016, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_GUILD_EXP: global::ProtoBuf.ProtoWriter.WriteInt32(20019, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_CREATE_GUILD: global::ProtoBuf.ProtoWriter.WriteInt32(20020, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_SET_TIMER: global::ProtoBuf.ProtoWriter.WriteInt32(20021, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SCHEDULE_DEBUG_ATTACK_FORWARD: global::ProtoBuf.ProtoWriter.WriteInt32(20022, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SCHEDULE_DEBUG_ATTACK_BACKWARD: global::ProtoBuf.ProtoWriter.WriteInt32(20023, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SCHEDULE_DEBUG_ATTACK_CANCEL: global::ProtoBuf.ProtoWriter.WriteInt32(20024, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SCHEDULE_DEBUG_ATTACK_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32(20025, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SET_CONTEST_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(20026, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_NEXT_CONTEST_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(20027, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_REWIND_CONTEST_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(20028, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_RESET_ACCOUT: global::ProtoBuf.ProtoWriter.WriteInt32(20029, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_POINT_RESET: global::ProtoBuf.ProtoWriter.WriteInt32(20030, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SHIFT_CONTEST_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(20031, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_STAGE_SET_START: global::ProtoBuf.ProtoWriter.WriteInt32(20032, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_SAVE_TEST_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(20033, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_LOAD_TEST_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(20034, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_CASH: global::ProtoBuf.ProtoWriter.WriteInt32(20035, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_GM_BAN_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32(20036, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_GM_DELETE_GUILD: global::ProtoBuf.ProtoWriter.WriteInt32(20037, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_CHANGE_BG_IMAGE: global::ProtoBuf.ProtoWriter.WriteInt32(20038, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_STAGE_SET_DRESSROOM_START: global::ProtoBuf.ProtoWriter.WriteInt32(20039, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_STAGE_SET_BATTLEBEGIN_START: global::ProtoBuf.ProtoWriter.WriteInt32(20040, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_STAGE_SET_GRADE_START: global::ProtoBuf.ProtoWriter.WriteInt32(20041, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_STAGE_SET_GRADEDONE_START: global::ProtoBuf.ProtoWriter.WriteInt32(20042, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_STAGE_SET_SETTLEMENT_START: global::ProtoBuf.ProtoWriter.WriteInt32(20043, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_TEST_CONTEST_CHECK_ENABLE_INVITE: global::ProtoBuf.ProtoWriter.WriteInt32(20044, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_REMOVEHANDS: global::ProtoBuf.ProtoWriter.WriteInt32(20045, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_KILLADHERE: global::ProtoBuf.ProtoWriter.WriteInt32(20046, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_RESIST_INTRUDE: global::ProtoBuf.ProtoWriter.WriteInt32(20048, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_DEBUG_CONSUME_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32(20049, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_DEBUG_RESET_INVITE_TICKET: global::ProtoBuf.ProtoWriter.WriteInt32(20050, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_DEBUG_RESET_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32(20051, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_DEBUG_RESET_COMMUNITY: global::ProtoBuf.ProtoWriter.WriteInt32(20052, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_INFLUENCE: global::ProtoBuf.ProtoWriter.WriteInt32(20054, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_INFIRMARY: global::ProtoBuf.ProtoWriter.WriteInt32(20055, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_TRIBECOIN: global::ProtoBuf.ProtoWriter.WriteInt32(20056, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_RESET_DAILYJOBBOARD: global::ProtoBuf.ProtoWriter.WriteInt32(20057, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_COMPLETE_PROJECT: global::ProtoBuf.ProtoWriter.WriteInt32(20058, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_JOB_BOARD_ENABLE_SUB_CONDITION: global::ProtoBuf.ProtoWriter.WriteInt32(20059, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_POWERITEM: global::ProtoBuf.ProtoWriter.WriteInt32(20060, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_CW_COMPLETE_ALL_QUESTS: global::ProtoBuf.ProtoWriter.WriteInt32(20061, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_PVP_POINTS: global::ProtoBuf.ProtoWriter.WriteInt32(20062, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_MAKE_TIME_BASE_PER_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(20063, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_CUSTOMINVENTORY: global::ProtoBuf.ProtoWriter.WriteInt32(20064, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_GIFTBOX: global::ProtoBuf.ProtoWriter.WriteInt32(20065, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_UNLIMITEDLINGOTS: global::ProtoBuf.ProtoWriter.WriteInt32(20066, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_SPOILS: global::ProtoBuf.ProtoWriter.WriteInt32(20067, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_MAGIC_STONE: global::ProtoBuf.ProtoWriter.WriteInt32(20068, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_MARK_A_BATTLE_RECORD: global::ProtoBuf.ProtoWriter.WriteInt32(20069, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_MERC_CONTRIBUTION: global::ProtoBuf.ProtoWriter.WriteInt32(20070, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_RESET_MYTH_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(20071, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_SIEGE_TO_STRONGHOLD: global::ProtoBuf.ProtoWriter.WriteInt32(20072, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_REWARD_MYTH_RANKING: global::ProtoBuf.ProtoWriter.WriteInt32(20073, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_FINISH_MYTH_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(20074, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_START_MYTH_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(20075, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_FORCE_MYTH_NODE_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(20076, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_MYTH_RANKING_COPY: global::ProtoBuf.ProtoWriter.WriteInt32(20077, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_MYTH_MAKE_NEXT_WIN: global::ProtoBuf.ProtoWriter.WriteInt32(20078, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_MYTH_ADVANCE_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(20079, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_HANDCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32(20080, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_GIVE_FREE_CAPTURE_TICKET: global::ProtoBuf.ProtoWriter.WriteInt32(20081, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_DEBUFF_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(20082, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_LIBERATE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(20083, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_UNLIMITED_SQUARE_RECALL: global::ProtoBuf.ProtoWriter.WriteInt32(20084, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_UNLIMITED_SQUARE_REFILL: global::ProtoBuf.ProtoWriter.WriteInt32(20085, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_SET_COMMUNITY_EMPATHIZED: global::ProtoBuf.ProtoWriter.WriteInt32(20086, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_IRON_GATE_ADD_WREATH: global::ProtoBuf.ProtoWriter.WriteInt32(20089, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_IRON_GATE_INFO: global::ProtoBuf.ProtoWriter.WriteInt32(20090, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_GUILD_GIVE_GOLD_TO_MEM: global::ProtoBuf.ProtoWriter.WriteInt32(20091, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_GUILD_GIVE_GOLD_TO_LEADER: global::ProtoBuf.ProtoWriter.WriteInt32(20092, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_GUILD_TAKE_GOLD_VAULT: global::ProtoBuf.ProtoWriter.WriteInt32(20093, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_KILLING_WOLVES: global::ProtoBuf.ProtoWriter.WriteInt32(20094, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_ADD_END_CRY: global::ProtoBuf.ProtoWriter.WriteInt32(20095, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_RESET_MEMBERS_CONTRIBUTE_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(20096, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_RESET_MEMBERS_LAST_CALC_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(20097, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_RESET_BUILDING_PAY_COMPLETE_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(20098, writer); break;
                        case global::com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_RESET_BUILDING_LEVEL_UP_COMPLETE_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(20099, writer); break;
                        // An unmapped value throws rather than writing the raw number, so the
                        // server never gets a kind it has no number for.
                        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.type); break;
                    }
                }
            };
            {
                // Field tags for the detail messages are separate from the enum's wire numbers.
                // For example, createFakePlayer uses tag 200 while REQ_CREATE_FAKE_PLAYER writes
                // 100, and simulateAttack uses 20022 while REQ_SIMULATE_ATTACK writes 20011. Do
                // not work out one from the other.
                var tmp = obj.createFakePlayer;
                if(tmp != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(200, global::ProtoBuf.WireType.String, writer);
                    // A nested message is length-prefixed, as WireType.String means here.
                    // StartSubItem and EndSubItem must always come as a pair with the same token,
                    // or later bytes are framed wrongly. The Write overload that runs is chosen by
                    // the static type of tmp.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                // Same pattern as the field above: a null detail is left out, and anything else is
                // written as a nested message under its own tag.
                var tmp = obj.publishDebugCMS;
                if(tmp != null) {
                    // Large tags cost more bytes in the header. The key is tag shifted left 3, OR
                    // wire type 2: 20011 gives 160090, which is above 16383 and below 2097152, so
                    // it is a 3-byte varint. Tag 1 gives key 10 in 1 byte, and tag 200 gives 1602
                    // in 2 bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20011, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.simulateAttack;
                if(tmp != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20022, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.scheduleDebugAttack;
                if(tmp != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20023, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.shiftContestStage;
                if(tmp != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20031, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.saveTestBattle;
                if(tmp != null) {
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
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20049, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            };
            {
                var tmp = obj.completeProject;
                if(tmp != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20058, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    Write(tmp, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            // Unknown fields kept on the object from an earlier read are written back last. A
            // request that was read and then written again therefore keeps fields this writer does
            // not know.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
