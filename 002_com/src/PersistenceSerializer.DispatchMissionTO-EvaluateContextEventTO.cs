/*
 * Converts configuration objects to and from the protocol buffers wire format through
 * protobuf-net, with one Write and one Read overload per type, all sharing the ProtoWriter or
 * ProtoReader passed down the call chain. Write emits each member as a field header followed by
 * its value. Nested objects are framed by StartSubItem and EndSubItem around the matching Write
 * overload, so those two calls must always pair up. Read loops over field headers until none
 * remain, dispatches each known field number and hands sub-messages to the nested Read overloads.
 * Unknown fields become extension data on the object, and the next Write sends them back out after
 * the known fields.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a DispatchMissionTO: fields 1 to 4, 6 to 10, 12, 15 to 19 and 999 in field order,
    /// then any extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DispatchMissionTO obj, ProtoWriter writer)
    {
        // Only the exact DispatchMissionTO type is accepted. A subclass could carry members this
        // overload never writes, so its runtime type goes to ThrowUnexpectedSubtype before any
        // byte reaches the writer. The same guard opens every Write overload below, each checking
        // against its own type.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DispatchMissionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DispatchMissionTO), obj.GetType());
        // Unlike the other strings of this type, id is written whenever it is non-null. An empty
        // id therefore still produces field 1 with a zero length. The header alone is the single
        // byte 10: field number 1 shifted left by three, plus wire type 2 for length-delimited
        // data.
        string v1 = obj.id;
        if (v1 != null)
        {
            // The header must precede the value. The value call that follows encodes according to
            // the wire type this header set, so swapping the two calls, or giving a different wire
            // type here, changes or breaks the encoding of the value.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // WriteString sends the UTF-8 byte count as a varint and then the bytes themselves.
            // For example, "ab" becomes the length 2 followed by two bytes, so field 1 holding
            // "ab" takes four bytes in all.
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.name;
        // Here null and the empty string both count as absent. A reader sees no field 2 in either
        // case and keeps whatever name its object started with, so an empty name and a null name
        // cannot be told apart after a round trip.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.description;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.showRequirement;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // postMissionCoolDownSeconds is a signed int sent as SignedVariant, which zigzag-maps it
        // before the varint: 0 maps to 0, -1 to 1, 1 to 2 and -3 to 5. Small negative numbers
        // therefore stay one byte long. Read must give the same hint to undo the mapping.
        int v6 = obj.postMissionCoolDownSeconds;
        if (v6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v6, writer);
        }
        // durationSeconds is unsigned and sent as a plain varint with seven value bits per byte.
        // Any value up to 127 takes one byte, and 300 takes two. Zero is skipped as the default.
        uint v7 = obj.durationSeconds;
        if (v7 != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v7, writer);
        }
        // range is left out when it equals Range1, the value this code treats as the default. In
        // that case a reader gets Range1 only through whatever value its new object starts with.
        global::com.torvinex.wolf.config.DispatchMissionSlotRange v8 = obj.range;
        if (v8 != global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range1)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            // Each member maps to an explicit wire number, 1 to 5, rather than a cast, so the wire
            // value does not follow the enum's underlying numbers. Any other value reaches
            // ThrowEnumException with the field 8 header already written to the output.
            switch (v8)
            {
                case global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range1:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range2:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range3:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range4:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range5:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v8);
                    break;
            }
        }
        // Each element of rewards becomes its own field 9 entry, a header plus a length-prefixed
        // sub-message, in list order. An empty list writes nothing, exactly like null, so a reader
        // cannot tell the two apart.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v9 = obj.rewards;
        if (v9 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item9 in v9)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                // StartSubItem opens the length-prefixed frame for this element and returns a
                // token that EndSubItem needs to close the same frame. The nested Write for
                // BaseRewardTO must run between them. Leaving out either call would misframe every
                // field written after it.
                SubItemToken token9 = ProtoWriter.StartSubItem(item9, writer);
                Write(item9, writer);
                ProtoWriter.EndSubItem(token9, writer);
            }
        }
        uint v10 = obj.expiryDurationSeconds;
        if (v10 != 0U)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v10, writer);
        }
        uint v12 = obj.surfacingWeight;
        if (v12 != 0U)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v12, writer);
        }
        // A bool is written only when it is true, as the varint 1. False is the default and never
        // appears on the wire.
        bool v15 = obj.special;
        if (v15)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v15, writer);
        }
        // troopRequirements follows the same pattern as rewards: one field 16 header and one
        // framed TroopQuantitySelectorTO sub-message per element, with nothing written for null or
        // empty.
        List<global::com.torvinex.wolf.config.TroopQuantitySelectorTO> v16 = obj.troopRequirements;
        if (v16 != null)
        {
            foreach (global::com.torvinex.wolf.config.TroopQuantitySelectorTO item16 in v16)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                SubItemToken token16 = ProtoWriter.StartSubItem(item16, writer);
                Write(item16, writer);
                ProtoWriter.EndSubItem(token16, writer);
            }
        }
        // xpRewardPerTroop, like the other unsigned counters of this type, goes out as a plain
        // varint and is skipped when it is zero.
        uint v17 = obj.xpRewardPerTroop;
        if (v17 != 0U)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v17, writer);
        }
        // image and archetypeId, fields 18 and 19, follow the null-or-empty rule of the other
        // strings except id.
        string v18 = obj.image;
        if (v18 != null && v18 != "")
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(v18, writer);
        }
        string v19 = obj.archetypeId;
        if (v19 != null && v19 != "")
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(v19, writer);
        }
        // Field 999 carries the key and value extensions as repeated StringKeyStringValuePairTO
        // sub-messages. Its header is 999 shifted left by three plus 2, which is 7994, a two-byte
        // varint, so each entry spends two bytes on its header.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v999 = obj.extensions;
        if (v999 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item999 in v999)
            {
                ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                SubItemToken token999 = ProtoWriter.StartSubItem(item999, writer);
                Write(item999, writer);
                ProtoWriter.EndSubItem(token999, writer);
            }
        }
        // Known fields are always written first. AppendExtensionData then copies out any unknown
        // fields a previous Read stored on this object, so data this code has no case for survives
        // a read-and-write round trip and appears after field 999.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DispatchMissionTO (fields 1 to 4, 6 to 10, 12, 15 to 19 and 999) into instance, or
    /// into a new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DispatchMissionTO Read(global::com.torvinex.wolf.config.DispatchMissionTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the current message or
        // sub-message ends, and 0 stops the loop. Every case below ends with continue, so only
        // field numbers without a case fall through to the extension handling after the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives, so an object
                    // passed in by the caller is filled in place. NoteObject registers the new
                    // object with the reader right after creation, before any of its members is
                    // read.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 simply overwrites id, so the last value on the wire wins.
                    // The same holds for every scalar field of every Read below.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.showRequirement = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint tells the reader to zigzag-decode the varint, matching
                    // SignedVariant on the writing side. Without it, a cooldown of -1 written as
                    // the wire value 1 would be read back as 1.
                    source.Hint(WireType.SignedVariant);
                    instance.postMissionCoolDownSeconds = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // No hint is given here. The unsigned field arrives as a plain varint and
                    // ReadUInt32 takes it as it is, so 300 comes back as 300.
                    instance.durationSeconds = source.ReadUInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw number is read without a zigzag hint because Write sends the enum as
                    // a plain varint. The numbers 1 to 5 map back to Range1 to Range5. Case 1
                    // covers input that carries Range1 explicitly even though Write never sends
                    // it. Any other number, 0 included, goes to ThrowEnumException.
                    int raw8 = source.ReadInt32();
                    switch (raw8)
                    {
                        case 1:
                            instance.range = global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range1;
                            break;
                        case 2:
                            instance.range = global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range2;
                            break;
                        case 3:
                            instance.range = global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range3;
                            break;
                        case 4:
                            instance.range = global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range4;
                            break;
                        case 5:
                            instance.range = global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range5;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DispatchMissionSlotRange), raw8);
                            break;
                    }
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Items are appended to the list the instance already holds, so elements
                    // present before the read stay in front of the new ones. Add is called on that
                    // list directly, so it must already exist when field 9 arrives.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list9 = instance.rewards;
                    // The field number is saved so that TryReadFieldHeader keeps consuming entries
                    // only while the next header is again field 9. Three consecutive rewards are
                    // read in one pass of the do loop. The first header for any other field ends
                    // the run, and that field is handled by the outer loop.
                    int field9 = source.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read sees the end of its message as ReadFieldHeader
                        // returning 0. EndSubItem then restores the outer limit, and both calls
                        // must use the same token.
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        // Each element is read with no existing instance to fill. The nested Read
                        // supplies the object, which is then added to the list in the order it
                        // appeared on the wire.
                        global::com.torvinex.wolf.config.BaseRewardTO item9 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token9, source);
                        list9.Add(item9);
                    }
                    while (source.TryReadFieldHeader(field9));
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.expiryDurationSeconds = source.ReadUInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.surfacingWeight = source.ReadUInt32();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.special = source.ReadBoolean();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // troopRequirements is read the same way: entries are appended to the list
                    // already on the instance, and a run of consecutive field 16 headers is
                    // consumed in one loop.
                    List<global::com.torvinex.wolf.config.TroopQuantitySelectorTO> list16 = instance.troopRequirements;
                    int field16 = source.FieldNumber;
                    do
                    {
                        SubItemToken token16 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopQuantitySelectorTO item16 = Read((global::com.torvinex.wolf.config.TroopQuantitySelectorTO)null, source);
                        ProtoReader.EndSubItem(token16, source);
                        list16.Add(item16);
                    }
                    while (source.TryReadFieldHeader(field16));
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.xpRewardPerTroop = source.ReadUInt32();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.image = source.ReadString();
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.archetypeId = source.ReadString();
                    continue;
                case 999:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Extensions at field 999 are read like the other repeated sub-messages.
                    // Entries that are not consecutive on the wire are still all appended, one run
                    // at a time, each time the outer loop meets field 999 again.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list999 = instance.extensions;
                    int field999 = source.FieldNumber;
                    do
                    {
                        SubItemToken token999 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item999 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token999, source);
                        list999.Add(item999);
                    }
                    while (source.TryReadFieldHeader(field999));
                    continue;
            }
            // Reaching this point means the field number had no case above, which includes 5, 11,
            // 13 and 14. The instance is still created if needed, so the unknown field has an
            // object to be stored on.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData keeps the whole unknown field in the object's extension store
            // instead of discarding it. A later Write emits it again after the known fields.
            source.AppendExtensionData(instance);
        }
        // With zero bytes of input the loop never runs, and this branch alone creates the object.
        // The same closing step ends every Read below.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DispatchMissionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DisruptEffectTO: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DisruptEffectTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DisruptEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DisruptEffectTO), obj.GetType());
        // Each string in abilitiesOnFinish becomes its own field 1 entry, with a header and a
        // length-prefixed UTF-8 value, in list order. Read appends in arrival order, so the order
        // survives a round trip.
        List<string> v1 = obj.abilitiesOnFinish;
        if (v1 != null)
        {
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DisruptEffectTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DisruptEffectTO Read(global::com.torvinex.wolf.config.DisruptEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DisruptEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The strings are read directly, with no sub-message frame, one per field 1
                    // header. They are added to the list the instance already holds, and
                    // TryReadFieldHeader keeps the loop going across consecutive field 1 entries.
                    List<string> list1 = instance.abilitiesOnFinish;
                    int field1 = source.FieldNumber;
                    do
                    {
                        list1.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DisruptEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DisruptEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DragPointTO: fields 1 to 3 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DragPointTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DragPointTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DragPointTO), obj.GetType());
        // The three drag point kinds sit in separate fields, 1 to 3, each written only when it is
        // set. Nothing here stops more than one from being set, and in that case all of them are
        // written, one after another.
        global::com.torvinex.wolf.config.UIHighlightDragPointTO v1 = obj.UIHighlightDragPoint;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO v2 = obj.WorldAbsoluteDragPoint;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        global::com.torvinex.wolf.config.WorldBuildingDragPointTO v3 = obj.WorldBuildingDragPoint;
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
    /// Reads a DragPointTO (fields 1 to 3) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DragPointTO Read(global::com.torvinex.wolf.config.DragPointTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DragPointTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current UIHighlightDragPoint is handed to the nested Read to fill,
                    // inside its own length-limited frame, rather than a fresh null.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.UIHighlightDragPointTO v1 = Read(instance.UIHighlightDragPoint, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The member is assigned only when a non-null result comes back, so an
                    // existing value is never replaced by null from this path.
                    if (v1 != null)
                    {
                        instance.UIHighlightDragPoint = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DragPointTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 follows the same steps as field 1, for WorldAbsoluteDragPoint: the
                    // existing member is passed in and reassigned only when a non-null result
                    // comes back.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO v2 = Read(instance.WorldAbsoluteDragPoint, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.WorldAbsoluteDragPoint = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DragPointTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 does the same for WorldBuildingDragPoint. Field numbers above 3 fall
                    // through to extension data.
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.WorldBuildingDragPointTO v3 = Read(instance.WorldBuildingDragPoint, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (v3 != null)
                    {
                        instance.WorldBuildingDragPoint = v3;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DragPointTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DragPointTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EffectTemplateTO: fields 1, 3 to 8, 10, 20 and 100 to 123 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EffectTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EffectTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EffectTemplateTO), obj.GetType());
        // Unlike DispatchMissionTO, this type treats an empty id like null and leaves field 1 out.
        // Field 2 has no member here at all.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // effectTime is a FloatRangeTO sent as a framed sub-message. When it is null, field 3 is
        // left out entirely rather than written as an empty message.
        global::com.torvinex.wolf.config.FloatRangeTO v3 = obj.effectTime;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        // priority and stacks are signed and zigzag-encoded. A priority of -2 goes out as 3 and a
        // priority of 2 as 4, each in a single byte.
        int v4 = obj.priority;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        int v5 = obj.stacks;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        string v6 = obj.stackKey;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.resistibleType;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v8 = obj.soundKey;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        // Here the key and value extensions sit at field 10, whereas DispatchMissionTO uses 999
        // and EntranceTemplateTO uses 100. The field number belongs to each type, so the three
        // must not be mixed up.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v10 = obj.extensions;
        if (v10 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token10 = ProtoWriter.StartSubItem(item10, writer);
                Write(item10, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        // overlay, at field 20, is a plain string written under the usual null-or-empty rule. It
        // comes before the block of effect-kind sub-messages because fields are emitted in number
        // order.
        string v20 = obj.overlay;
        if (v20 != null && v20 != "")
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(v20, writer);
        }
        // Fields 100 to 123 hold the individual effect kinds, each as its own sub-message type.
        // Every non-null one is written, so as far as this code goes an effect template can carry
        // several kinds at once.
        global::com.torvinex.wolf.config.TickingEffectTO v100 = obj.tickingEffect;
        if (v100 != null)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken token100 = ProtoWriter.StartSubItem(v100, writer);
            Write(v100, writer);
            ProtoWriter.EndSubItem(token100, writer);
        }
        // dmgProductionModifier and dmgReceivingModifier share the DamageModifierEffectTO type.
        // Only their field numbers, 101 and 102, tell them apart on the wire.
        global::com.torvinex.wolf.config.DamageModifierEffectTO v101 = obj.dmgProductionModifier;
        if (v101 != null)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            SubItemToken token101 = ProtoWriter.StartSubItem(v101, writer);
            Write(v101, writer);
            ProtoWriter.EndSubItem(token101, writer);
        }
        global::com.torvinex.wolf.config.DamageModifierEffectTO v102 = obj.dmgReceivingModifier;
        if (v102 != null)
        {
            ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
            SubItemToken token102 = ProtoWriter.StartSubItem(v102, writer);
            Write(v102, writer);
            ProtoWriter.EndSubItem(token102, writer);
        }
        global::com.torvinex.wolf.config.AreaEffectTO v103 = obj.areaEffect;
        if (v103 != null)
        {
            ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
            SubItemToken token103 = ProtoWriter.StartSubItem(v103, writer);
            Write(v103, writer);
            ProtoWriter.EndSubItem(token103, writer);
        }
        global::com.torvinex.wolf.config.StunEffectTO v104 = obj.stunEffect;
        if (v104 != null)
        {
            ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
            SubItemToken token104 = ProtoWriter.StartSubItem(v104, writer);
            Write(v104, writer);
            ProtoWriter.EndSubItem(token104, writer);
        }
        global::com.torvinex.wolf.config.SpeedEffectTO v105 = obj.speedEffect;
        if (v105 != null)
        {
            ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
            SubItemToken token105 = ProtoWriter.StartSubItem(v105, writer);
            Write(v105, writer);
            ProtoWriter.EndSubItem(token105, writer);
        }
        global::com.torvinex.wolf.config.ResistEffectTO v106 = obj.resistEffect;
        if (v106 != null)
        {
            ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
            SubItemToken token106 = ProtoWriter.StartSubItem(v106, writer);
            Write(v106, writer);
            ProtoWriter.EndSubItem(token106, writer);
        }
        global::com.torvinex.wolf.config.PreferenceEffectTO v107 = obj.preferenceEffect;
        if (v107 != null)
        {
            ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
            SubItemToken token107 = ProtoWriter.StartSubItem(v107, writer);
            Write(v107, writer);
            ProtoWriter.EndSubItem(token107, writer);
        }
        global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO v108 = obj.abilityOnDestroyEffect;
        if (v108 != null)
        {
            ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
            SubItemToken token108 = ProtoWriter.StartSubItem(v108, writer);
            Write(v108, writer);
            ProtoWriter.EndSubItem(token108, writer);
        }
        global::com.torvinex.wolf.config.ElementalEffectTO v109 = obj.elementalEffect;
        if (v109 != null)
        {
            ProtoWriter.WriteFieldHeader(109, WireType.String, writer);
            SubItemToken token109 = ProtoWriter.StartSubItem(v109, writer);
            Write(v109, writer);
            ProtoWriter.EndSubItem(token109, writer);
        }
        global::com.torvinex.wolf.config.TimedAbilityEffectTO v110 = obj.timedAbilityEffect;
        if (v110 != null)
        {
            ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
            SubItemToken token110 = ProtoWriter.StartSubItem(v110, writer);
            Write(v110, writer);
            ProtoWriter.EndSubItem(token110, writer);
        }
        global::com.torvinex.wolf.config.AbilityOnHealthEffectTO v111 = obj.abilityOnHealthEffect;
        if (v111 != null)
        {
            ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
            SubItemToken token111 = ProtoWriter.StartSubItem(v111, writer);
            Write(v111, writer);
            ProtoWriter.EndSubItem(token111, writer);
        }
        global::com.torvinex.wolf.config.SwitchOwnerEffectTO v112 = obj.switchOwnerEffect;
        if (v112 != null)
        {
            ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
            SubItemToken token112 = ProtoWriter.StartSubItem(v112, writer);
            Write(v112, writer);
            ProtoWriter.EndSubItem(token112, writer);
        }
        // feedbackGroup at 113, overlayPool at 120 and animation at 122 are plain strings mixed in
        // among the sub-message fields. Position on the wire follows the field number, not the
        // kind of member.
        string v113 = obj.feedbackGroup;
        if (v113 != null && v113 != "")
        {
            ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
            ProtoWriter.WriteString(v113, writer);
        }
        global::com.torvinex.wolf.config.ModifyTagEffectTO v114 = obj.modifyTagEffect;
        if (v114 != null)
        {
            ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
            SubItemToken token114 = ProtoWriter.StartSubItem(v114, writer);
            Write(v114, writer);
            ProtoWriter.EndSubItem(token114, writer);
        }
        global::com.torvinex.wolf.config.ReflectDmgEffectTO v115 = obj.reflectDmgEffect;
        if (v115 != null)
        {
            ProtoWriter.WriteFieldHeader(115, WireType.String, writer);
            SubItemToken token115 = ProtoWriter.StartSubItem(v115, writer);
            Write(v115, writer);
            ProtoWriter.EndSubItem(token115, writer);
        }
        global::com.torvinex.wolf.config.SleepingGuardEffectTO v116 = obj.sleepingGuardEffect;
        if (v116 != null)
        {
            ProtoWriter.WriteFieldHeader(116, WireType.String, writer);
            SubItemToken token116 = ProtoWriter.StartSubItem(v116, writer);
            Write(v116, writer);
            ProtoWriter.EndSubItem(token116, writer);
        }
        // disruptEffect is written through the DisruptEffectTO overload above, so its
        // abilitiesOnFinish strings end up nested one level deep, inside field 117.
        global::com.torvinex.wolf.config.DisruptEffectTO v117 = obj.disruptEffect;
        if (v117 != null)
        {
            ProtoWriter.WriteFieldHeader(117, WireType.String, writer);
            SubItemToken token117 = ProtoWriter.StartSubItem(v117, writer);
            Write(v117, writer);
            ProtoWriter.EndSubItem(token117, writer);
        }
        global::com.torvinex.wolf.config.BombRunnerEffectTO v118 = obj.bombRunnerEffect;
        if (v118 != null)
        {
            ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
            SubItemToken token118 = ProtoWriter.StartSubItem(v118, writer);
            Write(v118, writer);
            ProtoWriter.EndSubItem(token118, writer);
        }
        global::com.torvinex.wolf.config.BonusHealthEffectTO v119 = obj.bonusHealth;
        if (v119 != null)
        {
            ProtoWriter.WriteFieldHeader(119, WireType.String, writer);
            SubItemToken token119 = ProtoWriter.StartSubItem(v119, writer);
            Write(v119, writer);
            ProtoWriter.EndSubItem(token119, writer);
        }
        string v120 = obj.overlayPool;
        if (v120 != null && v120 != "")
        {
            ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
            ProtoWriter.WriteString(v120, writer);
        }
        global::com.torvinex.wolf.config.AbsorbSpellCastEffectTO v121 = obj.absorbSpellCast;
        if (v121 != null)
        {
            ProtoWriter.WriteFieldHeader(121, WireType.String, writer);
            SubItemToken token121 = ProtoWriter.StartSubItem(v121, writer);
            Write(v121, writer);
            ProtoWriter.EndSubItem(token121, writer);
        }
        string v122 = obj.animation;
        if (v122 != null && v122 != "")
        {
            ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
            ProtoWriter.WriteString(v122, writer);
        }
        global::com.torvinex.wolf.config.SleepEffectTO v123 = obj.sleep;
        if (v123 != null)
        {
            ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
            SubItemToken token123 = ProtoWriter.StartSubItem(v123, writer);
            Write(v123, writer);
            ProtoWriter.EndSubItem(token123, writer);
        }
        // After field 123, any stored extension data is appended, following the same rule as the
        // other types.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EntityStatType from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.EntityStatType Read(global::com.torvinex.wolf.config.EntityStatType value, ProtoReader source)
    {
        // The value is read as a plain varint with no zigzag hint. The number 1 maps to Number, 2
        // to Seconds, and 3 to 7 to the numbered members.
        int num = source.ReadInt32();
        switch (num)
        {
            case 1:
                return global::com.torvinex.wolf.config.EntityStatType.Number;
            case 2:
                return global::com.torvinex.wolf.config.EntityStatType.Seconds;
            case 3:
                return global::com.torvinex.wolf.config.EntityStatType.EntityStatType3;
            case 4:
                return global::com.torvinex.wolf.config.EntityStatType.EntityStatType4;
            case 5:
                return global::com.torvinex.wolf.config.EntityStatType.EntityStatType5;
            case 6:
                return global::com.torvinex.wolf.config.EntityStatType.EntityStatType6;
            case 7:
                return global::com.torvinex.wolf.config.EntityStatType.EntityStatType7;
        }
        // Numbers outside 1 to 7, including 0 and negatives, fall out of the switch to
        // ThrowEnumException. The value parameter is used only as the return after that call.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.EntityStatType), num);
        return value;
    }

    /// <summary>
    /// Writes an EntityTemplateTO: fields 1 to 7, 9 to 14, 18 to 20 and 100 to 111 in field order,
    /// then any extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EntityTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EntityTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EntityTemplateTO), obj.GetType());
        // hp is signed and zigzag-encoded, so an hp of 100 goes out as 200, a two-byte varint
        // after a one-byte header.
        int v1 = obj.hp;
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        // Floats go out as Fixed32: four bytes of IEEE 754 single precision, whatever the value.
        // With its one-byte header, 21 for field 2, any non-zero speed costs five bytes. Because
        // -0F equals 0F, a negative zero is skipped as well.
        float v2 = obj.speed;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.physicalRadius;
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        string v4 = obj.upgradePath;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        int v5 = obj.level;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        int v6 = obj.upgradeSecs;
        if (v6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v6, writer);
        }
        string v7 = obj.requirement;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v9 = obj.name;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        // tags, like passiveEffects, abilities and abilitiesOnDestroy further down, is a repeated
        // string. Each element is its own header and value, and nothing is written for null or
        // empty.
        List<string> v10 = obj.tags;
        if (v10 != null)
        {
            foreach (string item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(item10, writer);
            }
        }
        // Each EntityStatTO in stats becomes a framed field 11 sub-message, written by its own
        // overload between StartSubItem and EndSubItem.
        List<global::com.torvinex.wolf.config.EntityStatTO> v11 = obj.stats;
        if (v11 != null)
        {
            foreach (global::com.torvinex.wolf.config.EntityStatTO item11 in v11)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token11 = ProtoWriter.StartSubItem(item11, writer);
                Write(item11, writer);
                ProtoWriter.EndSubItem(token11, writer);
            }
        }
        string v12 = obj.description;
        if (v12 != null && v12 != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        // threat is left out when it equals 1, not 0, so a threat of 0 is written. A reader gets
        // the value 1 only through whatever its new object starts with. A NaN never equals 1, so
        // NaN is always written.
        float v13 = obj.threat;
        if (v13 != 1F)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v13, writer);
        }
        // costs holds ResourceTO sub-messages at field 14, one header and frame per element.
        List<global::com.torvinex.wolf.config.ResourceTO> v14 = obj.costs;
        if (v14 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item14 in v14)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token14 = ProtoWriter.StartSubItem(item14, writer);
                Write(item14, writer);
                ProtoWriter.EndSubItem(token14, writer);
            }
        }
        string v18 = obj.specialityText;
        if (v18 != null && v18 != "")
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(v18, writer);
        }
        string v19 = obj.soundKey;
        if (v19 != null && v19 != "")
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(v19, writer);
        }
        string v20 = obj.prefab;
        if (v20 != null && v20 != "")
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(v20, writer);
        }
        List<string> v100 = obj.passiveEffects;
        if (v100 != null)
        {
            foreach (string item100 in v100)
            {
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                ProtoWriter.WriteString(item100, writer);
            }
        }
        List<string> v101 = obj.abilities;
        if (v101 != null)
        {
            foreach (string item101 in v101)
            {
                ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
                ProtoWriter.WriteString(item101, writer);
            }
        }
        List<string> v102 = obj.abilitiesOnDestroy;
        if (v102 != null)
        {
            foreach (string item102 in v102)
            {
                ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
                ProtoWriter.WriteString(item102, writer);
            }
        }
        // feedbackLayer is left out when it is null or the exact string "default". An empty
        // string, by contrast, is written, as field 103 with length zero.
        string v103 = obj.feedbackLayer;
        if (v103 != null && v103 != "default")
        {
            ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
            ProtoWriter.WriteString(v103, writer);
        }
        float v104 = obj.projectileTargetHeight;
        if (v104 != 0F)
        {
            ProtoWriter.WriteFieldHeader(104, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v104, writer);
        }
        // damageMultiplier, reinforcementMultiplier and durationMultiplier share threat's rule:
        // the value 1 is omitted and any other value, including 0, is written as Fixed32.
        float v105 = obj.damageMultiplier;
        if (v105 != 1F)
        {
            ProtoWriter.WriteFieldHeader(105, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v105, writer);
        }
        List<global::com.torvinex.wolf.config.FactionPrefabTO> v106 = obj.factionPrefab;
        if (v106 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionPrefabTO item106 in v106)
            {
                ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
                SubItemToken token106 = ProtoWriter.StartSubItem(item106, writer);
                Write(item106, writer);
                ProtoWriter.EndSubItem(token106, writer);
            }
        }
        float v107 = obj.dodgeChance;
        if (v107 != 0F)
        {
            ProtoWriter.WriteFieldHeader(107, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v107, writer);
        }
        // variants holds EntityVariantTemplateTO sub-messages. That type's Write numbers its own
        // fields independently, so abilities travels as field 101 here but as field 2 inside each
        // variant.
        List<global::com.torvinex.wolf.config.EntityVariantTemplateTO> v108 = obj.variants;
        if (v108 != null)
        {
            foreach (global::com.torvinex.wolf.config.EntityVariantTemplateTO item108 in v108)
            {
                ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
                SubItemToken token108 = ProtoWriter.StartSubItem(item108, writer);
                Write(item108, writer);
                ProtoWriter.EndSubItem(token108, writer);
            }
        }
        float v109 = obj.reinforcementMultiplier;
        if (v109 != 1F)
        {
            ProtoWriter.WriteFieldHeader(109, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v109, writer);
        }
        float v110 = obj.durationMultiplier;
        if (v110 != 1F)
        {
            ProtoWriter.WriteFieldHeader(110, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v110, writer);
        }
        List<global::com.torvinex.wolf.config.AttachmentSocketTemplateTO> v111 = obj.attachments;
        if (v111 != null)
        {
            foreach (global::com.torvinex.wolf.config.AttachmentSocketTemplateTO item111 in v111)
            {
                ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
                SubItemToken token111 = ProtoWriter.StartSubItem(item111, writer);
                Write(item111, writer);
                ProtoWriter.EndSubItem(token111, writer);
            }
        }
        // Extension data follows field 111, after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EntityTemplateTO (fields 1 to 7, 9 to 14, 18 to 20 and 100 to 111) into instance,
    /// or into a new object made on the first field when instance is null. Unknown fields are kept
    /// as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EntityTemplateTO Read(global::com.torvinex.wolf.config.EntityTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // hp, level and upgradeSecs are all hinted as SignedVariant to match the
                    // zigzag encoding used by Write. A wire value of 200 decodes to an hp of 100.
                    source.Hint(WireType.SignedVariant);
                    instance.hp = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the four Fixed32 bytes that WriteSingle produced. No hint
                    // is needed because the header already names the wire type.
                    instance.speed = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.physicalRadius = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradePath = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.level = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.upgradeSecs = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requirement = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // tags strings are appended to the list already on the instance, one per
                    // consecutive field 10 header, in arrival order.
                    List<string> list10 = instance.tags;
                    int field10 = source.FieldNumber;
                    do
                    {
                        list10.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each stats entry is read inside its own length-limited frame, then added to
                    // the existing stats list.
                    List<global::com.torvinex.wolf.config.EntityStatTO> list11 = instance.stats;
                    int field11 = source.FieldNumber;
                    do
                    {
                        SubItemToken token11 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EntityStatTO item11 = Read((global::com.torvinex.wolf.config.EntityStatTO)null, source);
                        ProtoReader.EndSubItem(token11, source);
                        list11.Add(item11);
                    }
                    while (source.TryReadFieldHeader(field11));
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Because Write omits a threat of 1, an absent field 13 leaves threat at the
                    // value the object started with. Only values other than 1 are ever assigned
                    // here from this code's own output.
                    instance.threat = source.ReadSingle();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ResourceTO> list14 = instance.costs;
                    int field14 = source.FieldNumber;
                    do
                    {
                        SubItemToken token14 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ResourceTO item14 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token14, source);
                        list14.Add(item14);
                    }
                    while (source.TryReadFieldHeader(field14));
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.specialityText = source.ReadString();
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.soundKey = source.ReadString();
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // passiveEffects, abilities and abilitiesOnDestroy use separate loops keyed on
                    // fields 100, 101 and 102, so a run of one field never swallows entries of
                    // another.
                    List<string> list100 = instance.passiveEffects;
                    int field100 = source.FieldNumber;
                    do
                    {
                        list100.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field100));
                    continue;
                case 101:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list101 = instance.abilities;
                    int field101 = source.FieldNumber;
                    do
                    {
                        list101.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field101));
                    continue;
                case 102:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list102 = instance.abilitiesOnDestroy;
                    int field102 = source.FieldNumber;
                    do
                    {
                        list102.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field102));
                    continue;
                case 103:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // feedbackLayer is assigned whatever string arrives. Write never sends
                    // "default", so that value comes only from the object's starting state.
                    instance.feedbackLayer = source.ReadString();
                    continue;
                case 104:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.projectileTargetHeight = source.ReadSingle();
                    continue;
                case 105:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // damageMultiplier, like reinforcementMultiplier and durationMultiplier below,
                    // is set only when the field is present. Their omitted value of 1 comes from
                    // the object's starting state.
                    instance.damageMultiplier = source.ReadSingle();
                    continue;
                case 106:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FactionPrefabTO> list106 = instance.factionPrefab;
                    int field106 = source.FieldNumber;
                    do
                    {
                        SubItemToken token106 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FactionPrefabTO item106 = Read((global::com.torvinex.wolf.config.FactionPrefabTO)null, source);
                        ProtoReader.EndSubItem(token106, source);
                        list106.Add(item106);
                    }
                    while (source.TryReadFieldHeader(field106));
                    continue;
                case 107:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dodgeChance = source.ReadSingle();
                    continue;
                case 108:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Variants are appended to the existing variants list. Each one comes from the
                    // EntityVariantTemplateTO Read overload below, with no instance passed in.
                    List<global::com.torvinex.wolf.config.EntityVariantTemplateTO> list108 = instance.variants;
                    int field108 = source.FieldNumber;
                    do
                    {
                        SubItemToken token108 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EntityVariantTemplateTO item108 = Read((global::com.torvinex.wolf.config.EntityVariantTemplateTO)null, source);
                        ProtoReader.EndSubItem(token108, source);
                        list108.Add(item108);
                    }
                    while (source.TryReadFieldHeader(field108));
                    continue;
                case 109:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.reinforcementMultiplier = source.ReadSingle();
                    continue;
                case 110:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.durationMultiplier = source.ReadSingle();
                    continue;
                case 111:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AttachmentSocketTemplateTO> list111 = instance.attachments;
                    int field111 = source.FieldNumber;
                    do
                    {
                        SubItemToken token111 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AttachmentSocketTemplateTO item111 = Read((global::com.torvinex.wolf.config.AttachmentSocketTemplateTO)null, source);
                        ProtoReader.EndSubItem(token111, source);
                        list111.Add(item111);
                    }
                    while (source.TryReadFieldHeader(field111));
                    continue;
            }
            // Field numbers with no case, among them 8, 15, 16 and 17, arrive here and are kept as
            // extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EntityTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EntityVariantTemplateTO: fields 1 to 5 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EntityVariantTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EntityVariantTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EntityVariantTemplateTO), obj.GetType());
        // In a variant, name is field 1 and the three string lists are fields 2 to 4. These
        // numbers are independent of the EntityTemplateTO numbering for members with the same
        // names.
        string v1 = obj.name;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        List<string> v2 = obj.abilities;
        if (v2 != null)
        {
            foreach (string item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        List<string> v3 = obj.abilitiesOnDestroy;
        if (v3 != null)
        {
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item3, writer);
            }
        }
        List<string> v4 = obj.passiveEffects;
        if (v4 != null)
        {
            foreach (string item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(item4, writer);
            }
        }
        // viewName at field 5 uses the null-or-empty rule, the last known field before extension
        // data.
        string v5 = obj.viewName;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EntityVariantTemplateTO (fields 1 to 5) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EntityVariantTemplateTO Read(global::com.torvinex.wolf.config.EntityVariantTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // abilities is read from field 2 here, appending to the list the variant
                    // already holds. The three list cases differ only in field number and target
                    // list.
                    List<string> list2 = instance.abilities;
                    int field2 = source.FieldNumber;
                    do
                    {
                        list2.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list3 = instance.abilitiesOnDestroy;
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
                        instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list4 = instance.passiveEffects;
                    int field4 = source.FieldNumber;
                    do
                    {
                        list4.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.viewName = source.ReadString();
                    continue;
            }
            // Any field above 5 reaches this point and is stored as extension data on the variant.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EntityVariantTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EntranceTemplateTO: fields 1, 2, 5 to 9 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EntranceTemplateTO obj, ProtoWriter writer)
    {
        // The exact-type guard also applies to EntranceTemplateTO. Fields 3 and 4 have no member
        // here.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EntranceTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EntranceTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.changeForm;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // height, moveSpeed and driftFactor are Fixed32 floats skipped at 0, so a negative zero is
        // skipped too, while a NaN is always written.
        float v5 = obj.height;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        float v6 = obj.moveSpeed;
        if (v6 != 0F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        float v7 = obj.driftFactor;
        if (v7 != 0F)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v7, writer);
        }
        // ignoresWalls and ignoredByDefences are written only when true, each as one header byte
        // plus the varint 1.
        bool v8 = obj.ignoresWalls;
        if (v8)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v8, writer);
        }
        bool v9 = obj.ignoredByDefences;
        if (v9)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v9, writer);
        }
        // The extensions of this type sit at field 100, with a two-byte header, since 100 shifted
        // left by three plus 2 is 802.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v100 = obj.extensions;
        if (v100 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 in v100)
            {
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                SubItemToken token100 = ProtoWriter.StartSubItem(item100, writer);
                Write(item100, writer);
                ProtoWriter.EndSubItem(token100, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EntranceTemplateTO (fields 1, 2, 5 to 9 and 100) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EntranceTemplateTO Read(global::com.torvinex.wolf.config.EntranceTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeForm = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each float is read as four Fixed32 bytes and replaces the previous value, so
                    // the last occurrence on the wire wins.
                    instance.height = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.moveSpeed = source.ReadSingle();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.driftFactor = source.ReadSingle();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean turns the varint into a bool. Write never sends false, so false
                    // here comes only from input produced elsewhere.
                    instance.ignoresWalls = source.ReadBoolean();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ignoredByDefences = source.ReadBoolean();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list100 = instance.extensions;
                    int field100 = source.FieldNumber;
                    do
                    {
                        SubItemToken token100 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token100, source);
                        list100.Add(item100);
                    }
                    while (source.TryReadFieldHeader(field100));
                    continue;
            }
            // Fields 3, 4 and anything above 100 have no case and are kept as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EntranceTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EnvironmentalEffectTemplateTO: fields 1 to 3 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO), obj.GetType());
        string v1 = obj.vfxPrefab;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // spawnChance is a signed int and is zigzag-encoded, so a value of 50 goes out as 100.
        // Read hints SignedVariant to reverse this.
        int v2 = obj.spawnChance;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        // subEnvironmentalEffects holds objects of this same type, so Write calls itself once for
        // each nested element. Each level of nesting adds one level of recursion and one
        // length-prefixed frame inside the last.
        List<global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO> v3 = obj.subEnvironmentalEffects;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO item3 in v3)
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
    /// Reads an EnvironmentalEffectTemplateTO (fields 1 to 3) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO Read(global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.vfxPrefab = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.spawnChance = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Nested effects are read by this same overload, called recursively, inside
                    // their own frames. A child's end of frame stops only the inner loop, and then
                    // the outer loop resumes with the parent's next field.
                    List<global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO> list3 = instance.subEnvironmentalEffects;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO item3 = Read((global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EnvironmentBoolTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EnvironmentBoolTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EnvironmentBoolTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EnvironmentBoolTO), obj.GetType());
        // environment, buildEnv and envGroup are strings under the null-or-empty rule. This type
        // and the four Environment types after it share the same field layout and differ only in
        // the type of value at field 2.
        string v1 = obj.environment;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // value here is a bool and is written only when true. A false value and an absent field
        // therefore read the same.
        bool v2 = obj.value;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        string v3 = obj.buildEnv;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // platform is skipped when it is UnknownPlatform, which maps to 0. IOS, Android and
        // StandAlone are sent as the plain varints 1, 2 and 3.
        global::com.torvinex.wolf.config.DevicePlatform v4 = obj.platform;
        if (v4 != global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // The explicit mapping keeps the wire numbers fixed at 0 to 3. A value outside the
            // four members reaches ThrowEnumException with the field 4 header already written.
            switch (v4)
            {
                case global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.IOS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.Android:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.StandAlone:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v4);
                    break;
            }
        }
        string v5 = obj.envGroup;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EnvironmentBoolTO (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EnvironmentBoolTO Read(global::com.torvinex.wolf.config.EnvironmentBoolTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.environment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.value = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildEnv = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The number is read without a zigzag hint. The values 0 to 3 map back to the
                    // four platforms, and case 0 handles input that carries UnknownPlatform
                    // explicitly. Any other number goes to ThrowEnumException.
                    int raw4 = source.ReadInt32();
                    switch (raw4)
                    {
                        case 0:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform;
                            break;
                        case 1:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.IOS;
                            break;
                        case 2:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.Android;
                            break;
                        case 3:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.StandAlone;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DevicePlatform), raw4);
                            break;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.envGroup = source.ReadString();
                    continue;
            }
            // Any field above 5 has no case here and is kept as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EnvironmentBoolTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EnvironmentIntTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EnvironmentIntTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EnvironmentIntTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EnvironmentIntTO), obj.GetType());
        string v1 = obj.environment;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // value is a signed int here, zigzag-encoded and skipped at 0, so -1 costs one byte, as
        // the wire value 1.
        int v2 = obj.value;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        string v3 = obj.buildEnv;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        global::com.torvinex.wolf.config.DevicePlatform v4 = obj.platform;
        if (v4 != global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (v4)
            {
                case global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.IOS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.Android:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.StandAlone:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v4);
                    break;
            }
        }
        string v5 = obj.envGroup;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EnvironmentIntTO (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EnvironmentIntTO Read(global::com.torvinex.wolf.config.EnvironmentIntTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.environment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint must match the SignedVariant used by Write. Without it, the wire
                    // value 1 would read as 1 instead of -1.
                    source.Hint(WireType.SignedVariant);
                    instance.value = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildEnv = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw4 = source.ReadInt32();
                    switch (raw4)
                    {
                        case 0:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform;
                            break;
                        case 1:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.IOS;
                            break;
                        case 2:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.Android;
                            break;
                        case 3:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.StandAlone;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DevicePlatform), raw4);
                            break;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.envGroup = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EnvironmentIntTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EnvironmentLongTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EnvironmentLongTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EnvironmentLongTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EnvironmentLongTO), obj.GetType());
        string v1 = obj.environment;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // value is a 64-bit long sent through zigzag. A value of -1 still takes one byte, while 2
        // to the power 40 maps to 2 to the power 41, which needs 42 bits and so six varint bytes.
        long v2 = obj.value;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        string v3 = obj.buildEnv;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        global::com.torvinex.wolf.config.DevicePlatform v4 = obj.platform;
        if (v4 != global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (v4)
            {
                case global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.IOS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.Android:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.StandAlone:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v4);
                    break;
            }
        }
        string v5 = obj.envGroup;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EnvironmentLongTO (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EnvironmentLongTO Read(global::com.torvinex.wolf.config.EnvironmentLongTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.environment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt64 with the SignedVariant hint reverses the 64-bit zigzag mapping, so
                    // the wire value 3 comes back as -2.
                    source.Hint(WireType.SignedVariant);
                    instance.value = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildEnv = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The platform is read exactly as in the other Environment types: a plain
                    // varint, mapped by explicit cases, with anything outside 0 to 3 rejected.
                    int raw4 = source.ReadInt32();
                    switch (raw4)
                    {
                        case 0:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform;
                            break;
                        case 1:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.IOS;
                            break;
                        case 2:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.Android;
                            break;
                        case 3:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.StandAlone;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DevicePlatform), raw4);
                            break;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.envGroup = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EnvironmentLongTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EnvironmentSecondsTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EnvironmentSecondsTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EnvironmentSecondsTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EnvironmentSecondsTO), obj.GetType());
        string v1 = obj.environment;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // value holds seconds as a signed int, zigzag-encoded and skipped at 0, the same encoding
        // EnvironmentIntTO uses.
        int v2 = obj.value;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        string v3 = obj.buildEnv;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        global::com.torvinex.wolf.config.DevicePlatform v4 = obj.platform;
        if (v4 != global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (v4)
            {
                case global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.IOS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.Android:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.StandAlone:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v4);
                    break;
            }
        }
        string v5 = obj.envGroup;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EnvironmentSecondsTO (fields 1 to 5) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EnvironmentSecondsTO Read(global::com.torvinex.wolf.config.EnvironmentSecondsTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.environment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint again matches the zigzag encoding, so a duration of 30 seconds
                    // travels as the wire value 60 and reads back as 30.
                    source.Hint(WireType.SignedVariant);
                    instance.value = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildEnv = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw4 = source.ReadInt32();
                    switch (raw4)
                    {
                        case 0:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform;
                            break;
                        case 1:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.IOS;
                            break;
                        case 2:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.Android;
                            break;
                        case 3:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.StandAlone;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DevicePlatform), raw4);
                            break;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.envGroup = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EnvironmentSecondsTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EnvironmentStringTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EnvironmentStringTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EnvironmentStringTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EnvironmentStringTO), obj.GetType());
        string v1 = obj.environment;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // value is a string here and follows the null-or-empty rule, so an empty value is not
        // written and reads back as whatever the object started with.
        string v2 = obj.value;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.buildEnv;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        global::com.torvinex.wolf.config.DevicePlatform v4 = obj.platform;
        if (v4 != global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (v4)
            {
                case global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.IOS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.Android:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.DevicePlatform.StandAlone:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v4);
                    break;
            }
        }
        string v5 = obj.envGroup;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EnvironmentStringTO (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EnvironmentStringTO Read(global::com.torvinex.wolf.config.EnvironmentStringTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.environment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString assigns the decoded UTF-8 text, an empty string included when the
                    // length on the wire is zero.
                    instance.value = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildEnv = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw4 = source.ReadInt32();
                    switch (raw4)
                    {
                        case 0:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.UnknownPlatform;
                            break;
                        case 1:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.IOS;
                            break;
                        case 2:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.Android;
                            break;
                        case 3:
                            instance.platform = global::com.torvinex.wolf.config.DevicePlatform.StandAlone;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DevicePlatform), raw4);
                            break;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.envGroup = source.ReadString();
                    continue;
            }
            // As in the sibling types, any field above 5 is kept as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.EnvironmentStringTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EvaluateContextEventTO: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.EvaluateContextEventTO obj, ProtoWriter writer)
    {
        // Even with no fields of its own, the exact-type guard still runs, so a subclass is
        // rejected here too.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.EvaluateContextEventTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.EvaluateContextEventTO), obj.GetType());
        // Only extension data is written. An object that came from a Read sends back every field
        // it received, and one created fresh writes nothing beyond what its extension store holds.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EvaluateContextEventTO (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.EvaluateContextEventTO Read(global::com.torvinex.wolf.config.EvaluateContextEventTO instance, ProtoReader source)
    {
        int num;
        // There is no switch, so every field that arrives is stored as extension data. The loop
        // still ends when ReadFieldHeader returns 0.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is created on the first field, exactly as in the typed overloads, so that
            // each stored field has somewhere to live.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.EvaluateContextEventTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            // When there is no input at all, this branch alone supplies the object, which then has
            // no extension data.
            instance = new global::com.torvinex.wolf.config.EvaluateContextEventTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
