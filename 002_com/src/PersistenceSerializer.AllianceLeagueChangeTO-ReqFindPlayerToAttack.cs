/*
 * Converts a set of message and enum types to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader as one part of a TypeModel. Each Write overload first
 * checks the object's exact type. It then emits the known fields in ascending field number,
 * recurses into nested messages through length-prefixed sub-items, and finishes by replaying any
 * extension data. Each Read overload loops over field headers, creates its target lazily,
 * dispatches by field number and keeps unknown fields as extension data. Nested calls pick the
 * matching overload by the member's static type, and enums map members to fixed integers in both
 * directions.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes an AllianceLeagueChangeTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.AllianceLeagueChangeTO obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry members this method never
        // writes, so ThrowUnexpectedSubtype stops it before any field of this object is emitted.
        // Calling GetType also dereferences obj, so a null obj fails here with a
        // NullReferenceException rather than writing anything.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.AllianceLeagueChangeTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.AllianceLeagueChangeTO), obj.GetType());
        // A league of 0 counts as the default and is left off the wire. The reader then leaves
        // newLeague at whatever the target object already held. Example: newLeague = 3 gives the
        // header byte 0x08 (field 1 shifted left by 3, wire type 0) followed by 0x03.
        int v1 = obj.newLeague;
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        // previousLeague follows the same zero rule. With newLeague 3 and previousLeague 0, the
        // whole body is just the two bytes 0x08 0x03.
        int v2 = obj.previousLeague;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        // Extension data is written after the known fields. Fields that a Read stored because it
        // had no case for them are therefore sent again unchanged on a round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an AllianceLeagueChangeTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.AllianceLeagueChangeTO Read(global::com.torvinex.wolf.commands.AllianceLeagueChangeTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is the field number just read, and the reader keeps its wire
        // type for the value read that follows.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The target is made only when the first field arrives. A caller that passes
                    // an existing instance has the incoming fields merged into it, and a later
                    // occurrence of the same field overwrites an earlier one.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceLeagueChangeTO();
                        // NoteObject registers the new object with the reader as soon as it
                        // exists, before any of its fields are read. Every creation point in these
                        // readers pairs the two calls in this order.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 decodes the varint value for the header just read. Example: the
                    // body 0x08 0x03 lands here once and sets newLeague to 3, while previousLeague
                    // is untouched.
                    instance.newLeague = source.ReadInt32();
                    // continue goes straight back to the next header. Only field numbers without a
                    // case fall out of the switch into the extension path below.
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceLeagueChangeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.previousLeague = source.ReadInt32();
                    continue;
            }
            // Reached only for field numbers the switch does not handle. The instance must exist
            // first, because the unknown field is stored on it.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.AllianceLeagueChangeTO();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData copies the current field, header and value, into the instance's
            // extension store. This also moves the reader past the value, so the loop stays in
            // step with the next header.
            source.AppendExtensionData(instance);
        }
        // An empty body never enters a case, so the object is made here. Example: an
        // AllianceLeagueChangeTO written with both leagues 0 has a zero-length body, the loop ends
        // at once, and this branch supplies the object.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.AllianceLeagueChangeTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an AllianceProjectDonationNotifcationTO: fields 1 to 5 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO obj, ProtoWriter writer)
    {
        // A subclass instance is refused before any of its fields is emitted, exactly as in the
        // other writers here.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO), obj.GetType());
        string v1 = obj.projectTemplateId;
        // projectTemplateId is checked only against null. An empty string is therefore still
        // written as field 1 with length 0 (0x0A 0x00), unlike playerName below.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // playerDonated has no default check and is always written. A zero still costs two bytes
        // (0x10 0x00), and the reader always receives field 2.
        int v2 = obj.playerDonated;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        // clide uses the same null-only rule as projectTemplateId, so an empty clide still
        // produces a field 3 with length 0.
        string v3 = obj.clide;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // totalDonated is written unconditionally, like playerDonated. Its header is 0x20 (4
        // shifted left by 3, wire type 0).
        int v4 = obj.totalDonated;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v4, writer);
        string v5 = obj.playerName;
        // playerName is skipped when null or empty. After a round trip, an empty name comes back
        // as whatever the target object holds, which need not be an empty string.
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an AllianceProjectDonationNotifcationTO (fields 1 to 5) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO Read(global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO instance, ProtoReader source)
    {
        int num;
        // The loop accepts fields in any order and any number of times. A repeated field simply
        // overwrites the member with the last value seen.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString reads a length-delimited value. A zero-length field gives an
                    // empty string, which is how an empty projectTemplateId written above comes
                    // back.
                    instance.projectTemplateId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The writer above always sends fields 2 and 4, so a message it produced
                    // always sets playerDonated and totalDonated here, even when both are 0.
                    instance.playerDonated = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // clide is replaced, not appended to, if field 3 occurs more than once.
                    instance.clide = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.totalDonated = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // This case runs only when field 5 is present. The writer above omits an empty
                    // name, so this case is skipped in that situation.
                    instance.playerName = source.ReadString();
                    continue;
            }
            // Any field number other than 1 to 5 lands here and is kept as extension data on the
            // instance.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Covers a body with no fields at all, so the caller always gets an object back.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BatchReq: fields 1 to 15 and 20 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.BatchReq obj, ProtoWriter writer)
    {
        // BatchReq is checked for its exact type, like every message writer here, before any of
        // its fields is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.BatchReq)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.BatchReq), obj.GetType());
        string v1 = obj.authenticationTicket;
        // The string members of this message are left out when null or empty, and the long
        // timestamps are left out when 0.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // timestamp is a long written as a varint. Example: 1000 is sent as the header 0x10
        // followed by 0xE8 0x07, the low seven bits with the continuation flag and then the
        // remaining 7.
        long v2 = obj.timestamp;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        string v3 = obj.deviceUUID;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // id is the one scalar here written unconditionally. The header 0x20 and its value are
        // always present, so id 0 still sends 0x20 0x00.
        int v4 = obj.id;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v4, writer);
        string v5 = obj.cmsVersion;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.cmsServerVersion;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        long v7 = obj.lastNotificationsTime;
        if (v7 != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v7, writer);
        }
        string v8 = obj.cmsLangVersion;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        string v9 = obj.cmsNewsVersion;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        string v10 = obj.language;
        // language is compared with "en" instead of "". The value "en" is dropped from the wire,
        // while an empty string is written. A reader therefore sets language only when the
        // sender's value differs from "en"; otherwise the member keeps whatever the target object
        // starts with.
        if (v10 != null && v10 != "en")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        string v11 = obj.environmentClassifier;
        if (v11 != null && v11 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(v11, writer);
        }
        long v12 = obj.registrationTimestamp;
        if (v12 != 0L)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v12, writer);
        }
        // Nested messages use wire type String, which is length-delimited. StartSubItem opens the
        // sub-item, the NotificationHandshakesTO overload writes the body, and EndSubItem closes
        // it and settles the length prefix. The three calls must stay paired in this order.
        global::com.torvinex.wolf.commands.NotificationHandshakesTO v13 = obj.handshakes;
        if (v13 != null)
        {
            // The header for field 13 with wire type 2 is (13 shifted left by 3) OR 2, which is
            // 106 (0x6A).
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token13 = ProtoWriter.StartSubItem(v13, writer);
            Write(v13, writer);
            ProtoWriter.EndSubItem(token13, writer);
        }
        // contestId is a repeated field written unpacked, so every element gets its own field-14
        // header. Three ids produce three header and value pairs. A null list and an empty list
        // both write nothing.
        List<string> v14 = obj.contestId;
        if (v14 != null)
        {
            foreach (string item14 in v14)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                ProtoWriter.WriteString(item14, writer);
            }
        }
        string v15 = obj.cmsLiveConfigVersion;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        // requests is the last known field even though it is number 20. No fields 16 to 19 occur,
        // so ascending order still holds. Each element's header, (20 shifted left by 3) OR 2 =
        // 162, needs two varint bytes: 0xA2 0x01.
        List<global::com.torvinex.wolf.commands.WolfServiceReq> v20 = obj.requests;
        if (v20 != null)
        {
            foreach (global::com.torvinex.wolf.commands.WolfServiceReq item20 in v20)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token20 = ProtoWriter.StartSubItem(item20, writer);
                // Each WolfServiceReq is written by its own overload into its own length-prefixed
                // sub-item. One request's body never spills into the next.
                Write(item20, writer);
                ProtoWriter.EndSubItem(token20, writer);
            }
        }
        // Unknown fields kept from an earlier read follow the requests, after every known field.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NotificationTO (fields 1 to 21) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.NotificationTO Read(global::com.torvinex.wolf.commands.NotificationTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // id is a string in this message, and it is replaced by each occurrence of
                    // field 1.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum is read as a raw varint and mapped case by case instead of being
                    // cast, so only the listed numbers 0 to 26 are accepted. Example: raw 12 sets
                    // type to AllianceLeagueChange.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unknown;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.BattleResult;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Chat;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Reward;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.AllianceMembership;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.ProjectStatus;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.ProjectDonation;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.WarProgressUpdate;
                            break;
                        case 8:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.ContestStageChange;
                            break;
                        case 9:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.WarProgress;
                            break;
                        case 10:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.AllianceInfoUpdated;
                            break;
                        case 11:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.ContestParticipantUpdate;
                            break;
                        case 12:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.AllianceLeagueChange;
                            break;
                        case 13:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.EliteChange;
                            break;
                        case 14:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.TroopDonationRequest;
                            break;
                        case 15:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.TroopDonation;
                            break;
                        case 16:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.SystemMessage;
                            break;
                        case 17:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.ShieldChanged;
                            break;
                        case 18:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused18;
                            break;
                        case 19:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused19;
                            break;
                        case 20:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused20;
                            break;
                        case 21:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused21;
                            break;
                        case 22:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused22;
                            break;
                        case 23:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused23;
                            break;
                        case 24:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused24;
                            break;
                        case 25:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused25;
                            break;
                        case 26:
                            instance.type = global::com.torvinex.wolf.commands.NotificationType.Unused26;
                            break;
                        // Any other number, such as 27 or -1, goes to ThrowEnumException, which
                        // throws for NotificationType. A new enum member needs a case here and in
                        // both NotificationType overloads below.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.NotificationType), raw2);
                            break;
                    }
                    // Nothing here checks that type agrees with whichever payload member is set.
                    // Both the type and each payload are stored as they arrive.
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.timestamp = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each nested message is read inside its own sub-item. StartSubItem reads the
                    // length prefix and limits the reader to that many bytes, so the inner Read's
                    // loop ends at the sub-item's end instead of consuming the parent's fields.
                    // EndSubItem must then be called with the same token.
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    // The current battleResult is passed in as the target. A second field 4 in the
                    // same stream therefore merges into the object from the first rather than
                    // starting afresh.
                    global::com.torvinex.wolf.model.BattleResultTO v4 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token4, source);
                    // The member is assigned only for a non-null result, which keeps the existing
                    // object if the inner Read hands back nothing.
                    if (v4 != null)
                    {
                        instance.battleResult = v4;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    // chat follows the same sub-item and merge pattern as battleResult, under
                    // field 5.
                    global::com.torvinex.wolf.model.ChatTO v5 = Read(instance.chat, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (v5 != null)
                    {
                        instance.chat = v5;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    // reward is read through the RewardTO overload; its own fields are handled
                    // entirely inside that call.
                    global::com.torvinex.wolf.commands.RewardTO v6 = Read(instance.reward, source);
                    ProtoReader.EndSubItem(token6, source);
                    if (v6 != null)
                    {
                        instance.reward = v6;
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token7 = ProtoReader.StartSubItem(source);
                    // Field 7 fills the member named membership from an
                    // AllianceMembershipRequestTO.
                    global::com.torvinex.wolf.model.AllianceMembershipRequestTO v7 = Read(instance.membership, source);
                    ProtoReader.EndSubItem(token7, source);
                    if (v7 != null)
                    {
                        instance.membership = v7;
                    }
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token8 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.AllianceProjectStatusTO v8 = Read(instance.projectStatus, source);
                    ProtoReader.EndSubItem(token8, source);
                    if (v8 != null)
                    {
                        instance.projectStatus = v8;
                    }
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token9 = ProtoReader.StartSubItem(source);
                    // This is the AllianceProjectDonationNotifcationTO Read above. Field 9 bodies
                    // follow the rules described there, including a missing playerName when the
                    // sender's name was empty.
                    global::com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO v9 = Read(instance.projectDonation, source);
                    ProtoReader.EndSubItem(token9, source);
                    if (v9 != null)
                    {
                        instance.projectDonation = v9;
                    }
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token10 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.WarPlayerProgressUpdateTO v10 = Read(instance.warProgressUpdate, source);
                    ProtoReader.EndSubItem(token10, source);
                    if (v10 != null)
                    {
                        instance.warProgressUpdate = v10;
                    }
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token11 = ProtoReader.StartSubItem(source);
                    // Fields 11 and 12 both carry a ContestTO. They are kept apart only by field
                    // number, in contestStateChange and warProgress, so swapping the numbers would
                    // swap the members.
                    global::com.torvinex.wolf.model.ContestTO v11 = Read(instance.contestStateChange, source);
                    ProtoReader.EndSubItem(token11, source);
                    if (v11 != null)
                    {
                        instance.contestStateChange = v11;
                    }
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token12 = ProtoReader.StartSubItem(source);
                    // warProgress merges into its existing ContestTO in the same way, separately
                    // from contestStateChange.
                    global::com.torvinex.wolf.model.ContestTO v12 = Read(instance.warProgress, source);
                    ProtoReader.EndSubItem(token12, source);
                    if (v12 != null)
                    {
                        instance.warProgress = v12;
                    }
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token13 = ProtoReader.StartSubItem(source);
                    // Field 13 updates allianceInfoUpdated through the AllianceTO overload,
                    // merging into any object already present.
                    global::com.torvinex.wolf.model.AllianceTO v13 = Read(instance.allianceInfoUpdated, source);
                    ProtoReader.EndSubItem(token13, source);
                    if (v13 != null)
                    {
                        instance.allianceInfoUpdated = v13;
                    }
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token14 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.ContestParticipantUpdateTO v14 = Read(instance.contestParticipantUpdate, source);
                    ProtoReader.EndSubItem(token14, source);
                    if (v14 != null)
                    {
                        instance.contestParticipantUpdate = v14;
                    }
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token15 = ProtoReader.StartSubItem(source);
                    // The AllianceLeagueChangeTO Read above handles this body. A zero-length field
                    // 15 still yields a non-null object, so allianceLeagueChange gets set even
                    // when both leagues were 0.
                    global::com.torvinex.wolf.commands.AllianceLeagueChangeTO v15 = Read(instance.allianceLeagueChange, source);
                    ProtoReader.EndSubItem(token15, source);
                    if (v15 != null)
                    {
                        instance.allianceLeagueChange = v15;
                    }
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token16 = ProtoReader.StartSubItem(source);
                    // Field 16 fills eliteChange. Fields 17 to 20 below follow the same pattern
                    // with their own types.
                    global::com.torvinex.wolf.commands.EliteChangeTO v16 = Read(instance.eliteChange, source);
                    ProtoReader.EndSubItem(token16, source);
                    if (v16 != null)
                    {
                        instance.eliteChange = v16;
                    }
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token17 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.commands.TroopDonationReqNotificationTO v17 = Read(instance.troopDonationRequest, source);
                    ProtoReader.EndSubItem(token17, source);
                    if (v17 != null)
                    {
                        instance.troopDonationRequest = v17;
                    }
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token18 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.commands.TroopDonationNotificationTO v18 = Read(instance.troopDonation, source);
                    ProtoReader.EndSubItem(token18, source);
                    if (v18 != null)
                    {
                        instance.troopDonation = v18;
                    }
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token19 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.commands.SystemMessageTO v19 = Read(instance.systemMessage, source);
                    ProtoReader.EndSubItem(token19, source);
                    if (v19 != null)
                    {
                        instance.systemMessage = v19;
                    }
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.commands.ShieldChangeTO v20 = Read(instance.shieldChanged, source);
                    ProtoReader.EndSubItem(token20, source);
                    if (v20 != null)
                    {
                        instance.shieldChanged = v20;
                    }
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.NotificationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token21 = ProtoReader.StartSubItem(source);
                    // Field 21 is the highest known number. newDispatchMission is read from a
                    // DispatchMissionTaskSlotTO.
                    global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO v21 = Read(instance.newDispatchMission, source);
                    ProtoReader.EndSubItem(token21, source);
                    if (v21 != null)
                    {
                        instance.newDispatchMission = v21;
                    }
                    continue;
            }
            // Any field number other than 1 to 21 ends up here and is preserved as extension data
            // on the notification.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.NotificationTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Even a zero-length notification body produces an object, with type and every payload
        // member left at the fresh object's values.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.NotificationTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a NotificationType as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.NotificationType value, ProtoWriter writer)
    {
        // The header for field 1 is written before the switch. An unmapped value therefore throws
        // after that header is already in the writer.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member maps to the fixed integer the reader expects. These numbers, not member
        // names or underlying values, define the wire format. Example: EliteChange is written as
        // 0x08 0x0D.
        switch (value)
        {
            case global::com.torvinex.wolf.commands.NotificationType.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.BattleResult:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Chat:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Reward:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.AllianceMembership:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.ProjectStatus:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.ProjectDonation:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.WarProgressUpdate:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.ContestStageChange:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.WarProgress:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.AllianceInfoUpdated:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.ContestParticipantUpdate:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.AllianceLeagueChange:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.EliteChange:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.TroopDonationRequest:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.TroopDonation:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.SystemMessage:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.ShieldChanged:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused18:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused19:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused20:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused21:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused22:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused23:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused24:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused25:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case global::com.torvinex.wolf.commands.NotificationType.Unused26:
                ProtoWriter.WriteInt32(26, writer);
                break;
            // A value cast from an integer outside the declared members, such as
            // (NotificationType)99, reaches ThrowEnumException and throws.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a NotificationType from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.NotificationType Read(global::com.torvinex.wolf.commands.NotificationType value, ProtoReader source)
    {
        // The value is decoded as a plain varint int. The switch below is the only translation
        // from wire numbers to members.
        int num = source.ReadInt32();
        // Example: raw 0 returns Unknown and raw 17 returns ShieldChanged. Each returned member
        // matches the number its Write case emits.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.commands.NotificationType.Unknown;
            case 1:
                return global::com.torvinex.wolf.commands.NotificationType.BattleResult;
            case 2:
                return global::com.torvinex.wolf.commands.NotificationType.Chat;
            case 3:
                return global::com.torvinex.wolf.commands.NotificationType.Reward;
            case 4:
                return global::com.torvinex.wolf.commands.NotificationType.AllianceMembership;
            case 5:
                return global::com.torvinex.wolf.commands.NotificationType.ProjectStatus;
            case 6:
                return global::com.torvinex.wolf.commands.NotificationType.ProjectDonation;
            case 7:
                return global::com.torvinex.wolf.commands.NotificationType.WarProgressUpdate;
            case 8:
                return global::com.torvinex.wolf.commands.NotificationType.ContestStageChange;
            case 9:
                return global::com.torvinex.wolf.commands.NotificationType.WarProgress;
            case 10:
                return global::com.torvinex.wolf.commands.NotificationType.AllianceInfoUpdated;
            case 11:
                return global::com.torvinex.wolf.commands.NotificationType.ContestParticipantUpdate;
            case 12:
                return global::com.torvinex.wolf.commands.NotificationType.AllianceLeagueChange;
            case 13:
                return global::com.torvinex.wolf.commands.NotificationType.EliteChange;
            case 14:
                return global::com.torvinex.wolf.commands.NotificationType.TroopDonationRequest;
            case 15:
                return global::com.torvinex.wolf.commands.NotificationType.TroopDonation;
            case 16:
                return global::com.torvinex.wolf.commands.NotificationType.SystemMessage;
            case 17:
                return global::com.torvinex.wolf.commands.NotificationType.ShieldChanged;
            case 18:
                return global::com.torvinex.wolf.commands.NotificationType.Unused18;
            case 19:
                return global::com.torvinex.wolf.commands.NotificationType.Unused19;
            case 20:
                return global::com.torvinex.wolf.commands.NotificationType.Unused20;
            case 21:
                return global::com.torvinex.wolf.commands.NotificationType.Unused21;
            case 22:
                return global::com.torvinex.wolf.commands.NotificationType.Unused22;
            case 23:
                return global::com.torvinex.wolf.commands.NotificationType.Unused23;
            case 24:
                return global::com.torvinex.wolf.commands.NotificationType.Unused24;
            case 25:
                return global::com.torvinex.wolf.commands.NotificationType.Unused25;
            case 26:
                return global::com.torvinex.wolf.commands.NotificationType.Unused26;
        }
        // Numbers outside 0 to 26 land here, and ThrowEnumException throws for NotificationType.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.NotificationType), num);
        // The return is needed because the compiler cannot see that the call above throws. The
        // caller's value is handed back only if that call returns.
        return value;
    }

    /// <summary>
    /// Writes a PlayerOnlineTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.PlayerOnlineTO obj, ProtoWriter writer)
    {
        // PlayerOnlineTO is refused if obj is a subclass, before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.PlayerOnlineTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.PlayerOnlineTO), obj.GetType());
        string v1 = obj.clide;
        // clide is left out when null or empty, so a player without an id sends no field 1.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // A timestamp of 0 is left out. Example: timestamp 5 sends 0x10 0x05.
        long v2 = obj.timestamp;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        // Stored unknown fields follow the two known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerOnlineTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.PlayerOnlineTO Read(global::com.torvinex.wolf.commands.PlayerOnlineTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerOnlineTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // clide is replaced by each field-1 occurrence.
                    instance.clide = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerOnlineTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt64 decodes the full 64-bit varint, matching the WriteInt64 used by
                    // the writer.
                    instance.timestamp = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.PlayerOnlineTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept on the instance and written again by the
            // PlayerOnlineTO writer.
            source.AppendExtensionData(instance);
        }
        // A PlayerOnlineTO with an empty clide and timestamp 0 writes no fields at all, and
        // reading it back comes straight here.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.PlayerOnlineTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerToAttackTO: fields 1 to 16 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.PlayerToAttackTO obj, ProtoWriter writer)
    {
        // PlayerToAttackTO accepts only its exact type; a subclass throws before field 1 is
        // written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.PlayerToAttackTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.PlayerToAttackTO), obj.GetType());
        string v1 = obj.battleId;
        // battleId is checked only against null, so an empty id is still sent as an empty field 1.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Write(v2, writer) resolves to the PlayerTO overload by the static type of v2, and its
        // output becomes the body of field 2.
        global::com.torvinex.wolf.model.PlayerTO v2 = obj.player;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        global::com.torvinex.wolf.model.RaidableTO v3 = obj.raidable;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        // attackerPerkIds is written unpacked, one field-4 header per id in list order. The reader
        // appends them in the same order.
        List<string> v4 = obj.attackerPerkIds;
        if (v4 != null)
        {
            foreach (string item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(item4, writer);
            }
        }
        // defenderPerkIds uses field 5, so the two perk lists stay separate on the wire even
        // though both hold strings.
        List<string> v5 = obj.defenderPerkIds;
        if (v5 != null)
        {
            foreach (string item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(item5, writer);
            }
        }
        // Each trigger gets its own field-6 header and its own sub-item. A list of three produces
        // three length-prefixed entries.
        List<global::com.torvinex.wolf.config.WorldTriggerTO> v6 = obj.triggers;
        if (v6 != null)
        {
            foreach (global::com.torvinex.wolf.config.WorldTriggerTO item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item6, writer);
                Write(item6, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // villageSnapshotTimestamp is left out when 0, like the other optional longs in this
        // method.
        long v7 = obj.villageSnapshotTimestamp;
        if (v7 != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v7, writer);
        }
        // winResources and lossResources share the element type ResourceTO. Only field numbers 8
        // and 9 tell them apart on the wire.
        List<global::com.torvinex.wolf.config.ResourceTO> v8 = obj.winResources;
        if (v8 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item8 in v8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token8 = ProtoWriter.StartSubItem(item8, writer);
                Write(item8, writer);
                ProtoWriter.EndSubItem(token8, writer);
            }
        }
        List<global::com.torvinex.wolf.config.ResourceTO> v9 = obj.lossResources;
        if (v9 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item9 in v9)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token9 = ProtoWriter.StartSubItem(item9, writer);
                Write(item9, writer);
                ProtoWriter.EndSubItem(token9, writer);
            }
        }
        // pickStats is written as a sub-item only when present, through the MatchMakingPickStats
        // overload.
        global::com.torvinex.wolf.commands.MatchMakingPickStats v10 = obj.pickStats;
        if (v10 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(v10, writer);
            Write(v10, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }
        // progress holds a BattleReplayTO and is written as field 11.
        global::com.torvinex.wolf.model.BattleReplayTO v11 = obj.progress;
        if (v11 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token11 = ProtoWriter.StartSubItem(v11, writer);
            Write(v11, writer);
            ProtoWriter.EndSubItem(token11, writer);
        }
        // battleType is omitted when it is BTUnknown, and the switch writes the other members as 1
        // to 5. Example: BTWar gives 0x60 0x03, since 12 shifted left by 3 is 96.
        global::com.torvinex.wolf.config.BattleType v12 = obj.battleType;
        if (v12 != global::com.torvinex.wolf.config.BattleType.BTUnknown)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            switch (v12)
            {
                case global::com.torvinex.wolf.config.BattleType.BTUnknown:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.BattleType.BTPvP:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.BattleType.BTCampaign:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.BattleType.BTWar:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.BattleType.BTUnused4:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.BattleType.BTUnused5:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                // A battleType outside the declared members throws here, after the 0x60 header has
                // been written.
                default:
                    ProtoWriter.ThrowEnumException(writer, v12);
                    break;
            }
        }
        // expiry is left out when 0.
        long v13 = obj.expiry;
        if (v13 != 0L)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v13, writer);
        }
        // battleZoneId is left out when null or empty.
        string v14 = obj.battleZoneId;
        if (v14 != null && v14 != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(v14, writer);
        }
        // paid is written only when true, as 0x78 0x01, since 15 shifted left by 3 is 120. A false
        // value sends nothing, and the reader then leaves paid as the target holds it.
        bool v15 = obj.paid;
        if (v15)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v15, writer);
        }
        // Field 16 is the first field here whose header needs two bytes: 16 shifted left by 3, OR
        // 2, is 130, sent as 0x82 0x01.
        string v16 = obj.campaignGroupId;
        if (v16 != null && v16 != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(v16, writer);
        }
        // Unknown fields come after field 16.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerToAttackTO (fields 1 to 16) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.PlayerToAttackTO Read(global::com.torvinex.wolf.commands.PlayerToAttackTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleId is read as a string and overwrites any earlier value.
                    instance.battleId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The sub-item token bounds the PlayerTO read to field 2's length, so the
                    // player body cannot run into field 3.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // Passing instance.player merges into an existing player object when the
                    // caller supplied one.
                    global::com.torvinex.wolf.model.PlayerTO v2 = Read(instance.player, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.player = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    // raidable is read in the same bounded and merging way as player.
                    global::com.torvinex.wolf.model.RaidableTO v3 = Read(instance.raidable, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (v3 != null)
                    {
                        instance.raidable = v3;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Items are appended to the list the instance already holds, so a supplied
                    // instance keeps its earlier ids, and the member must be non-null here. The
                    // do/while first reads the value for the header the outer loop just consumed.
                    List<string> list4 = instance.attackerPerkIds;
                    // FieldNumber is the header just read, 4 here. Keeping it lets
                    // TryReadFieldHeader ask for the same number again.
                    int field4 = source.FieldNumber;
                    do
                    {
                        // TryReadFieldHeader takes the next header only if it is the same field
                        // and otherwise leaves it for the outer loop. Example: "a","b","c" in a
                        // row are added in one pass; a fourth field-4 entry after some other field
                        // comes back through case 4 and is appended after them.
                        list4.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // defenderPerkIds is gathered in the same way under field 5, appended to the
                    // list already on the instance.
                    List<string> list5 = instance.defenderPerkIds;
                    int field5 = source.FieldNumber;
                    do
                    {
                        list5.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field5));
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // triggers is appended to in place. Any triggers already on a supplied
                    // instance stay in front of the ones read now.
                    List<global::com.torvinex.wolf.config.WorldTriggerTO> list6 = instance.triggers;
                    int field6 = source.FieldNumber;
                    do
                    {
                        // Each element opens and closes its own sub-item inside the loop, so every
                        // trigger is bounded by its own length prefix.
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        // The target is null, so every element is read into a fresh WorldTriggerTO
                        // rather than merged into an entry already in the list.
                        global::com.torvinex.wolf.config.WorldTriggerTO item6 = Read((global::com.torvinex.wolf.config.WorldTriggerTO)null, source);
                        ProtoReader.EndSubItem(token6, source);
                        // The element is added as returned, in stream order.
                        list6.Add(item6);
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.villageSnapshotTimestamp = source.ReadInt64();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // winResources collects field-8 elements, each read from null into its own
                    // ResourceTO.
                    List<global::com.torvinex.wolf.config.ResourceTO> list8 = instance.winResources;
                    int field8 = source.FieldNumber;
                    do
                    {
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ResourceTO item8 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token8, source);
                        list8.Add(item8);
                    }
                    while (source.TryReadFieldHeader(field8));
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // lossResources uses the same loop under field 9. An entry can never move
                    // between the two lists, because the loop only continues for its own field
                    // number.
                    List<global::com.torvinex.wolf.config.ResourceTO> list9 = instance.lossResources;
                    int field9 = source.FieldNumber;
                    do
                    {
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ResourceTO item9 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token9, source);
                        list9.Add(item9);
                    }
                    while (source.TryReadFieldHeader(field9));
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token10 = ProtoReader.StartSubItem(source);
                    // pickStats merges into the existing object when one is present, like the
                    // other single nested members.
                    global::com.torvinex.wolf.commands.MatchMakingPickStats v10 = Read(instance.pickStats, source);
                    ProtoReader.EndSubItem(token10, source);
                    if (v10 != null)
                    {
                        instance.pickStats = v10;
                    }
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token11 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.BattleReplayTO v11 = Read(instance.progress, source);
                    ProtoReader.EndSubItem(token11, source);
                    if (v11 != null)
                    {
                        instance.progress = v11;
                    }
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleType maps raw values 0 to 5 to members. A raw 0 gives BTUnknown,
                    // although the writer above never sends that value.
                    int raw12 = source.ReadInt32();
                    switch (raw12)
                    {
                        case 0:
                            instance.battleType = global::com.torvinex.wolf.config.BattleType.BTUnknown;
                            break;
                        case 1:
                            instance.battleType = global::com.torvinex.wolf.config.BattleType.BTPvP;
                            break;
                        case 2:
                            instance.battleType = global::com.torvinex.wolf.config.BattleType.BTCampaign;
                            break;
                        case 3:
                            instance.battleType = global::com.torvinex.wolf.config.BattleType.BTWar;
                            break;
                        case 4:
                            instance.battleType = global::com.torvinex.wolf.config.BattleType.BTUnused4;
                            break;
                        case 5:
                            instance.battleType = global::com.torvinex.wolf.config.BattleType.BTUnused5;
                            break;
                        // Any number outside 0 to 5 throws for BattleType, and battleType is then
                        // not changed.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), raw12);
                            break;
                    }
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // expiry is a 64-bit varint and is set only when field 13 is present.
                    instance.expiry = source.ReadInt64();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.battleZoneId = source.ReadString();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // paid is set only when field 15 appears. The writer sends field 15 only for
                    // true.
                    instance.paid = source.ReadBoolean();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // campaignGroupId is the last known field; its two-byte header is handled by
                    // the reader like any other.
                    instance.campaignGroupId = source.ReadString();
                    continue;
            }
            // Field numbers above 16 or otherwise unknown are kept as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.PlayerToAttackTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PurchaseResult as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.PurchaseResult value, ProtoWriter writer)
    {
        // The field-1 header comes before the switch, so an unmapped PurchaseResult throws with
        // the header already written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // ACCEPTED is 0 and REJECTED is 1. UNUSED_1 to UNUSED_5 take 2 to 6, so each UNUSED_n is
        // written as n + 1. Example: UNUSED_3 goes out as 0x08 0x04.
        switch (value)
        {
            case global::com.torvinex.wolf.commands.PurchaseResult.ACCEPTED:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.REJECTED:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_1:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_2:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_3:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_4:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_5:
                ProtoWriter.WriteInt32(6, writer);
                break;
            // A value outside the seven declared members throws here.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a PurchaseResult from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.PurchaseResult Read(global::com.torvinex.wolf.commands.PurchaseResult value, ProtoReader source)
    {
        // The raw varint is mapped back with the same offsets as the writer. Example: raw 6
        // returns UNUSED_5.
        int num = source.ReadInt32();
        switch (num)
        {
            // Raw 0 returns ACCEPTED.
            case 0:
                return global::com.torvinex.wolf.commands.PurchaseResult.ACCEPTED;
            case 1:
                return global::com.torvinex.wolf.commands.PurchaseResult.REJECTED;
            case 2:
                return global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_1;
            case 3:
                return global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_2;
            case 4:
                return global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_3;
            case 5:
                return global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_4;
            case 6:
                return global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_5;
        }
        // Numbers outside 0 to 6 throw for PurchaseResult.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.PurchaseResult), num);
        // The caller's value is returned only if the throw call above returns.
        return value;
    }

    /// <summary>
    /// Writes a ReportReason as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReportReason value, ProtoWriter writer)
    {
        // ReportReason is written as field 1, with the header emitted before the member is looked
        // up.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The four members map to 0 to 3 in declaration order. Example: OffensiveAllianceName is
        // written as 0x08 0x03.
        switch (value)
        {
            case global::com.torvinex.wolf.commands.ReportReason.ReportReasonUnknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.ReportReason.OffensiveChat:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.ReportReason.OffensivePlayerName:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.commands.ReportReason.OffensiveAllianceName:
                ProtoWriter.WriteInt32(3, writer);
                break;
            // Any other value throws with the header already written.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a ReportReason from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReportReason Read(global::com.torvinex.wolf.commands.ReportReason value, ProtoReader source)
    {
        int num = source.ReadInt32();
        // Raw values 0 to 3 are the only accepted numbers; raw 2 returns OffensivePlayerName.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.commands.ReportReason.ReportReasonUnknown;
            case 1:
                return global::com.torvinex.wolf.commands.ReportReason.OffensiveChat;
            case 2:
                return global::com.torvinex.wolf.commands.ReportReason.OffensivePlayerName;
            case 3:
                return global::com.torvinex.wolf.commands.ReportReason.OffensiveAllianceName;
        }
        // Any other number throws for ReportReason.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.ReportReason), num);
        return value;
    }

    /// <summary>
    /// Writes a ReqApproveMembership: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqApproveMembership obj, ProtoWriter writer)
    {
        // ReqApproveMembership accepts only its exact type.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqApproveMembership)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqApproveMembership), obj.GetType());
        string v1 = obj.comment;
        // comment is left out when null or empty.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // approved is always written, so false sends 0x10 0x00 and the reader always sets approved
        // explicitly.
        bool v2 = obj.approved;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v2, writer);
        string v3 = obj.clide;
        // clide is checked only against null, so an empty clide is still sent as field 3.
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqApproveMembership (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqApproveMembership Read(global::com.torvinex.wolf.commands.ReqApproveMembership instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqApproveMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // comment is only set when field 1 is present. An empty comment from the
                    // writer above leaves it as the target holds it.
                    instance.comment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqApproveMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // approved is read as a boolean varint.
                    instance.approved = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqApproveMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // clide is replaced by each occurrence of field 3.
                    instance.clide = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqApproveMembership();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 to 3 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqApproveMembership();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqAssignTroopToBuilding: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding), obj.GetType());
        // buildingId is always written with header 0x08, so a building id of 0 is sent explicitly
        // as 0x08 0x00.
        int v1 = obj.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.troopId;
        // troopId is left out when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqAssignTroopToBuilding (fields 1 and 2) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding Read(global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // buildingId is always set by messages from the writer above, since field 1 is
                    // never omitted.
                    instance.buildingId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // troopId is set only when field 2 is present.
                    instance.troopId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqClearDispatchMission: fields 1 to 4 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqClearDispatchMission obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqClearDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqClearDispatchMission), obj.GetType());
        // slotId is checked only against null, so an empty slot id is still written.
        string v1 = obj.slotId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.missionId;
        // missionId is left out when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // assignedTroops is written unpacked, with one field-3 header per troop id in list order.
        List<string> v3 = obj.assignedTroops;
        if (v3 != null)
        {
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item3, writer);
            }
        }
        // nextAvailableTimeAfter is written even when 0. Its header is 0x20, so a 0 sends 0x20
        // 0x00.
        long v4 = obj.nextAvailableTimeAfter;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v4, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqClearDispatchMission (fields 1 to 4) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqClearDispatchMission Read(global::com.torvinex.wolf.commands.ReqClearDispatchMission instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqClearDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // slotId is replaced by each field-1 occurrence.
                    instance.slotId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqClearDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // missionId is set only if field 2 was sent.
                    instance.missionId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqClearDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Troop ids are appended to the list the instance already holds, which must be
                    // non-null here. Consecutive field-3 entries are read in one pass of the loop
                    // below.
                    List<string> list3 = instance.assignedTroops;
                    int field3 = source.FieldNumber;
                    do
                    {
                        list3.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqClearDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // nextAvailableTimeAfter is always present in messages from the writer above.
                    instance.nextAvailableTimeAfter = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqClearDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 to 4 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqClearDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqCompleteQuest: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqCompleteQuest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqCompleteQuest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqCompleteQuest), obj.GetType());
        // questId is checked only against null, so an empty quest id is still sent as field 1 of
        // length 0.
        string v1 = obj.questId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqCompleteQuest (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqCompleteQuest Read(global::com.torvinex.wolf.commands.ReqCompleteQuest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqCompleteQuest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // questId is replaced by each occurrence of field 1.
                    instance.questId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqCompleteQuest();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is kept as extension data.
            source.AppendExtensionData(instance);
        }
        // A body with no fields still yields a ReqCompleteQuest.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqCompleteQuest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqConfirmFaction: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqConfirmFaction obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqConfirmFaction)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqConfirmFaction), obj.GetType());
        // swap is always written, so without extension data the body is always two bytes: 0x08
        // 0x00 for false or 0x08 0x01 for true.
        bool v1 = obj.swap;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqConfirmFaction (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqConfirmFaction Read(global::com.torvinex.wolf.commands.ReqConfirmFaction instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqConfirmFaction();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // swap is set from the boolean varint. Messages from the writer above always
                    // include it.
                    instance.swap = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqConfirmFaction();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqConfirmFaction();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqConsumeInventory: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqConsumeInventory obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqConsumeInventory)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqConsumeInventory), obj.GetType());
        // reward is written as a length-delimited sub-item through the BaseRewardTO overload, only
        // when non-null.
        global::com.torvinex.wolf.config.BaseRewardTO v1 = obj.reward;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // data is a separate sub-item under field 2, written after reward.
        global::com.torvinex.wolf.commands.RewardClaimDataTO v2 = obj.data;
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
    /// Reads a ReqConsumeInventory (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqConsumeInventory Read(global::com.torvinex.wolf.commands.ReqConsumeInventory instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqConsumeInventory();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing reward, if any, is the merge target for field 1.
                    global::com.torvinex.wolf.config.BaseRewardTO v1 = Read(instance.reward, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The member is assigned only when the nested read returns an object.
                    if (v1 != null)
                    {
                        instance.reward = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqConsumeInventory();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // data merges the same way under field 2.
                    global::com.torvinex.wolf.commands.RewardClaimDataTO v2 = Read(instance.data, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.data = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqConsumeInventory();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqConsumeInventory();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqConsumePurchase: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqConsumePurchase obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqConsumePurchase)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqConsumePurchase), obj.GetType());
        // receiptJson is written as an ordinary string field and only checked against null. An
        // empty receipt is still sent.
        string v1 = obj.receiptJson;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // storeType has no default check and is always written. The two store members map to 0 and
        // 1. Example: APP_STORE gives 0x10 0x01.
        global::com.torvinex.wolf.commands.StoreType v2 = obj.storeType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (v2)
        {
            case global::com.torvinex.wolf.commands.StoreType.GOOGLE_PLAY:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.StoreType.APP_STORE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            // A storeType outside the two members throws after the 0x10 header has been written.
            default:
                ProtoWriter.ThrowEnumException(writer, v2);
                break;
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqConsumePurchase (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqConsumePurchase Read(global::com.torvinex.wolf.commands.ReqConsumePurchase instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // receiptJson is read as a plain string; nothing here parses its content.
                    instance.receiptJson = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // storeType is mapped from raw 0 or 1; any other number throws for StoreType.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.storeType = global::com.torvinex.wolf.commands.StoreType.GOOGLE_PLAY;
                            break;
                        case 1:
                            instance.storeType = global::com.torvinex.wolf.commands.StoreType.APP_STORE;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StoreType), raw2);
                            break;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqConsumePurchase();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqConsumePurchase();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqContributeToAllianceProject: fields 1 to 3 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqContributeToAllianceProject obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqContributeToAllianceProject)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqContributeToAllianceProject), obj.GetType());
        // projectTemplateId is checked only against null.
        string v1 = obj.projectTemplateId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // amount is always written, so a contribution of 0 is still sent as 0x10 0x00.
        int v2 = obj.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        // contributionTime is always written as a 64-bit varint under header 0x18. A time of 0
        // sends 0x18 0x00.
        long v3 = obj.contributionTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqContributeToAllianceProject (fields 1 to 3) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqContributeToAllianceProject Read(global::com.torvinex.wolf.commands.ReqContributeToAllianceProject instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqContributeToAllianceProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // projectTemplateId is replaced by each field-1 occurrence.
                    instance.projectTemplateId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqContributeToAllianceProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // amount is decoded as a 32-bit varint.
                    instance.amount = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqContributeToAllianceProject();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // contributionTime is decoded as a 64-bit varint, matching WriteInt64.
                    instance.contributionTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqContributeToAllianceProject();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 to 3 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqContributeToAllianceProject();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqCreateAlliance: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqCreateAlliance obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqCreateAlliance)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqCreateAlliance), obj.GetType());
        // name is checked only against null, so an empty name is sent as an empty field 1, the
        // bytes 0x0A 0x00.
        string v1 = obj.name;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqCreateAlliance (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqCreateAlliance Read(global::com.torvinex.wolf.commands.ReqCreateAlliance instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqCreateAlliance();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // name is set from a string field; an empty field gives an empty string.
                    instance.name = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqCreateAlliance();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqCreateAlliance();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqDonateTroop: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqDonateTroop obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqDonateTroop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqDonateTroop), obj.GetType());
        // troopId is checked only against null.
        string v1 = obj.troopId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // targetClide is also null-only, so an empty target is still sent as field 2.
        string v2 = obj.targetClide;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Each spent resource is written as its own field-3 sub-item through the ResourceTO
        // overload.
        List<global::com.torvinex.wolf.config.ResourceTO> v3 = obj.spent;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqDonateTroop (fields 1 to 3) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqDonateTroop Read(global::com.torvinex.wolf.commands.ReqDonateTroop instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqDonateTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // troopId is replaced by each field-1 occurrence.
                    instance.troopId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqDonateTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // targetClide is set only when field 2 is present.
                    instance.targetClide = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqDonateTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Spent resources are appended to the list already on the instance, which must
                    // be non-null here.
                    List<global::com.torvinex.wolf.config.ResourceTO> list3 = instance.spent;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // Each resource is read from null, so every element is a new object
                        // bounded by its own sub-item.
                        global::com.torvinex.wolf.config.ResourceTO item3 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqDonateTroop();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 to 3 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqDonateTroop();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqEditVillage: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqEditVillage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqEditVillage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqEditVillage), obj.GetType());
        // moveBuildings is the only known field. Each move is written as its own field-1 sub-item,
        // and a null or empty list writes nothing but extension data.
        List<global::com.torvinex.wolf.model.MoveBuildingTO> v1 = obj.moveBuildings;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.MoveBuildingTO item1 in v1)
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
    /// Reads a ReqEditVillage (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqEditVillage Read(global::com.torvinex.wolf.commands.ReqEditVillage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqEditVillage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Moves are appended to the list already on the instance, which must be
                    // non-null here. Consecutive field-1 entries are read in one pass.
                    List<global::com.torvinex.wolf.model.MoveBuildingTO> list1 = instance.moveBuildings;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each MoveBuildingTO is read from null into a new object, bounded by its
                        // own sub-item.
                        global::com.torvinex.wolf.model.MoveBuildingTO item1 = Read((global::com.torvinex.wolf.model.MoveBuildingTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqEditVillage();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqEditVillage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqExpireDispatchMission: fields 1 to 4 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqExpireDispatchMission obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqExpireDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqExpireDispatchMission), obj.GetType());
        // slotId is checked only against null, so an empty slot id is still written.
        string v1 = obj.slotId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.missionId;
        // missionId is left out when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // missionCreateTime is always written. With nextAvailableTimeAfter below, fields 3 and 4
        // are present in every message from this writer.
        long v3 = obj.missionCreateTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        // nextAvailableTimeAfter is always written under header 0x20, even when 0.
        long v4 = obj.nextAvailableTimeAfter;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v4, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqExpireDispatchMission (fields 1 to 4) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqExpireDispatchMission Read(global::com.torvinex.wolf.commands.ReqExpireDispatchMission instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqExpireDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // slotId is replaced by each field-1 occurrence.
                    instance.slotId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqExpireDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // missionId is set only when field 2 was sent.
                    instance.missionId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqExpireDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // missionCreateTime is read as a 64-bit varint.
                    instance.missionCreateTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqExpireDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // nextAvailableTimeAfter is read as a 64-bit varint.
                    instance.nextAvailableTimeAfter = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqExpireDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 to 4 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqExpireDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqFindAlliance: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqFindAlliance obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqFindAlliance)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqFindAlliance), obj.GetType());
        string v1 = obj.searchTerm;
        // searchTerm is checked only against null, so an empty search term is still sent as an
        // empty field 1.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.factionId;
        // factionId is left out when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqFindAlliance (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqFindAlliance Read(global::com.torvinex.wolf.commands.ReqFindAlliance instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFindAlliance();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // searchTerm is set from field 1, including an empty string when the field has
                    // length 0.
                    instance.searchTerm = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFindAlliance();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // factionId is set only when field 2 is present.
                    instance.factionId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqFindAlliance();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqFindAlliance();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqFindPlayerToAttack: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqFindPlayerToAttack obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqFindPlayerToAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqFindPlayerToAttack), obj.GetType());
        // battleStage is always written. Example: stage 2 gives 0x08 0x02, and stage 0 still sends
        // 0x08 0x00.
        int v1 = obj.battleStage;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.battleZoneId;
        // battleZoneId is left out when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqFindPlayerToAttack (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqFindPlayerToAttack Read(global::com.torvinex.wolf.commands.ReqFindPlayerToAttack instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFindPlayerToAttack();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleStage is always set for messages from the writer above, since field 1
                    // is never omitted.
                    instance.battleStage = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFindPlayerToAttack();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleZoneId is set only when field 2 was sent.
                    instance.battleZoneId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqFindPlayerToAttack();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        // A body with no fields still yields a ReqFindPlayerToAttack, with both members as the
        // fresh object holds them.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqFindPlayerToAttack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
