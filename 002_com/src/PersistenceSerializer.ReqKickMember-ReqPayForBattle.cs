/*
 * Converts several command messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, one Write and one Read per message type, as part of a TypeModel.
 * Each Read walks field headers until the reader reports none left, creating the target object
 * only when the caller passed null. It registers that new object with NoteObject, fills known
 * fields, and stores unknown field numbers as extension data. Each Write first rejects subclasses,
 * emits the known fields (some only when they differ from a default), and then replays stored
 * extension data. Nested messages are handled through the other Write and Read overloads in this
 * class, with StartSubItem and EndSubItem around each call.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Fills an existing ReqKickMember or builds a new one from the stream. Field 1 goes to clide,
    /// field 2 to comment, and any other field number is kept as extension data, so the result is
    /// never null.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqKickMember Read(com.torvinex.wolf.commands.ReqKickMember obj, ProtoReader source) {
        int num;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
        // Any positive number is a field number to dispatch on.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is created only when the first field arrives and the caller
                    // passed null. NoteObject registers it with the reader right after
                    // construction, before any field is assigned.
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqKickMember temp = new com.torvinex.wolf.commands.ReqKickMember();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    // A null string from the reader leaves clide at its current value rather than
                    // clearing it. Merging into a passed-in object therefore keeps an existing
                    // value in that case.
                    string val = source.ReadString();
                    if (val != null) {
                        obj.clide = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqKickMember temp = new com.torvinex.wolf.commands.ReqKickMember();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val0 = source.ReadString();
                    if (val0 != null) {
                        obj.comment = val0;
                    }
                    break;
                }
                // Unrecognised field numbers are not dropped. AppendExtensionData keeps their raw
                // data on the object so a later Write can emit them again.
                default: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqKickMember temp = new com.torvinex.wolf.commands.ReqKickMember();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Reached when the stream had no fields at all, for example an empty sub-message. A fresh,
        // noted instance is still returned so callers never receive null.
        if (obj == null) {
            com.torvinex.wolf.commands.ReqKickMember temp = new com.torvinex.wolf.commands.ReqKickMember();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// Serialises ReqLeaderboard as field 1 (type, always written), field 2 (offset, skipped when
    /// 0) and field 3 (count, skipped when 20), followed by any stored extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqLeaderboard obj, ProtoWriter dest) {
        // Only the exact ReqLeaderboard type is accepted. A derived instance throws here instead
        // of being written with this layout.
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqLeaderboard)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqLeaderboard), obj.GetType());
        }
        com.torvinex.wolf.config.LeaderboardType val = obj.type;
        // The type field is written even when it holds 0. With type 3, the header byte is 0x08
        // (field 1, varint), followed by 0x03.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (val) {
            // Each accepted enum value is written as its own integer. The list covers 0 to 10 and
            // 12 to 20, so a LeaderboardType equal to 11, or any other value outside the list,
            // reaches the default branch.
            case (com.torvinex.wolf.config.LeaderboardType)0:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)2:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)3:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)4:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)5:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)6:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)7:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)8:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)9:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)10:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)12:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)13:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)14:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)15:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)16:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)17:
                ProtoWriter.WriteInt32(17, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)18:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)19:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case (com.torvinex.wolf.config.LeaderboardType)20:
                ProtoWriter.WriteInt32(20, dest);
                break;
            // ThrowEnumException aborts the write for an unlisted enum value. Nothing further of
            // this message is emitted.
            default:
                ProtoWriter.ThrowEnumException(dest, val);
                break;
        }
        int val0 = obj.offset;
        // An offset of 0 produces no bytes at all. Read then leaves offset at whatever value the
        // object already had.
        if (val0 != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val0, dest);
        }
        int val1 = obj.count;
        // Count is compared against 20, not 0. So count 20 is omitted, while count 50 is written
        // as header 0x18 and value 0x32. When the field is absent, Read keeps the object's
        // existing count.
        if (val1 != 20) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        // Extension data captured by a previous Read is appended after the known fields, so
        // unknown fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads ReqLeaderboard fields 1 to 3 into the object, creating it on first use. The type field
    /// is checked against the same value list that Write accepts.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqLeaderboard Read(com.torvinex.wolf.commands.ReqLeaderboard obj, ProtoReader source) {
        // Holds the decoded enum until it is assigned. It starts at the default value, but it is
        // only used after the switch below has either set it or thrown.
        com.torvinex.wolf.config.LeaderboardType type_val = default(com.torvinex.wolf.config.LeaderboardType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaderboard temp = new com.torvinex.wolf.commands.ReqLeaderboard();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    // The target object is captured in obj0 before the enum is decoded, and the
                    // assignment then goes through obj0.
                    com.torvinex.wolf.commands.ReqLeaderboard obj0 = obj;
                    int case_val;
                    // The wire integer is mapped one to one onto LeaderboardType. For example,
                    // reading 7 sets type_val to (LeaderboardType)7, while reading 11 falls to the
                    // default branch.
                    switch (case_val = source.ReadInt32()) {
                        case 0:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)0;
                            break;
                        case 1:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)1;
                            break;
                        case 2:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)2;
                            break;
                        case 3:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)3;
                            break;
                        case 4:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)4;
                            break;
                        case 5:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)5;
                            break;
                        case 6:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)6;
                            break;
                        case 7:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)7;
                            break;
                        case 8:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)8;
                            break;
                        case 9:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)9;
                            break;
                        case 10:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)10;
                            break;
                        case 12:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)12;
                            break;
                        case 13:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)13;
                            break;
                        case 14:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)14;
                            break;
                        case 15:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)15;
                            break;
                        case 16:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)16;
                            break;
                        case 17:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)17;
                            break;
                        case 18:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)18;
                            break;
                        case 19:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)19;
                            break;
                        case 20:
                            type_val = (com.torvinex.wolf.config.LeaderboardType)20;
                            break;
                        // An integer that is not in the accepted list throws, so no unlisted enum
                        // value is ever stored in type.
                        default:
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.LeaderboardType), case_val);
                            break;
                    }
                    // The decoded value is stored after the switch. If the same field appears
                    // twice, the later value overwrites the earlier one.
                    obj0.type = type_val;
                    break;
                }
                case 2: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaderboard temp = new com.torvinex.wolf.commands.ReqLeaderboard();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    // Offset and count are taken as read, with no range check. A negative or zero
                    // count from the stream is stored unchanged.
                    obj.offset = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaderboard temp = new com.torvinex.wolf.commands.ReqLeaderboard();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    obj.count = source.ReadInt32();
                    break;
                }
                default: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaderboard temp = new com.torvinex.wolf.commands.ReqLeaderboard();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqLeaderboard temp = new com.torvinex.wolf.commands.ReqLeaderboard();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// ReqLeaderboardDashboard has no known fields, so only the type check and the stored extension
    /// data are written.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqLeaderboardDashboard obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqLeaderboardDashboard)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqLeaderboardDashboard), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// With no known field numbers, every field in the stream goes to extension data. The method
    /// still returns a new noted instance when the stream is empty.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqLeaderboardDashboard Read(com.torvinex.wolf.commands.ReqLeaderboardDashboard obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaderboardDashboard temp = new com.torvinex.wolf.commands.ReqLeaderboardDashboard();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqLeaderboardDashboard temp = new com.torvinex.wolf.commands.ReqLeaderboardDashboard();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// Writes newKing as field 1 only when it is neither null nor empty. An empty name produces no
    /// bytes, so after a round trip Read leaves newKing untouched.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqLeaveAlliance obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqLeaveAlliance)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqLeaveAlliance), obj.GetType());
        }
        string val = obj.newKing;
        if (val != null) {
            // Both null and "" are suppressed here. Some other messages below write "" as a field.
            if (val != "") {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into newKing and keeps every other field as extension data, creating the
    /// object lazily as the other Read methods do.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqLeaveAlliance Read(com.torvinex.wolf.commands.ReqLeaveAlliance obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaveAlliance temp = new com.torvinex.wolf.commands.ReqLeaveAlliance();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    // A null result keeps newKing unchanged, which matters when Read merges into
                    // an existing object.
                    string val = source.ReadString();
                    if (val != null) {
                        obj.newKing = val;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqLeaveAlliance temp = new com.torvinex.wolf.commands.ReqLeaveAlliance();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqLeaveAlliance temp = new com.torvinex.wolf.commands.ReqLeaveAlliance();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    private static void Write(com.torvinex.wolf.commands.ReqNameVillage obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqNameVillage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqNameVillage), obj.GetType());
        }
        string val = obj.villageName;
        // Only null is skipped here. An empty villageName is still written as field 1 with a
        // zero-length string.
        if (val != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        bool val1 = obj.autoGenerated;
        if (val1) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val1, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static com.torvinex.wolf.commands.ReqNameVillage Read(com.torvinex.wolf.commands.ReqNameVillage obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNameVillage temp = new com.torvinex.wolf.commands.ReqNameVillage();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val = source.ReadString();
                    if (val != null) {
                        obj.villageName = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNameVillage temp = new com.torvinex.wolf.commands.ReqNameVillage();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    // The boolean is assigned directly, so a repeated field 2 keeps only its last
                    // value.
                    obj.autoGenerated = source.ReadBoolean();
                    break;
                }
                default: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNameVillage temp = new com.torvinex.wolf.commands.ReqNameVillage();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqNameVillage temp = new com.torvinex.wolf.commands.ReqNameVillage();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the two string fields, and then flag as a nested message in field 3, when each of
    /// them is non-null.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqNewPlayer obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqNewPlayer)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqNewPlayer), obj.GetType());
        }
        string val = obj.villageTemplateId;
        if (val != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        string val0 = obj.villageName;
        if (val0 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val0, dest);
        }
        com.torvinex.wolf.config.PersonalFlagTO val1 = obj.flag;
        if (val1 != null) {
            // The nested PersonalFlagTO is written length-delimited. StartSubItem and EndSubItem
            // bracket the call to its own Write overload, so the length prefix is written for that
            // sub-message.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads ReqNewPlayer fields 1 to 3. Field 3 is decoded as a nested PersonalFlagTO inside its
    /// own sub-item boundary.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqNewPlayer Read(com.torvinex.wolf.commands.ReqNewPlayer obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNewPlayer temp = new com.torvinex.wolf.commands.ReqNewPlayer();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val = source.ReadString();
                    if (val != null) {
                        obj.villageTemplateId = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNewPlayer temp = new com.torvinex.wolf.commands.ReqNewPlayer();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val0 = source.ReadString();
                    if (val0 != null) {
                        obj.villageName = val0;
                    }
                    break;
                }
                case 3: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNewPlayer temp = new com.torvinex.wolf.commands.ReqNewPlayer();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    com.torvinex.wolf.commands.ReqNewPlayer obj0 = obj;
                    // The current flag is passed into the nested Read, so incoming fields are read
                    // into an existing PersonalFlagTO rather than always replacing it.
                    com.torvinex.wolf.config.PersonalFlagTO obj1 = obj.flag;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.PersonalFlagTO obj2 = Read(obj1, source);
                    ProtoReader.EndSubItem(token, source);
                    // flag is replaced only when the nested Read returns something other than
                    // null. Otherwise the previous value is kept.
                    if (obj2 != null) {
                        obj0.flag = obj2;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNewPlayer temp = new com.torvinex.wolf.commands.ReqNewPlayer();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqNewPlayer temp = new com.torvinex.wolf.commands.ReqNewPlayer();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// Writes contestTemplateId and stageId only when they are non-empty, but writes contestId
    /// whenever it is non-null, including "".
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqNudgeContest obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqNudgeContest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqNudgeContest), obj.GetType());
        }
        string val = obj.contestTemplateId;
        if (val != null) {
            if (val != "") {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        string val0 = obj.stageId;
        if (val0 != null) {
            if (val0 != "") {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val0, dest);
            }
        }
        // Unlike fields 1 and 2, an empty contestId is still emitted, so Read sets it to "" rather
        // than leaving the old value.
        string val1 = obj.contestId;
        if (val1 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three string fields of ReqNudgeContest. Each one is assigned only when the reader
    /// returns non-null, and unknown fields become extension data.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqNudgeContest Read(com.torvinex.wolf.commands.ReqNudgeContest obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNudgeContest temp = new com.torvinex.wolf.commands.ReqNudgeContest();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val = source.ReadString();
                    if (val != null) {
                        obj.contestTemplateId = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNudgeContest temp = new com.torvinex.wolf.commands.ReqNudgeContest();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val0 = source.ReadString();
                    if (val0 != null) {
                        obj.stageId = val0;
                    }
                    break;
                }
                case 3: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNudgeContest temp = new com.torvinex.wolf.commands.ReqNudgeContest();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    string val1 = source.ReadString();
                    if (val1 != null) {
                        obj.contestId = val1;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqNudgeContest temp = new com.torvinex.wolf.commands.ReqNudgeContest();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqNudgeContest temp = new com.torvinex.wolf.commands.ReqNudgeContest();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// ReqOnlineStatus carries no known fields, so its encoding contains only the extension data
    /// captured earlier, if any.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqOnlineStatus obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqOnlineStatus)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqOnlineStatus), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field number reaches the default branch and is kept as extension data. An empty stream
    /// still yields a new noted instance.
    /// </summary>
    private static com.torvinex.wolf.commands.ReqOnlineStatus Read(com.torvinex.wolf.commands.ReqOnlineStatus obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) {
                        com.torvinex.wolf.commands.ReqOnlineStatus temp = new com.torvinex.wolf.commands.ReqOnlineStatus();
                        ProtoReader.NoteObject(temp, source);
                        obj = temp;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            com.torvinex.wolf.commands.ReqOnlineStatus temp = new com.torvinex.wolf.commands.ReqOnlineStatus();
            ProtoReader.NoteObject(temp, source);
            obj = temp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the spendResource list, battleId, stoneHarvestTime, battleType and campaignBattleInfo
    /// as fields 1 to 5, each under its own conditions, followed by extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ReqPayForBattle obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ReqPayForBattle)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ReqPayForBattle), obj.GetType());
        }
        List<com.torvinex.wolf.config.ResourceTO> val = obj.spendResource;
        // A null list writes nothing. An empty list also writes nothing, because the loop body
        // never runs.
        if (val != null) {
            List<com.torvinex.wolf.config.ResourceTO> collection = val;
            // Each ResourceTO is written as a separate length-delimited field 1 entry in list
            // order. Three resources therefore produce three field 1 headers, each wrapping its
            // own sub-message.
            foreach (com.torvinex.wolf.config.ResourceTO subItem in collection) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        string val0 = obj.battleId;
        if (val0 != null) {
            // battleId is omitted when it is null or "".
            if (val0 != "") {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val0, dest);
            }
        }
        long val1 = obj.stoneHarvestTime;
        // stoneHarvestTime is written even when it is 0. In that case it becomes header 0x18
        // followed by a single 0x00 byte.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val1, dest);
        com.torvinex.wolf.config.BattleType val2 = obj.battleType;
        // A battleType of 0 is not written. Nonzero values 1 to 5 are emitted as their integer,
        // and any other value reaches the default branch.
        if (val2 != (com.torvinex.wolf.config.BattleType)0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            switch (val2) {
                case (com.torvinex.wolf.config.BattleType)0:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case (com.torvinex.wolf.config.BattleType)1:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case (com.torvinex.wolf.config.BattleType)2:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case (com.torvinex.wolf.config.BattleType)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case (com.torvinex.wolf.config.BattleType)4:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case (com.torvinex.wolf.config.BattleType)5:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                // A battleType outside the listed values throws and stops the write at this point.
                default:
                    ProtoWriter.ThrowEnumException(dest, val2);
                    break;
            }
        }
        // campaignBattleInfo is written as a length-delimited sub-message in field 5 through its
        // own Write overload, and only when it is non-null.
        com.torvinex.wolf.model.CampaignBattleInfoTO val3 = obj.campaignBattleInfo;
        if (val3 != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is appended last, after all five known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
