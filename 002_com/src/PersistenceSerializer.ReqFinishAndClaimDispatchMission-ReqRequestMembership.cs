/*
 * Encodes and decodes a set of request command objects to and from the protobuf wire format, as
 * one slice of a TypeModel whose overloads are spread over several partial files. Each command
 * type has a Write overload that emits its fields in ascending field-number order and a Read
 * overload that walks field headers until the end of the current message or sub-message, creating
 * the target object only when a field arrives. Nested messages and list elements are passed to the
 * Write and Read overloads for their own types between StartSubItem and EndSubItem, so each length
 * prefix stays paired with its body. Enums are mapped member by member to fixed wire numbers in
 * both directions, and any field a Read does not recognise is stored as extension data, which the
 * matching Write appends after the known fields so it survives a round trip.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a ReqFinishAndClaimDispatchMission: fields 1 to 6 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission obj, ProtoWriter writer)
    {
        // The exact-type comparison rejects any subclass instance, because this overload only
        // knows the fields declared on this type; a derived object goes to ThrowUnexpectedSubtype
        // instead of being written with part of its data missing.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission), obj.GetType());
        // slotId is skipped only when it is null; an empty string is still sent as field 1 with a
        // zero length prefix, which is a different rule from the one missionId uses just below.
        string v1 = obj.slotId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.missionId;
        // missionId is left out both when null and when empty, so the receiver sees no field 2 in
        // either case and cannot tell them apart; it keeps whatever missionId its own object
        // started with.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        long v3 = obj.missionStartTimeBefore;
        // Both times are written on every call, zero included. The header for field 3 as a varint
        // is (3 << 3) | 0 = 24, a single byte, followed by the value; a negative long is
        // sign-extended and takes ten varint bytes.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        // Field 4 follows field 3 directly, with header (4 << 3) | 0 = 32; keeping the writes in
        // ascending field order is what lets a strict reader see the fields in the order the
        // schema declares.
        long v4 = obj.nextAvailableTimeAfter;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v4, writer);
        global::com.torvinex.wolf.config.ResourceTO v5 = obj.spent;
        // spent is a nested message. The header uses the length-delimited wire type, StartSubItem
        // opens a frame whose length is not yet known, the ResourceTO overload writes the body,
        // and EndSubItem fills in the length. These three calls must stay in this order and share
        // the same token, or the length prefix will not match the body.
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        List<global::com.torvinex.wolf.config.BaseRewardTO> v6 = obj.rewards;
        if (v6 != null)
        {
            // Each reward is written as its own field 6 entry rather than as one packed block, so
            // two rewards produce two headers of (6 << 3) | 2 = 50, each with its own length. A
            // null list writes nothing, and an empty list writes nothing as well, so a reader
            // cannot distinguish the two.
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item6, writer);
                Write(item6, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // Extension data that an earlier Read stored on this object is written after all known
        // fields, so fields this model does not recognise are passed on unchanged rather than
        // dropped.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqFinishAndClaimDispatchMission (fields 1 to 6) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission Read(global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the stream or of
        // the enclosing sub-message, which ends the loop; a message with no fields runs the loop
        // zero times and goes straight to the final null check.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created on the first field that needs it rather than up front,
                    // so a caller that passes an existing instance has the incoming values merged
                    // into it in place. NoteObject registers a newly made object with the reader
                    // so that reference tracking can find it if it is met again.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each scalar case overwrites the member, so if field 1 appears twice the last
                    // value wins. The continue jumps back to the header loop and skips the
                    // extension-data step after the switch.
                    instance.slotId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.missionId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.missionStartTimeBefore = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.nextAvailableTimeAfter = source.ReadInt64();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 5 is merged into the current spent object when there is one, because
                    // that object is handed to the ResourceTO overload. StartSubItem limits the
                    // nested read to the sub-message's length, and EndSubItem checks that the
                    // length was used up exactly before control returns to this level.
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v5 = Read(instance.spent, source);
                    ProtoReader.EndSubItem(token5, source);
                    // The member is replaced only by a non-null result, so reading never clears an
                    // existing spent object.
                    if (v5 != null)
                    {
                        instance.spent = v5;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The rewards list is used without a null check, so the object must already
                    // hold a list by the time field 6 arrives. Items are appended, so reading into
                    // an instance that already has rewards adds to them rather than replacing
                    // them.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list6 = instance.rewards;
                    // The field number is saved so the inner loop can keep taking consecutive
                    // entries with that number. TryReadFieldHeader consumes the next header only
                    // when it matches: three field 6 entries in a row are read in one pass, while
                    // a following field 7 header is left for the outer loop to handle.
                    int field6 = source.FieldNumber;
                    do
                    {
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        // Every element starts from null, so the BaseRewardTO overload builds a
                        // fresh object for each entry instead of merging into the previous one.
                        global::com.torvinex.wolf.config.BaseRewardTO item6 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token6, source);
                        list6.Add(item6);
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
            }
            // Any field number without a case falls through to here, for example a field 7 from a
            // newer sender. The object has to exist first because the raw field is stored on it.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData keeps the raw field on the instance, so a later Write emits it
            // again after fields 1 to 6.
            source.AppendExtensionData(instance);
        }
        // Reached when the input held no fields and no instance was passed in; an empty message
        // therefore still produces a new object with its starting member values rather than null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqFinishBuilding: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqFinishBuilding obj, ProtoWriter writer)
    {
        // Only an object of exactly this type passes; the check runs before any bytes are written,
        // so a rejected object leaves nothing partial on the writer.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqFinishBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqFinishBuilding), obj.GetType());
        // buildingId is always written, zero included. With header (1 << 3) | 0 = 8, an id of 300
        // takes one header byte plus two value bytes, because 300 needs nine bits and a varint
        // carries seven per byte.
        int v1 = obj.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.upgradeTargetTemplateId;
        // upgradeTargetTemplateId is dropped when null or empty, so an empty id never reaches the
        // wire and the receiver keeps its own value for it.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        List<global::com.torvinex.wolf.config.BaseRewardTO> v3 = obj.rewards;
        if (v3 != null)
        {
            // Rewards go out in list order as separate field 3 entries with header (3 << 3) | 2 =
            // 26, and the reader appends them in the order it meets them, so list order survives a
            // round trip.
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Written last, after field 3, so unrecognised fields kept from an earlier read trail the
        // known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqFinishBuilding (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqFinishBuilding Read(global::com.torvinex.wolf.commands.ReqFinishBuilding instance, ProtoReader source)
    {
        int num;
        // The loop ends when ReadFieldHeader returns zero, which marks the end of this message's
        // bytes whether it is the top-level message or a sub-message framed by the caller.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // buildingId is set from the wire even when the value is zero, since the
                    // writer always sends field 1; an absent field 1 leaves the member as the
                    // object already had it.
                    instance.buildingId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradeTargetTemplateId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken from the object without a null check, so the type must
                    // supply one; entries are appended, which means merging into a populated
                    // instance keeps its earlier rewards ahead of the new ones.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list3 = instance.rewards;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // Passing a null target makes the BaseRewardTO overload create one object
                        // per entry; the token pair around the call keeps the nested read inside
                        // that entry's length.
                        global::com.torvinex.wolf.config.BaseRewardTO item3 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            // Unmatched field numbers land here instead of being skipped, so they are kept on the
            // object rather than lost.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqFinishBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Guarantees a non-null result even for an empty message with no instance passed in.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqFinishBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqFinishTroopStage: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqFinishTroopStage obj, ProtoWriter writer)
    {
        // A subclass instance is refused up front, since only the three declared fields would be
        // written for it.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqFinishTroopStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqFinishTroopStage), obj.GetType());
        // Both troop ids are skipped only when null, so an empty string is sent as a zero-length
        // field and comes back as an empty string rather than as the receiver's starting value.
        string v1 = obj.troopIdBefore;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Field 2 has the same null-only rule as field 1, so the two ids are always either both
        // present or independently absent according to nullness alone.
        string v2 = obj.troopIdAfter;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Each reward is framed as its own length-delimited field 3; the nested BaseRewardTO Write
        // runs between StartSubItem and EndSubItem so its length is patched in after its body is
        // known.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v3 = obj.rewards;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Appending extension data last keeps fields 1 to 3 in ascending order ahead of any
        // unknown ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqFinishTroopStage (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqFinishTroopStage Read(global::com.torvinex.wolf.commands.ReqFinishTroopStage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // troopIdBefore and troopIdAfter are both strings on fields 1 and 2, so the
                    // case numbers here must match the writer exactly; a swap would exchange the
                    // two ids with no error, since both read the same way.
                    instance.troopIdBefore = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdAfter = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFinishTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Rewards are appended to the object's existing list, which must not be null;
                    // consecutive field 3 entries are gathered by the do-while, and later
                    // non-consecutive ones come back through this case and are appended as well.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list3 = instance.rewards;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item3 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqFinishTroopStage();
                ProtoReader.NoteObject(instance, source);
            }
            // Storing unmatched fields here is what lets the Write above reproduce them, so
            // removing this step would drop any field this model does not declare.
            source.AppendExtensionData(instance);
        }
        // An input with no fields still yields a fresh object, so callers never receive null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqFinishTroopStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqFreeTopup: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqFreeTopup obj, ProtoWriter writer)
    {
        // Rejects subclasses before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqFreeTopup)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqFreeTopup), obj.GetType());
        global::com.torvinex.wolf.config.ResourceType v1 = obj.resource;
        // resource is always sent, NA included, and the header is written before the switch, so
        // every branch must write exactly one value or throw; otherwise the header would be left
        // without a value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Members are mapped to wire numbers one by one instead of being cast, so the wire numbers
        // stay fixed even if the enum's own numbering changes. For example Gold goes out as 5 and
        // Spark as 13, while no member is sent as 9.
        switch (v1)
        {
            case global::com.torvinex.wolf.config.ResourceType.NA:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Platinum:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Premium:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Stones:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Honour:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Gold:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Onyx:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.ContestPoints:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Morale:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.PlayerXp:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Custom:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Alloy:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::com.torvinex.wolf.config.ResourceType.Spark:
                ProtoWriter.WriteInt32(13, writer);
                break;
            // A value that names no member, such as an integer cast to the enum, throws here
            // rather than being written as a number the reader would reject.
            default:
                ProtoWriter.ThrowEnumException(writer, v1);
                break;
        }
        // amount is always written; a negative amount becomes a ten-byte varint because negative
        // int32 values are sign-extended to 64 bits on the wire, while a value of 100 takes one
        // byte.
        int v2 = obj.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqFreeTopup (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqFreeTopup Read(global::com.torvinex.wolf.commands.ReqFreeTopup instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFreeTopup();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw number is read first and then mapped back through the same table the
                    // writer uses, so 10 yields PlayerXp and 13 yields Spark.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.NA;
                            break;
                        case 1:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Platinum;
                            break;
                        case 2:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Premium;
                            break;
                        case 3:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Stones;
                            break;
                        case 4:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Honour;
                            break;
                        case 5:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Gold;
                            break;
                        case 6:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Onyx;
                            break;
                        case 7:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.ContestPoints;
                            break;
                        case 8:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Morale;
                            break;
                        case 10:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.PlayerXp;
                            break;
                        case 11:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Custom;
                            break;
                        case 12:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Alloy;
                            break;
                        case 13:
                            instance.resource = global::com.torvinex.wolf.config.ResourceType.Spark;
                            break;
                        // A number with no member, such as 9 or 14, goes to ThrowEnumException, so
                        // an unknown resource is never stored in the object as an undeclared enum
                        // value.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqFreeTopup();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 is a plain int32, so a ten-byte negative varint from the writer
                    // comes back as the same negative amount.
                    instance.amount = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqFreeTopup();
                ProtoReader.NoteObject(instance, source);
            }
            // Only reached for a field number other than 1 or 2; the raw field is kept on the
            // object for a later Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqFreeTopup();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetAllianceContestHistory: no fields of its own in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory obj, ProtoWriter writer)
    {
        // With no declared fields, the output consists only of whatever extension data the object
        // carries; an object built from an empty message writes zero bytes.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory), obj.GetType());
        // This is the only write step, so an instance that was read from a message containing
        // unknown fields sends them back unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetAllianceContestHistory (no fields of its own) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory Read(global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory instance, ProtoReader source)
    {
        int num;
        // With no field cases at all, every header that arrives goes straight to extension data,
        // so fields added by another sender are kept rather than lost.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is made on the first field so the stored data has somewhere to go; with
            // no fields it is made after the loop instead.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message, the usual case for this type, ends here and returns a fresh object.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetAllianceMembers: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetAllianceMembers obj, ProtoWriter writer)
    {
        // Rejects subclasses so only this type's layout is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetAllianceMembers)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetAllianceMembers), obj.GetType());
        string v1 = obj.allianceId;
        // allianceId is skipped only when null; an empty id is still written as field 1 with
        // header (1 << 3) | 2 = 10 and a zero length byte.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetAllianceMembers (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetAllianceMembers Read(global::com.torvinex.wolf.commands.ReqGetAllianceMembers instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqGetAllianceMembers();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The string replaces any existing allianceId; if field 1 repeats, the last
                    // one wins.
                    instance.allianceId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetAllianceMembers();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 are kept as extension data on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetAllianceMembers();
            ProtoReader.NoteObject(instance, source);
        }
        // Returns a non-null object even when nothing was read.
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetAllianceProjects: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetAllianceProjects obj, ProtoWriter writer)
    {
        // Only the exact type is accepted before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetAllianceProjects)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetAllianceProjects), obj.GetType());
        // allianceId is dropped only when null, while projectTemplateId below is dropped when null
        // or empty, so an empty allianceId reaches the receiver but an empty projectTemplateId
        // does not.
        string v1 = obj.allianceId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.projectTemplateId;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        bool v3 = obj.leaderboard;
        // leaderboard is written only when true, as header (3 << 3) | 0 = 24 followed by the byte
        // 1, so false costs nothing on the wire and the receiver keeps its own value for it.
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetAllianceProjects (fields 1 to 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetAllianceProjects Read(global::com.torvinex.wolf.commands.ReqGetAllianceProjects instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqGetAllianceProjects();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.allianceId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqGetAllianceProjects();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.projectTemplateId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqGetAllianceProjects();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean converts the varint to a bool; since this writer only ever sends
                    // true for field 3, a false value here can only come from another sender.
                    instance.leaderboard = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetAllianceProjects();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 to 3 is kept for a later Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetAllianceProjects();
            ProtoReader.NoteObject(instance, source);
        }
        // The object is returned even when no fields arrived.
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetAllianceRecommendations: no fields of its own in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations obj, ProtoWriter writer)
    {
        // Rejects subclasses; with no declared fields the type check is the only validation
        // performed.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations), obj.GetType());
        // The whole output is the stored extension data, which is empty for an object that never
        // passed through Read with unknown fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetAllianceRecommendations (no fields of its own) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations Read(global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations instance, ProtoReader source)
    {
        int num;
        // Every header takes the same path because there are no declared fields to match, so the
        // loop only collects extension data until ReadFieldHeader returns zero.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations();
                ProtoReader.NoteObject(instance, source);
            }
            // Keeping these fields is what lets a received message be forwarded unchanged by the
            // Write above.
            source.AppendExtensionData(instance);
        }
        // For the common empty message this creates the result object, registered with the reader
        // like the objects made inside the loop.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetChat: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetChat obj, ProtoWriter writer)
    {
        // Only an exact instance of the type passes the check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetChat)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetChat), obj.GetType());
        // No fields of its own are written, so a message built in code rather than read has an
        // empty body.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetChat (no fields of its own) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetChat Read(global::com.torvinex.wolf.commands.ReqGetChat instance, ProtoReader source)
    {
        int num;
        // All incoming fields are unrecognised for this type and are stored as extension data in
        // the order they arrive.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetChat();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty input, which is what the Write above produces for a fresh object, returns a
        // newly created object here.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetChat();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetCMS: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetCMS obj, ProtoWriter writer)
    {
        // Subclasses are rejected before the extension data is copied out.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetCMS)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetCMS), obj.GetType());
        // Only extension data is emitted; an object without any emits zero bytes.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetCMS (no fields of its own) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetCMS Read(global::com.torvinex.wolf.commands.ReqGetCMS instance, ProtoReader source)
    {
        int num;
        // The loop consumes every field as extension data and stops at the end of the message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetCMS();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Creates the result when the message was empty and no instance was supplied.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetCMS();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqGetWarProgress: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqGetWarProgress obj, ProtoWriter writer)
    {
        // Exact-type check, as in the other Write overloads.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqGetWarProgress)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqGetWarProgress), obj.GetType());
        // The written form is nothing but previously stored unknown fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqGetWarProgress (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqGetWarProgress Read(global::com.torvinex.wolf.commands.ReqGetWarProgress instance, ProtoReader source)
    {
        int num;
        // Each field that arrives is kept as extension data, since the type declares none.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqGetWarProgress();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // The returned value is never null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqGetWarProgress();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqHarvestResource: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqHarvestResource obj, ProtoWriter writer)
    {
        // Subclass instances are refused before any field is emitted.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqHarvestResource)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqHarvestResource), obj.GetType());
        // buildingId is always written, header 8 then the varint value, so a zero id is still
        // sent.
        int v1 = obj.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        global::com.torvinex.wolf.config.ResourceTO v2 = obj.harvested;
        // harvested is a nested ResourceTO written as a length-delimited field 2, with header (2
        // << 3) | 2 = 18, between the two varint fields so the output keeps ascending field order.
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // harvestTime is always written as field 3 with header 24; a value of zero still costs two
        // bytes.
        long v3 = obj.harvestTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqHarvestResource (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqHarvestResource Read(global::com.torvinex.wolf.commands.ReqHarvestResource instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqHarvestResource();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1 always arrives from the writer above, so buildingId is set on every
                    // round trip.
                    instance.buildingId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqHarvestResource();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // harvested is merged into the existing object when one is present; the token
                    // pair keeps the nested read within the sub-message's declared length.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v2 = Read(instance.harvested, source);
                    ProtoReader.EndSubItem(token2, source);
                    // Only a non-null result replaces the member, so an existing harvested object
                    // is not cleared.
                    if (v2 != null)
                    {
                        instance.harvested = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqHarvestResource();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The int64 time overwrites any previous value.
                    instance.harvestTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqHarvestResource();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are kept for later writing.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqHarvestResource();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqHarvestStones: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqHarvestStones obj, ProtoWriter writer)
    {
        // Exact-type check before writing.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqHarvestStones)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqHarvestStones), obj.GetType());
        // harvested here is a plain int count, unlike the ResourceTO member of the same name on
        // ReqHarvestResource, so it goes out as a varint with header (1 << 3) | 0 = 8, and zero is
        // still written.
        int v1 = obj.harvested;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        // harvestTime uses header (2 << 3) | 0 = 16 and is always written.
        long v2 = obj.harvestTime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqHarvestStones (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqHarvestStones Read(global::com.torvinex.wolf.commands.ReqHarvestStones instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqHarvestStones();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites the earlier count.
                    instance.harvested = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqHarvestStones();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 2 overwrites the earlier time.
                    instance.harvestTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqHarvestStones();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 become extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqHarvestStones();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqKickMember: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqKickMember obj, ProtoWriter writer)
    {
        // Only the exact type is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqKickMember)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqKickMember), obj.GetType());
        // clide is skipped only when null, so an empty string is still sent as field 1.
        string v1 = obj.clide;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.comment;
        // comment is dropped when null or empty, so a blank comment never reaches the wire.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Unknown fields stored on the object follow the two known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqPayForBattle (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPayForBattle Read(global::com.torvinex.wolf.commands.ReqPayForBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // spendResource must already be a list on the object because it is used
                    // without a null check; each ResourceTO entry is appended, so a merge into a
                    // populated instance keeps the old entries first.
                    List<global::com.torvinex.wolf.config.ResourceTO> list1 = instance.spendResource;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each list entry is read into a new ResourceTO, since the target passed
                        // in is null.
                        global::com.torvinex.wolf.config.ResourceTO item1 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleId is a string on field 2; a repeated field 2 keeps only the last
                    // value.
                    instance.battleId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // stoneHarvestTime is read as a 64-bit varint, so a ten-byte negative value
                    // comes back as the same negative number.
                    instance.stoneHarvestTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The wire number is mapped back to a member one by one; for example 3 yields
                    // BTWar and 1 yields BTPvP.
                    int raw4 = source.ReadInt32();
                    switch (raw4)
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
                        // A number outside 0 to 5 throws rather than storing an undeclared
                        // BattleType value.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), raw4);
                            break;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // campaignBattleInfo is merged into the object's existing value if it has one,
                    // with the token pair bounding the nested read.
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.CampaignBattleInfoTO v5 = Read(instance.campaignBattleInfo, source);
                    ProtoReader.EndSubItem(token5, source);
                    // A null result leaves the current campaignBattleInfo in place.
                    if (v5 != null)
                    {
                        instance.campaignBattleInfo = v5;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are kept on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPayForBattle();
            ProtoReader.NoteObject(instance, source);
        }
        // Never null, even for an empty message.
        return instance;
    }

    /// <summary>
    /// Writes a ReqPayToSkipBuilding: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPayToSkipBuilding obj, ProtoWriter writer)
    {
        // Exact-type check before writing.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPayToSkipBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPayToSkipBuilding), obj.GetType());
        // buildingId is always written as field 1, zero included.
        int v1 = obj.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.upgradeTargetTemplateId;
        // upgradeTargetTemplateId is dropped when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO v3 = obj.spent;
        // spent is written as a nested field 3 with header (3 << 3) | 2 = 26, framed by
        // StartSubItem and EndSubItem so its length is filled in after its body.
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        // timeRemaining is always written as field 4 with header 32, so a zero remaining time is
        // still sent.
        long v4 = obj.timeRemaining;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v4, writer);
        List<global::com.torvinex.wolf.config.BaseRewardTO> v5 = obj.rewards;
        if (v5 != null)
        {
            // Each reward is a separate field 5 with header (5 << 3) | 2 = 42; a null list sends
            // nothing.
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item5, writer);
                Write(item5, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        // Extension data trails fields 1 to 5.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqPayToSkipBuilding (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPayToSkipBuilding Read(global::com.torvinex.wolf.commands.ReqPayToSkipBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // buildingId is overwritten by each field 1 that arrives.
                    instance.buildingId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradeTargetTemplateId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // spent is merged into the existing ResourceTO if present.
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v3 = Read(instance.spent, source);
                    ProtoReader.EndSubItem(token3, source);
                    // A null result does not clear spent.
                    if (v3 != null)
                    {
                        instance.spent = v3;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // timeRemaining is read as int64 and overwrites any earlier value.
                    instance.timeRemaining = source.ReadInt64();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The rewards list must already exist; consecutive field 5 entries are
                    // appended in one inner pass.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list5 = instance.rewards;
                    int field5 = source.FieldNumber;
                    do
                    {
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        // Each entry gets a new BaseRewardTO because the target passed in is null.
                        global::com.torvinex.wolf.config.BaseRewardTO item5 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token5, source);
                        list5.Add(item5);
                    }
                    while (source.TryReadFieldHeader(field5));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored for a later Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPayToSkipBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPayToSkipContest: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPayToSkipContest obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPayToSkipContest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPayToSkipContest), obj.GetType());
        // contestId is skipped only when null; an empty id is still written.
        string v1 = obj.contestId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO v2 = obj.spent;
        // spent is written as nested field 2 with header 18.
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
    /// Reads a ReqPayToSkipContest (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPayToSkipContest Read(global::com.torvinex.wolf.commands.ReqPayToSkipContest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipContest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // contestId is replaced by each field 1 read.
                    instance.contestId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipContest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // spent is merged into the current value, bounded by the sub-item tokens.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v2 = Read(instance.spent, source);
                    ProtoReader.EndSubItem(token2, source);
                    // The member is assigned only when the nested read returns an object.
                    if (v2 != null)
                    {
                        instance.spent = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPayToSkipContest();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPayToSkipContest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPayToSkipMissionSlotCoolDown: fields 1 to 4 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown), obj.GetType());
        // slotId is skipped only when null.
        string v1 = obj.slotId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // nextAvailableTimeBefore is always written as field 2 with header 16, zero included.
        long v2 = obj.nextAvailableTimeBefore;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v2, writer);
        // skipAtTime is always written as field 3 with header 24.
        long v3 = obj.skipAtTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        global::com.torvinex.wolf.config.ResourceTO v4 = obj.spent;
        // spent is the last known field, a nested ResourceTO on field 4 with header (4 << 3) | 2 =
        // 34.
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(v4, writer);
            Write(v4, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqPayToSkipMissionSlotCoolDown (fields 1 to 4) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown Read(global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.slotId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Both time fields are read as int64 and overwrite earlier values.
                    instance.nextAvailableTimeBefore = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.skipAtTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // spent is merged into any existing ResourceTO on the object.
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v4 = Read(instance.spent, source);
                    ProtoReader.EndSubItem(token4, source);
                    // Only a non-null result replaces spent.
                    if (v4 != null)
                    {
                        instance.spent = v4;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPayToSkipProjectDonation: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation), obj.GetType());
        // projectTemplateId is skipped only when null here, while ReqGetAllianceProjects also
        // drops an empty one, so an empty id is sent by this message but not by that one.
        string v1 = obj.projectTemplateId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO v2 = obj.spent;
        // spent is written as nested field 2.
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // secsToFinish is an int32 always written as field 3 with header 24; 3600 seconds takes
        // two varint bytes.
        int v3 = obj.secsToFinish;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqPayToSkipProjectDonation (fields 1 to 3) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation Read(global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // projectTemplateId is replaced by each field 1.
                    instance.projectTemplateId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // spent is merged into the object's current ResourceTO.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v2 = Read(instance.spent, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.spent = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // secsToFinish is read as int32 and overwrites any previous value.
                    instance.secsToFinish = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPayToSkipTroopStage: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage), obj.GetType());
        // Both troop ids are skipped only when null, as in ReqFinishTroopStage, so empty strings
        // are sent.
        string v1 = obj.troopIdBefore;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.troopIdAfter;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Rewards are written one field 3 entry per item.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v3 = obj.rewards;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item3 in v3)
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
    /// Reads a ReqPayToSkipTroopStage (fields 1 to 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage Read(global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1 fills troopIdBefore and field 2 troopIdAfter; the numbers must match
                    // the writer since both are strings.
                    instance.troopIdBefore = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdAfter = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The rewards list must exist; entries are appended.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list3 = instance.rewards;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item3 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPlayerLevelUp: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPlayerLevelUp obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPlayerLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPlayerLevelUp), obj.GetType());
        // levelBefore and levelAfter are both always written, headers 8 and 16, so a level of zero
        // is still sent.
        int v1 = obj.levelBefore;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        int v2 = obj.levelAfter;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        // Rewards follow as separate field 3 entries.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v3 = obj.rewards;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item3 in v3)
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
    /// Reads a ReqPlayerLevelUp (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPlayerLevelUp Read(global::com.torvinex.wolf.commands.ReqPlayerLevelUp instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPlayerLevelUp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // levelBefore is overwritten by each field 1.
                    instance.levelBefore = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPlayerLevelUp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // levelAfter is overwritten by each field 2.
                    instance.levelAfter = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqPlayerLevelUp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The rewards list must already exist; entries are appended in wire order.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list3 = instance.rewards;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item3 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPlayerLevelUp();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPlayerLevelUp();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqPoll: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqPoll obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqPoll)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqPoll), obj.GetType());
        // The body is only extension data; a fresh object writes nothing.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqPoll (no fields of its own) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqPoll Read(global::com.torvinex.wolf.commands.ReqPoll instance, ProtoReader source)
    {
        int num;
        // Every field becomes extension data since the type declares none.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqPoll();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message gives a new object.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqPoll();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqReconcileAttacks: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqReconcileAttacks obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqReconcileAttacks)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqReconcileAttacks), obj.GetType());
        List<string> v1 = obj.battleIds;
        if (v1 != null)
        {
            // Each id is written as its own field 1 with header (1 << 3) | 2 = 10 and a length
            // prefix, because length-delimited strings cannot be packed; three ids give three
            // headers.
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqReconcileAttacks (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqReconcileAttacks Read(global::com.torvinex.wolf.commands.ReqReconcileAttacks instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqReconcileAttacks();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleIds must already be a list on the object; strings are appended, so
                    // merging keeps earlier ids.
                    List<string> list1 = instance.battleIds;
                    int field1 = source.FieldNumber;
                    do
                    {
                        // Each string is read straight from its own length-delimited field, so no
                        // sub-item tokens are needed here, unlike the message lists.
                        list1.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqReconcileAttacks();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqReconcileAttacks();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqReconcileEliteStage: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqReconcileEliteStage obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqReconcileEliteStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqReconcileEliteStage), obj.GetType());
        // contestId and stageId are each skipped only when null, so empty strings are still sent.
        string v1 = obj.contestId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.stageId;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqReconcileEliteStage (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqReconcileEliteStage Read(global::com.torvinex.wolf.commands.ReqReconcileEliteStage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqReconcileEliteStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // contestId is replaced by each field 1.
                    instance.contestId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqReconcileEliteStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // stageId is replaced by each field 2.
                    instance.stageId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqReconcileEliteStage();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqReconcileEliteStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqRecordOngoingBattleInput: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput), obj.GetType());
        // battleId is skipped only when null.
        string v1 = obj.battleId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.BattleType v2 = obj.battleType;
        // battleType is left out when it is BTUnknown, and the header is written only inside this
        // branch, so for example BTWar produces header 16 followed by the value 3.
        if (v2 != global::com.torvinex.wolf.config.BattleType.BTUnknown)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            switch (v2)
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
                // An undeclared BattleType value throws instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(writer, v2);
                    break;
            }
        }
        List<global::com.torvinex.wolf.model.PlayerInputTO> v3 = obj.inputs;
        // Each PlayerInputTO is a separate field 3 framed by its own sub-item tokens.
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.model.PlayerInputTO item3 in v3)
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
    /// Reads a ReqRecordOngoingBattleInput (fields 1 to 3) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput Read(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleId is replaced by each field 1.
                    instance.battleId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw number is mapped back through the same table as the writer; 2 gives
                    // BTCampaign.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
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
                        // A number outside 0 to 5 throws.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // inputs must already be a list; consecutive field 3 entries are appended in
                    // one inner pass.
                    List<global::com.torvinex.wolf.model.PlayerInputTO> list3 = instance.inputs;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // Each entry is read into a new PlayerInputTO because the target passed is
                        // null.
                        global::com.torvinex.wolf.model.PlayerInputTO item3 = Read((global::com.torvinex.wolf.model.PlayerInputTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqRecordOngoingBattleStart: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart), obj.GetType());
        // battleId is skipped only when null.
        string v1 = obj.battleId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.BattleType v2 = obj.battleType;
        // battleType is omitted when BTUnknown, as in ReqRecordOngoingBattleInput, so a receiver
        // keeps its own starting value for that case.
        if (v2 != global::com.torvinex.wolf.config.BattleType.BTUnknown)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            switch (v2)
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
                // An undeclared value throws.
                default:
                    ProtoWriter.ThrowEnumException(writer, v2);
                    break;
            }
        }
        global::com.torvinex.wolf.model.BattleReplayTO v3 = obj.battleReplay;
        // battleReplay is written as nested field 3 with header 26.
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
    /// Reads a ReqRecordOngoingBattleStart (fields 1 to 3) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart Read(global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleId is replaced by each field 1.
                    instance.battleId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The wire number is mapped back member by member; 5 gives BTUnused5.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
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
                        // A number outside 0 to 5 throws.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // battleReplay is merged into the existing object if any.
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.BattleReplayTO v3 = Read(instance.battleReplay, source);
                    ProtoReader.EndSubItem(token3, source);
                    // Only a non-null result replaces battleReplay.
                    if (v3 != null)
                    {
                        instance.battleReplay = v3;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqRedeemPromoCode: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqRedeemPromoCode obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqRedeemPromoCode)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqRedeemPromoCode), obj.GetType());
        // code is skipped only when null, so an empty code is still sent.
        string v1 = obj.code;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqRedeemPromoCode (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRedeemPromoCode Read(global::com.torvinex.wolf.commands.ReqRedeemPromoCode instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRedeemPromoCode();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // code is replaced by each field 1 read.
                    instance.code = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqRedeemPromoCode();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqRedeemPromoCode();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqRegisterDevice: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqRegisterDevice obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqRegisterDevice)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqRegisterDevice), obj.GetType());
        // deviceToken and deviceType are each skipped only when null.
        string v1 = obj.deviceToken;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.deviceType;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqRegisterDevice (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRegisterDevice Read(global::com.torvinex.wolf.commands.ReqRegisterDevice instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRegisterDevice();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // deviceToken is set from field 1 and deviceType from field 2; both are
                    // strings, so the numbers must match the writer.
                    instance.deviceToken = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRegisterDevice();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.deviceType = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqRegisterDevice();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqRegisterDevice();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqReplay: fields 1 to 3 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqReplay obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqReplay)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqReplay), obj.GetType());
        // replayId and attackClide are each skipped only when null.
        string v1 = obj.replayId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.attackClide;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        global::com.torvinex.wolf.config.BattleType v3 = obj.battleType;
        // Unlike the battle-start and battle-input messages, this one omits battleType when it is
        // BTPvP rather than BTUnknown, so BTUnknown is written explicitly as header 24 followed by
        // 0. A receiver that gets no field 3 keeps its own object's value, so BTPvP comes back
        // only if the object starts with it.
        if (v3 != global::com.torvinex.wolf.config.BattleType.BTPvP)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            switch (v3)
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
                // An undeclared BattleType value throws.
                default:
                    ProtoWriter.ThrowEnumException(writer, v3);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqRepType from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRepType Read(global::com.torvinex.wolf.commands.ReqRepType value, ProtoReader source)
    {
        // Unlike the message readers, this reads only the varint value; value is the current enum
        // value and is used only as the return after the throw call.
        int num = source.ReadInt32();
        // Wire numbers are sparse: 208 arrives as the two bytes 0xD0 0x01 and maps to
        // FinishAndClaimDispatchMission, while numbers such as 6, 8, 12 and 13, or anything from
        // 110 to 199, match no case.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.commands.ReqRepType.UnknownReqRepType;
            case 1:
                return global::com.torvinex.wolf.commands.ReqRepType.Batch;
            case 2:
                return global::com.torvinex.wolf.commands.ReqRepType.Sync;
            case 3:
                return global::com.torvinex.wolf.commands.ReqRepType.FindPlayerToAttack;
            case 4:
                return global::com.torvinex.wolf.commands.ReqRepType.GetCMS;
            case 5:
                return global::com.torvinex.wolf.commands.ReqRepType.EditVillage;
            case 7:
                return global::com.torvinex.wolf.commands.ReqRepType.SaveBattle;
            case 9:
                return global::com.torvinex.wolf.commands.ReqRepType.BuyBuilding;
            case 10:
                return global::com.torvinex.wolf.commands.ReqRepType.UpgradeBuilding;
            case 11:
                return global::com.torvinex.wolf.commands.ReqRepType.FinishBuilding;
            case 14:
                return global::com.torvinex.wolf.commands.ReqRepType.PayToSkipBuilding;
            case 15:
                return global::com.torvinex.wolf.commands.ReqRepType.BuyResource;
            case 16:
                return global::com.torvinex.wolf.commands.ReqRepType.HarvestResource;
            case 17:
                return global::com.torvinex.wolf.commands.ReqRepType.SendChat;
            case 18:
                return global::com.torvinex.wolf.commands.ReqRepType.GetChat;
            case 19:
                return global::com.torvinex.wolf.commands.ReqRepType.Poll;
            case 22:
                return global::com.torvinex.wolf.commands.ReqRepType.HarvestStones;
            case 24:
                return global::com.torvinex.wolf.commands.ReqRepType.ReconcileAttacks;
            case 26:
                return global::com.torvinex.wolf.commands.ReqRepType.ClaimReward;
            case 27:
                return global::com.torvinex.wolf.commands.ReqRepType.CreateAlliance;
            case 29:
                return global::com.torvinex.wolf.commands.ReqRepType.LeaveAlliance;
            case 30:
                return global::com.torvinex.wolf.commands.ReqRepType.GetAllianceMembers;
            case 31:
                return global::com.torvinex.wolf.commands.ReqRepType.FindAlliance;
            case 33:
                return global::com.torvinex.wolf.commands.ReqRepType.ChangeRole;
            case 34:
                return global::com.torvinex.wolf.commands.ReqRepType.KickMember;
            case 36:
                return global::com.torvinex.wolf.commands.ReqRepType.ContributeToAllianceProject;
            case 37:
                return global::com.torvinex.wolf.commands.ReqRepType.GetAllianceProjects;
            case 38:
                return global::com.torvinex.wolf.commands.ReqRepType.StartContest;
            case 39:
                return global::com.torvinex.wolf.commands.ReqRepType.NudgeContest;
            case 40:
                return global::com.torvinex.wolf.commands.ReqRepType.GetWarProgress;
            case 41:
                return global::com.torvinex.wolf.commands.ReqRepType.AttackContestNode;
            case 44:
                return global::com.torvinex.wolf.commands.ReqRepType.ClaimChest;
            case 45:
                return global::com.torvinex.wolf.commands.ReqRepType.LeaderboardDashboard;
            case 46:
                return global::com.torvinex.wolf.commands.ReqRepType.Replay;
            case 47:
                return global::com.torvinex.wolf.commands.ReqRepType.Leaderboard;
            case 48:
                return global::com.torvinex.wolf.commands.ReqRepType.SetPersonalFlag;
            case 49:
                return global::com.torvinex.wolf.commands.ReqRepType.SetAllianceFlag;
            case 50:
                return global::com.torvinex.wolf.commands.ReqRepType.VisitPlayer;
            case 51:
                return global::com.torvinex.wolf.commands.ReqRepType.GetAllianceContestHistory;
            case 52:
                return global::com.torvinex.wolf.commands.ReqRepType.NameVillage;
            case 53:
                return global::com.torvinex.wolf.commands.ReqRepType.PayToSkipContest;
            case 55:
                return global::com.torvinex.wolf.commands.ReqRepType.OnlineStatus;
            case 56:
                return global::com.torvinex.wolf.commands.ReqRepType.CompleteQuest;
            case 57:
                return global::com.torvinex.wolf.commands.ReqRepType.RegisterDevice;
            case 58:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdateAllianceSettings;
            case 59:
                return global::com.torvinex.wolf.commands.ReqRepType.RequestMembership;
            case 60:
                return global::com.torvinex.wolf.commands.ReqRepType.ClaimMembership;
            case 61:
                return global::com.torvinex.wolf.commands.ReqRepType.ApproveMembership;
            case 67:
                return global::com.torvinex.wolf.commands.ReqRepType.BuyChest;
            case 68:
                return global::com.torvinex.wolf.commands.ReqRepType.PayForBattle;
            case 69:
                return global::com.torvinex.wolf.commands.ReqRepType.CancelWaitingContest;
            case 70:
                return global::com.torvinex.wolf.commands.ReqRepType.ChargeBuilding;
            case 71:
                return global::com.torvinex.wolf.commands.ReqRepType.SetAllianceName;
            case 72:
                return global::com.torvinex.wolf.commands.ReqRepType.ReconcileEliteStage;
            case 73:
                return global::com.torvinex.wolf.commands.ReqRepType.ChangeBuilding;
            case 75:
                return global::com.torvinex.wolf.commands.ReqRepType.StartPurchase;
            case 76:
                return global::com.torvinex.wolf.commands.ReqRepType.ConsumePurchase;
            case 77:
                return global::com.torvinex.wolf.commands.ReqRepType.FreeTopup;
            case 80:
                return global::com.torvinex.wolf.commands.ReqRepType.StartCampaignBattle;
            case 81:
                return global::com.torvinex.wolf.commands.ReqRepType.SaveCampaignBattle;
            case 82:
                return global::com.torvinex.wolf.commands.ReqRepType.SetInAppPurchaseTimelines;
            case 83:
                return global::com.torvinex.wolf.commands.ReqRepType.StashReward;
            case 84:
                return global::com.torvinex.wolf.commands.ReqRepType.ConsumeInventory;
            case 85:
                return global::com.torvinex.wolf.commands.ReqRepType.PayToSkipProjectDonation;
            case 87:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdateRoosters;
            case 88:
                return global::com.torvinex.wolf.commands.ReqRepType.ReportOffence;
            case 89:
                return global::com.torvinex.wolf.commands.ReqRepType.GetAllianceRecommendations;
            case 90:
                return global::com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleStart;
            case 91:
                return global::com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleInput;
            case 92:
                return global::com.torvinex.wolf.commands.ReqRepType.RequestTroopDonation;
            case 93:
                return global::com.torvinex.wolf.commands.ReqRepType.DonateTroop;
            case 94:
                return global::com.torvinex.wolf.commands.ReqRepType.RedeemPromoCode;
            case 96:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdatePreviousBattleSetup;
            case 97:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdateDisabledNotifications;
            case 98:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdateSwitches;
            case 99:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdatePushNotificationTimes;
            case 100:
                return global::com.torvinex.wolf.commands.ReqRepType.UpdateRateGame;
            case 101:
                return global::com.torvinex.wolf.commands.ReqRepType.StartKingdomLeague;
            case 102:
                return global::com.torvinex.wolf.commands.ReqRepType.StartPersonalTournament;
            case 103:
                return global::com.torvinex.wolf.commands.ReqRepType.StartEliteMode;
            case 104:
                return global::com.torvinex.wolf.commands.ReqRepType.SelectFaction;
            case 105:
                return global::com.torvinex.wolf.commands.ReqRepType.ConfirmFaction;
            case 106:
                return global::com.torvinex.wolf.commands.ReqRepType.UpgradeTroop;
            case 107:
                return global::com.torvinex.wolf.commands.ReqRepType.UpgradeTroopStage;
            case 108:
                return global::com.torvinex.wolf.commands.ReqRepType.FinishTroopStage;
            case 109:
                return global::com.torvinex.wolf.commands.ReqRepType.PayToSkipTroopStage;
            case 200:
                return global::com.torvinex.wolf.commands.ReqRepType.UnlockTroop;
            case 201:
                return global::com.torvinex.wolf.commands.ReqRepType.UnlockWorkshopSlot;
            case 202:
                return global::com.torvinex.wolf.commands.ReqRepType.PlayerLevelUp;
            case 203:
                return global::com.torvinex.wolf.commands.ReqRepType.AssignTroopToBuilding;
            case 204:
                return global::com.torvinex.wolf.commands.ReqRepType.SwitchBuildingVariant;
            case 206:
                return global::com.torvinex.wolf.commands.ReqRepType.PayToSkipMissionSlotCoolDown;
            case 207:
                return global::com.torvinex.wolf.commands.ReqRepType.StartDispatchMission;
            case 208:
                return global::com.torvinex.wolf.commands.ReqRepType.FinishAndClaimDispatchMission;
            case 209:
                return global::com.torvinex.wolf.commands.ReqRepType.ExpireDispatchMission;
            case 210:
                return global::com.torvinex.wolf.commands.ReqRepType.ClearDispatchMission;
            case 211:
                return global::com.torvinex.wolf.commands.ReqRepType.UpgradeTechnique;
        }
        // Any unmatched number reaches ThrowEnumException; value is returned only if that call
        // returns.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.ReqRepType), num);
        return value;
    }

    /// <summary>
    /// Writes a ReqRequestMembership: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqRequestMembership obj, ProtoWriter writer)
    {
        // Exact-type check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqRequestMembership)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqRequestMembership), obj.GetType());
        string v1 = obj.allianceId;
        // allianceId is dropped when null or empty, unlike ReqGetAllianceMembers, which still
        // sends an empty id.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.comment;
        // comment is likewise dropped when null or empty.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqRequestMembership (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRequestMembership Read(global::com.torvinex.wolf.commands.ReqRequestMembership instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRequestMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // allianceId is replaced by each field 1.
                    instance.allianceId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRequestMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // comment is replaced by each field 2.
                    instance.comment = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqRequestMembership();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched fields are stored.
            source.AppendExtensionData(instance);
        }
        // Returns a new object for an empty message.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqRequestMembership();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
