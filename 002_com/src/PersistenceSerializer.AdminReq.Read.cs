/*
 * Rebuilds an AdminReq from a protobuf stream by reading field headers one at a time until the
 * reader reports no more fields. Field 1 is read as a string, field 2 as an int32, and field 3 as
 * an enum that accepts only a fixed list of values. Fields 200, 20011, 20022, 20023, 20031, 20033,
 * 20034, 20049 and 20058 each hold a nested message, which is read by the matching Read overload
 * between StartSubItem and EndSubItem. Any other field number is kept as extension data on the
 * instance. The object is created on first need, so an empty stream still yields a fresh AdminReq.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the given instance, or a new one if it is null, and returns it. When the caller passes
    /// an existing object, the fields found in the stream overwrite or merge into it, and fields
    /// absent from the stream keep their prior values.
    /// </summary>
    private static com.torvinex.wolf.admin.AdminReq Read(com.torvinex.wolf.admin.AdminReq instance, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum for field 3 between the inner switch and the assignment to the
        // instance. Every accepted branch of that switch assigns it before it is stored.
        com.torvinex.wolf.admin.AdminReqRepType type = default;
        // Current field number from the header just read; the loop below stops once it is zero or
        // less.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. For example, a stream holding only field 2 with value 7 runs the body
        // once, sets id to 7, then reads 0 and exits.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Every field number that has no case of its own lands here. The check below
                // claims only field 1; any other number breaks out of the switch and falls through
                // to the extension-data path after it.
                default:
                    // For example, a field 9 header fails this test, leaves the switch, and is
                    // stored by AppendExtensionData rather than being dropped.
                    if ((num != 1))
                    {
                        // Leaving the switch, instead of continuing the loop, is what routes an
                        // unrecognised field into the extension-data step below.
                        break;
                    }
                    // The instance is created lazily in each branch, so no allocation happens
                    // until a field actually needs a target. Each new object is registered with
                    // the reader through NoteObject.
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    // Field 1: the string is stored in authenticationTicket.
                    global::com.torvinex.wolf.admin.AdminReq authenticationTicket = instance;
                    // A repeated field 1 simply overwrites the earlier value, so the last
                    // occurrence in the stream wins.
                    string text = source.ReadString();
                    // When ReadString yields null, the existing value on the instance is left
                    // unchanged rather than cleared.
                    if ((text != null))
                    {
                        authenticationTicket.authenticationTicket = text;
                    }
                    // Continuing the loop skips the extension-data step, so field 1 is never also
                    // stored as unknown data.
                    continue;
                // Field 2: a plain int32 written straight into id. A later occurrence overwrites
                // an earlier one.
                case 2:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    instance.id = source.ReadInt32();
                    continue;
                // Field 3: an int32 on the wire that is checked against the allowed
                // AdminReqRepType values before it is stored in the type field.
                case 3:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    // The instance is held in a local here so that the assignment after the inner
                    // switch targets the same object that was checked above.
                    global::com.torvinex.wolf.admin.AdminReq type1 = instance;
                    // For example, a field 3 header (tag byte 24, since 3 shifted left by 3 with
                    // varint wire type 0 gives 24) followed by the varint 100 returns 100 here,
                    // which matches the case below.
                    int num0 = source.ReadInt32();
                    // Only the listed numbers are accepted: 0, 100, and most values from 20010 to
                    // 20099. Any other number goes to the default branch.
                    switch (num0)
                    {
                        // Zero is accepted, so the enum's default value can be read back
                        // explicitly.
                        case 0:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)0);
                            break;
                        case 100:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)100);
                            break;
                        // From here the accepted values run in steps of one, but with gaps. Values
                        // 20017, 20018, 20047, 20053, 20087 and 20088 have no case and are
                        // rejected.
                        case 20010:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20010);
                            break;
                        case 20011:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20011);
                            break;
                        case 20012:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20012);
                            break;
                        case 20013:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20013);
                            break;
                        case 20014:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20014);
                            break;
                        case 20015:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20015);
                            break;
                        case 20016:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20016);
                            break;
                        // 20017 and 20018 are skipped here, so a stream carrying either of them
                        // reaches the default branch.
                        case 20019:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20019);
                            break;
                        case 20020:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20020);
                            break;
                        case 20021:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20021);
                            break;
                        case 20022:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20022);
                            break;
                        case 20023:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20023);
                            break;
                        case 20024:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20024);
                            break;
                        case 20025:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20025);
                            break;
                        case 20026:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20026);
                            break;
                        case 20027:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20027);
                            break;
                        case 20028:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20028);
                            break;
                        case 20029:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20029);
                            break;
                        case 20030:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20030);
                            break;
                        case 20031:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20031);
                            break;
                        case 20032:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20032);
                            break;
                        case 20033:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20033);
                            break;
                        case 20034:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20034);
                            break;
                        case 20035:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20035);
                            break;
                        case 20036:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20036);
                            break;
                        case 20037:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20037);
                            break;
                        case 20038:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20038);
                            break;
                        case 20039:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20039);
                            break;
                        case 20040:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20040);
                            break;
                        case 20041:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20041);
                            break;
                        case 20042:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20042);
                            break;
                        case 20043:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20043);
                            break;
                        case 20044:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20044);
                            break;
                        case 20045:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20045);
                            break;
                        case 20046:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20046);
                            break;
                        // 20047 has no case between 20046 and 20048.
                        case 20048:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20048);
                            break;
                        case 20049:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20049);
                            break;
                        case 20050:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20050);
                            break;
                        case 20051:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20051);
                            break;
                        case 20052:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20052);
                            break;
                        // 20053 has no case between 20052 and 20054.
                        case 20054:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20054);
                            break;
                        case 20055:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20055);
                            break;
                        case 20056:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20056);
                            break;
                        case 20057:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20057);
                            break;
                        case 20058:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20058);
                            break;
                        case 20059:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20059);
                            break;
                        case 20060:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20060);
                            break;
                        case 20061:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20061);
                            break;
                        case 20062:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20062);
                            break;
                        case 20063:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20063);
                            break;
                        case 20064:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20064);
                            break;
                        case 20065:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20065);
                            break;
                        case 20066:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20066);
                            break;
                        case 20067:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20067);
                            break;
                        case 20068:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20068);
                            break;
                        case 20069:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20069);
                            break;
                        case 20070:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20070);
                            break;
                        case 20071:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20071);
                            break;
                        case 20072:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20072);
                            break;
                        case 20073:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20073);
                            break;
                        case 20074:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20074);
                            break;
                        case 20075:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20075);
                            break;
                        case 20076:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20076);
                            break;
                        case 20077:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20077);
                            break;
                        case 20078:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20078);
                            break;
                        case 20079:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20079);
                            break;
                        case 20080:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20080);
                            break;
                        case 20081:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20081);
                            break;
                        case 20082:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20082);
                            break;
                        case 20083:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20083);
                            break;
                        case 20084:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20084);
                            break;
                        case 20085:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20085);
                            break;
                        case 20086:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20086);
                            break;
                        // 20087 and 20088 have no case between 20086 and 20089.
                        case 20089:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20089);
                            break;
                        case 20090:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20090);
                            break;
                        case 20091:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20091);
                            break;
                        case 20092:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20092);
                            break;
                        case 20093:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20093);
                            break;
                        case 20094:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20094);
                            break;
                        case 20095:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20095);
                            break;
                        case 20096:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20096);
                            break;
                        case 20097:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20097);
                            break;
                        case 20098:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20098);
                            break;
                        case 20099:
                            type = ((global::com.torvinex.wolf.admin.AdminReqRepType)20099);
                            break;
                        // Any int32 outside the accepted list, negative numbers included, ends up
                        // here.
                        default:
                            // Passes the enum type and the raw number to the reader's
                            // ThrowEnumException, so the error names both. The assignment below is
                            // reached only for accepted values.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.admin.AdminReqRepType), num0);
                            break;
                    }
                    // The decoded value replaces any earlier type on the instance; a repeated
                    // field 3 keeps the last one.
                    type1.type = type;
                    continue;
                // Field 200: a nested ReqCreateFakePlayer message. This branch shows the pattern
                // shared by every sub-message case that follows.
                case 200:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    // Keeps a handle on the parent so the result can be written back after the
                    // nested read.
                    global::com.torvinex.wolf.admin.AdminReq createFakePlayer = instance;
                    // The current value, which may be null, is handed to the nested reader. A
                    // second occurrence of field 200 in the stream is therefore read against the
                    // object left by the first, rather than against an empty one.
                    global::com.torvinex.wolf.admin.ReqCreateFakePlayer reqCreateFakePlayer = instance.createFakePlayer;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. Inside the nested Read, ReadFieldHeader then returns 0 at that limit
                    // instead of at the end of the whole stream.
                    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the ReqCreateFakePlayer overload of Read on the same reader, so the
                    // nested fields are consumed from the bounded region opened above.
                    global::com.torvinex.wolf.admin.ReqCreateFakePlayer reqCreateFakePlayer1 = PersistenceSerializer.Read(reqCreateFakePlayer, source);
                    // EndSubItem must be paired with the token from StartSubItem. It closes the
                    // bounded region so that the outer loop resumes at the next field of AdminReq.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The property is written only when the nested read returned an object, so a
                    // null result leaves the existing value in place.
                    if ((reqCreateFakePlayer1 != null))
                    {
                        createFakePlayer.createFakePlayer = reqCreateFakePlayer1;
                    }
                    continue;
                // Field 20011: a nested ReqPublishDebugCMS, read against the current
                // publishDebugCMS value and stored back when the result is not null.
                case 20011:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq publishDebugCMS = instance;
                    global::com.torvinex.wolf.admin.ReqPublishDebugCMS reqPublishDebugCMS = instance.publishDebugCMS;
                    ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqPublishDebugCMS reqPublishDebugCMS1 = PersistenceSerializer.Read(reqPublishDebugCMS, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    if ((reqPublishDebugCMS1 != null))
                    {
                        publishDebugCMS.publishDebugCMS = reqPublishDebugCMS1;
                    }
                    continue;
                // Field 20022: a nested ReqSimulateAttack. Its tag is 20022 times 8 plus wire type
                // 2, which gives 160178 and is written as a multi-byte varint. Handling follows
                // the field 200 pattern.
                case 20022:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq simulateAttack = instance;
                    global::com.torvinex.wolf.admin.ReqSimulateAttack reqSimulateAttack = instance.simulateAttack;
                    ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqSimulateAttack reqSimulateAttack1 = PersistenceSerializer.Read(reqSimulateAttack, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if ((reqSimulateAttack1 != null))
                    {
                        simulateAttack.simulateAttack = reqSimulateAttack1;
                    }
                    continue;
                // Field 20023: a nested ReqScheduleDebugAttack, read into the existing
                // scheduleDebugAttack value and stored back when the result is not null.
                case 20023:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq scheduleDebugAttack = instance;
                    global::com.torvinex.wolf.admin.ReqScheduleDebugAttack reqScheduleDebugAttack = instance.scheduleDebugAttack;
                    ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqScheduleDebugAttack reqScheduleDebugAttack1 = PersistenceSerializer.Read(reqScheduleDebugAttack, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    if ((reqScheduleDebugAttack1 != null))
                    {
                        scheduleDebugAttack.scheduleDebugAttack = reqScheduleDebugAttack1;
                    }
                    continue;
                // Field 20031: a nested ReqShiftContestStage, handled by the same StartSubItem,
                // Read, EndSubItem sequence with its own token.
                case 20031:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq shiftContestStage = instance;
                    global::com.torvinex.wolf.admin.ReqShiftContestStage reqShiftContestStage = instance.shiftContestStage;
                    ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqShiftContestStage reqShiftContestStage1 = PersistenceSerializer.Read(reqShiftContestStage, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    if ((reqShiftContestStage1 != null))
                    {
                        shiftContestStage.shiftContestStage = reqShiftContestStage1;
                    }
                    continue;
                // Field 20033: a nested ReqSaveTestBattle. Each sub-message branch uses its own
                // token local, so the tokens never mix across branches.
                case 20033:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq saveTestBattle = instance;
                    global::com.torvinex.wolf.admin.ReqSaveTestBattle reqSaveTestBattle = instance.saveTestBattle;
                    ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqSaveTestBattle reqSaveTestBattle1 = PersistenceSerializer.Read(reqSaveTestBattle, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    if ((reqSaveTestBattle1 != null))
                    {
                        saveTestBattle.saveTestBattle = reqSaveTestBattle1;
                    }
                    continue;
                // Field 20034: a nested ReqLoadTestBattle, handled like the other sub-message
                // fields.
                case 20034:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq loadTestBattle = instance;
                    global::com.torvinex.wolf.admin.ReqLoadTestBattle reqLoadTestBattle = instance.loadTestBattle;
                    ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqLoadTestBattle reqLoadTestBattle1 = PersistenceSerializer.Read(reqLoadTestBattle, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
                    if ((reqLoadTestBattle1 != null))
                    {
                        loadTestBattle.loadTestBattle = reqLoadTestBattle1;
                    }
                    continue;
                // Field 20049: a nested ReqDebugConsumePurchase, read into the current
                // debugConsumePurchase value.
                case 20049:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq debugConsumePurchase = instance;
                    global::com.torvinex.wolf.admin.ReqDebugConsumePurchase reqDebugConsumePurchase = instance.debugConsumePurchase;
                    ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqDebugConsumePurchase reqDebugConsumePurchase1 = PersistenceSerializer.Read(reqDebugConsumePurchase, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
                    if ((reqDebugConsumePurchase1 != null))
                    {
                        debugConsumePurchase.debugConsumePurchase = reqDebugConsumePurchase1;
                    }
                    continue;
                // Field 20058: a nested ReqCompleteProject. This is the last field number with its
                // own case; any higher or unlisted number goes through the default branch.
                case 20058:
                    if ((instance == null))
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
                    }
                    global::com.torvinex.wolf.admin.AdminReq completeProject = instance;
                    global::com.torvinex.wolf.admin.ReqCompleteProject reqCompleteProject = instance.completeProject;
                    ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.admin.ReqCompleteProject reqCompleteProject1 = PersistenceSerializer.Read(reqCompleteProject, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
                    if ((reqCompleteProject1 != null))
                    {
                        completeProject.completeProject = reqCompleteProject1;
                    }
                    continue;
            }
            // Reached only for field numbers the switch did not claim. An object must exist first,
            // because the unknown data is attached to it.
            if ((instance == null))
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
            }
            // Reads the field the header just announced and stores it on the instance as extension
            // data. This keeps unrecognised fields and also moves the reader past them, so the
            // loop can go on to the next header.
            source.AppendExtensionData(instance);
        }
        // Covers an empty message or a stream with no fields, where no branch ever ran. A null
        // instance is replaced with a new, registered object here, so a normal return is never
        // null.
        if ((instance == null))
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.admin.AdminReq(), source);
        }
        // Returns the same object the caller passed in when there was one, so callers can rely on
        // the fields being merged into their own instance.
        return instance;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
