/*
 * Converts a family of configuration transfer objects to and from the protocol buffers wire format
 * using protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per type.
 * Each Write rejects subtypes, emits present members in ascending field order with nested objects
 * framed as length-prefixed sub-items, and ends by replaying unknown fields kept from an earlier
 * read. Each Read loops over field headers until its message or sub-item ends, creates its target
 * lazily, overwrites scalars, appends to lists, merges nested objects and keeps unrecognised
 * fields as extension data. The two sides of each type must agree on field numbers, wire types and
 * enum number tables.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a CanvasHudConfigTO: fields 3 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CanvasHudConfigTO obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // written with this type's fields alone, which would silently drop whatever members the
        // subclass adds.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CanvasHudConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CanvasHudConfigTO), obj.GetType());
        List<global::com.torvinex.wolf.config.DefaultNotificationTO> v3 = obj.notifications;
        if (v3 != null)
        {
            // Each list entry becomes its own field-3 record, so three notifications produce three
            // field-3 headers one after another. An empty list writes nothing at all, so on the
            // wire it looks the same as a null list.
            foreach (global::com.torvinex.wolf.config.DefaultNotificationTO item3 in v3)
            {
                // WireType.String marks a length-delimited payload. StartSubItem opens it and
                // EndSubItem fills in the length once the nested Write has finished, so the nested
                // bytes must be produced strictly between these two calls and the token must be
                // handed back to EndSubItem.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // A null spaceshipButton is skipped entirely; a non-null one is always written, whatever
        // its own members hold, and goes through the Vector2fTO overload of Write.
        global::com.torvinex.wolf.config.Vector2fTO v4 = obj.spaceshipButton;
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(v4, writer);
            Write(v4, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        string v5 = obj.dispatchMissionNotification;
        // Both null and the empty string are left out, so an empty notification string is not sent
        // and, after a round trip, the member keeps whatever value the reading side already had.
        if (v5 != null && v5 != "")
        {
            // Worked example: for "ab" the output is header byte 0x2A (field 5 shifted left three
            // bits, ORed with wire type 2), a length byte 0x02, then the two UTF-8 bytes of the
            // text.
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        // Runs last so fields that this code did not recognise when the object was read are
        // written back after the known ones; an object passed through Read and then Write keeps
        // such fields instead of losing them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CanvasHudConfigTO (fields 3 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CanvasHudConfigTO Read(global::com.torvinex.wolf.config.CanvasHudConfigTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader gives the next field number, or 0 once the length of the current
        // sub-item is used up or the stream ends. That zero is what stops the loop when this Read
        // runs inside a parent's sub-item.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 3:
                    // The target is created only when a field actually arrives. A caller that
                    // passed an existing instance has it filled in place; a null caller gets a
                    // fresh object, which NoteObject registers with the reader straight after
                    // construction and before any member is read into it.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasHudConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Items are appended to whatever list the instance already holds. The list is
                    // never cleared here, so reading into a populated instance adds the new
                    // notifications after the old ones.
                    List<global::com.torvinex.wolf.config.DefaultNotificationTO> list3 = instance.notifications;
                    int field3 = source.FieldNumber;
                    // The do-while reads one item for the header already consumed, then
                    // TryReadFieldHeader peeks at the next header and consumes it only if it is
                    // field 3 again. Example: headers 3, 3, 5, 3 read two items here, then field
                    // 5, then the last item through this case again, appended to the same list in
                    // stream order.
                    do
                    {
                        // StartSubItem reads the length prefix and caps the reader at it, so the
                        // nested Read ends exactly at the end of this item; EndSubItem checks that
                        // the item was fully used and restores the outer limit.
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // A null target is passed for every entry, so each notification is a new
                        // object rather than a merge into an existing entry.
                        global::com.torvinex.wolf.config.DefaultNotificationTO item3 = Read((global::com.torvinex.wolf.config.DefaultNotificationTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasHudConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    // Unlike list entries, this nested object is merged: the current
                    // spaceshipButton is passed in, so when one already exists only the fields
                    // present in the stream change and the rest keep their values.
                    global::com.torvinex.wolf.config.Vector2fTO v4 = Read(instance.spaceshipButton, source);
                    ProtoReader.EndSubItem(token4, source);
                    if (v4 != null)
                    {
                        instance.spaceshipButton = v4;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasHudConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A scalar field that appears twice simply overwrites, so the later string
                    // wins; this is what lets two concatenated messages merge.
                    instance.dispatchMissionNotification = source.ReadString();
                    continue;
            }
            // Reached only for a field number that no case handled, since every case ends with
            // continue. The instance has to exist first because the raw field is stored on it.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CanvasHudConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Copies this field's header and payload into the object's extension store instead of
            // discarding them, to be replayed later by ProtoWriter.AppendExtensionData in Write.
            source.AppendExtensionData(instance);
        }
        // An empty payload, such as a zero-length sub-item, never enters the loop, so this last
        // check is what produces a default object in that case.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CanvasHudConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CanvasLayoutConfigTO: fields 1 to 10, 12 to 16, 18 to 21, 23 to 26 and 100 in field
    /// order, then any extension data. Null members, and members equal to their default, are left
    /// out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CanvasLayoutConfigTO obj, ProtoWriter writer)
    {
        // Same exact-type rule as every Write here: a derived instance throws rather than being
        // cut down to this type's fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CanvasLayoutConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CanvasLayoutConfigTO), obj.GetType());
        // Unlike most strings in this file, id is tested only against null, so an empty id is
        // still written as field 1 with length 0 (bytes 0x0A 0x00) and reads back as an empty
        // string.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // The integer members width, height and the four cut values skip zero and use plain
        // varints. A negative value such as -1 therefore takes ten bytes, because a plain varint
        // int32 is sign-extended to 64 bits; small positive values such as 32 take one byte after
        // the header.
        int v2 = obj.width;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        int v3 = obj.height;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        int v4 = obj.cutTopLeft;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        int v5 = obj.cutTopRight;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        int v6 = obj.cutBottomLeft;
        if (v6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v6, writer);
        }
        int v7 = obj.cutBottomRight;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        // Flags are written only when true, each as a header plus a 0x01 byte; walkableTopLeft set
        // to true emits 0x40 0x01. A false flag writes nothing, so on reading it is not assigned
        // at all.
        bool v8 = obj.walkableTopLeft;
        if (v8)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v8, writer);
        }
        bool v9 = obj.walkableTopRight;
        if (v9)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v9, writer);
        }
        bool v10 = obj.walkableBottomLeft;
        if (v10)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v10, writer);
        }
        // walkableBottomRight is field 12 on both the writing and the reading side; the two must
        // keep using the same number for the flag to survive a round trip.
        bool v12 = obj.walkableBottomRight;
        if (v12)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v12, writer);
        }
        bool v13 = obj.walkableTop;
        if (v13)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v13, writer);
        }
        bool v14 = obj.walkableBottom;
        if (v14)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v14, writer);
        }
        bool v15 = obj.walkableLeft;
        if (v15)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v15, writer);
        }
        // From field 16 upward the header no longer fits in one byte: walkableRight set to true
        // emits 0x80 0x01 for the header and then 0x01 for the value.
        bool v16 = obj.walkableRight;
        if (v16)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v16, writer);
        }
        // Landing zones and then building positions are each written as a run of length-delimited
        // records sharing one field number, one per entry in list order; Read rebuilds each list
        // in that same order.
        List<global::com.torvinex.wolf.config.LandingPadTemplateTO> v18 = obj.landingZones;
        if (v18 != null)
        {
            foreach (global::com.torvinex.wolf.config.LandingPadTemplateTO item18 in v18)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token18 = ProtoWriter.StartSubItem(item18, writer);
                Write(item18, writer);
                ProtoWriter.EndSubItem(token18, writer);
            }
        }
        List<global::com.torvinex.wolf.config.BuildingPositionTO> v19 = obj.setBuildingPositions;
        if (v19 != null)
        {
            foreach (global::com.torvinex.wolf.config.BuildingPositionTO item19 in v19)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                SubItemToken token19 = ProtoWriter.StartSubItem(item19, writer);
                Write(item19, writer);
                ProtoWriter.EndSubItem(token19, writer);
            }
        }
        string v20 = obj.shuttleLandingVfx;
        // Both visual-effect strings skip null and empty values, the same rule as the other
        // optional strings in this file, and use the String wire type with a length prefix.
        if (v20 != null && v20 != "")
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(v20, writer);
        }
        string v21 = obj.shuttleLaunchVfx;
        if (v21 != null && v21 != "")
        {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            ProtoWriter.WriteString(v21, writer);
        }
        // approachToHoldingPoint and the two home canvas paths all go through the TimedPathTO
        // overload of Write. Each member is framed separately, so an object held by two of these
        // members is written once for each.
        global::com.torvinex.wolf.config.TimedPathTO v23 = obj.approachToHoldingPoint;
        if (v23 != null)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
            SubItemToken token23 = ProtoWriter.StartSubItem(v23, writer);
            Write(v23, writer);
            ProtoWriter.EndSubItem(token23, writer);
        }
        // initialApproachDuration treats 5 as its default, not 0: exactly 5 is never written,
        // while 0 is. The test is an exact float comparison, so 5.0001 is written, and NaN is
        // written too because NaN never equals 5.
        float v24 = obj.initialApproachDuration;
        if (v24 != 5F)
        {
            // Fixed32 carries the float's four IEEE 754 bytes in little-endian order. The header
            // for field 24 with wire type 5 is 197, which as a varint is 0xC5 0x01.
            ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v24, writer);
        }
        global::com.torvinex.wolf.config.TimedPathTO v25 = obj.homeCanvasBattlePath;
        if (v25 != null)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
            SubItemToken token25 = ProtoWriter.StartSubItem(v25, writer);
            Write(v25, writer);
            ProtoWriter.EndSubItem(token25, writer);
        }
        global::com.torvinex.wolf.config.TimedPathTO v26 = obj.homeCanvasReturnPath;
        if (v26 != null)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
            SubItemToken token26 = ProtoWriter.StartSubItem(v26, writer);
            Write(v26, writer);
            ProtoWriter.EndSubItem(token26, writer);
        }
        // These key/value entries are field 100, each its own sub-message with header bytes 0xA2
        // 0x06. They are separate from the unknown-field store replayed just below; both are
        // written, the listed entries first.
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
    /// Reads a CanvasLayoutConfigTO (fields 1 to 10, 12 to 16, 18 to 21, 23 to 26 and 100) into
    /// instance, or into a new object made on the first field when instance is null. Unknown fields
    /// are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CanvasLayoutConfigTO Read(global::com.torvinex.wolf.config.CanvasLayoutConfigTO instance, ProtoReader source)
    {
        int num;
        // The cases below may arrive in any order and any number of times; the switch picks the
        // member by field number only, not by position.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Every case repeats the same lazy-creation guard because any field may be the
                // first in the stream. A change to how the object is built has to be made in each
                // case and in the two fallbacks after the switch.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 decodes according to the wire type found in the header, so a
                    // varint width of 32 arrives as 32. If field 2 appears twice, say 10 then 20,
                    // width ends as 20.
                    instance.width = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.height = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.cutTopLeft = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.cutTopRight = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.cutBottomLeft = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.cutBottomRight = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A flag found in the stream is assigned whatever it decodes to, so an
                    // explicit false from another writer clears a true already held by a merged
                    // instance, while an absent flag leaves it alone.
                    instance.walkableTopLeft = source.ReadBoolean();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableTopRight = source.ReadBoolean();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableBottomLeft = source.ReadBoolean();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableBottomRight = source.ReadBoolean();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableTop = source.ReadBoolean();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableBottom = source.ReadBoolean();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableLeft = source.ReadBoolean();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.walkableRight = source.ReadBoolean();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Landing zones are appended to the list the instance already holds, never
                    // cleared, and each entry is read into a new LandingPadTemplateTO through its
                    // own Read overload.
                    List<global::com.torvinex.wolf.config.LandingPadTemplateTO> list18 = instance.landingZones;
                    int field18 = source.FieldNumber;
                    do
                    {
                        SubItemToken token18 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.LandingPadTemplateTO item18 = Read((global::com.torvinex.wolf.config.LandingPadTemplateTO)null, source);
                        ProtoReader.EndSubItem(token18, source);
                        list18.Add(item18);
                    }
                    while (source.TryReadFieldHeader(field18));
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Same append-only run loop for building positions: consecutive field-19
                    // records are taken in one pass, and any later field-19 record re-enters this
                    // case and is added after them.
                    List<global::com.torvinex.wolf.config.BuildingPositionTO> list19 = instance.setBuildingPositions;
                    int field19 = source.FieldNumber;
                    do
                    {
                        SubItemToken token19 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BuildingPositionTO item19 = Read((global::com.torvinex.wolf.config.BuildingPositionTO)null, source);
                        ProtoReader.EndSubItem(token19, source);
                        list19.Add(item19);
                    }
                    while (source.TryReadFieldHeader(field19));
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.shuttleLandingVfx = source.ReadString();
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.shuttleLaunchVfx = source.ReadString();
                    continue;
                case 23:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token23 = ProtoReader.StartSubItem(source);
                    // Each path is merged into the TimedPathTO the member already holds, if any,
                    // so fields missing from the stream keep their current values; when the member
                    // is null a new path is made.
                    global::com.torvinex.wolf.config.TimedPathTO v23 = Read(instance.approachToHoldingPoint, source);
                    ProtoReader.EndSubItem(token23, source);
                    if (v23 != null)
                    {
                        instance.approachToHoldingPoint = v23;
                    }
                    continue;
                case 24:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the four Fixed32 bytes. Because Write leaves out the value
                    // 5, an absent field 24 leaves initialApproachDuration as it already is, which
                    // on a fresh object is whatever the constructor sets.
                    instance.initialApproachDuration = source.ReadSingle();
                    continue;
                case 25:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token25 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TimedPathTO v25 = Read(instance.homeCanvasBattlePath, source);
                    ProtoReader.EndSubItem(token25, source);
                    if (v25 != null)
                    {
                        instance.homeCanvasBattlePath = v25;
                    }
                    continue;
                case 26:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token26 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TimedPathTO v26 = Read(instance.homeCanvasReturnPath, source);
                    ProtoReader.EndSubItem(token26, source);
                    if (v26 != null)
                    {
                        instance.homeCanvasReturnPath = v26;
                    }
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 100 entries are collected like the other lists: a run of consecutive
                    // records in one pass, each a new StringKeyStringValuePairTO, added to the
                    // existing list.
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
            // Unknown numbers for this message, such as a field 50, land here and are kept on the
            // instance rather than dropped or treated as an error.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // With no fields at all the loop never runs, and this check still yields a default
        // CanvasLayoutConfigTO instead of null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CanvasLayoutConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CanvasVehicleFormTemplateTO: fields 1, 2, 5 to 11 and 100 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO obj, ProtoWriter writer)
    {
        // As elsewhere, a subclass instance throws rather than being written as the base type.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO), obj.GetType());
        string v1 = obj.id;
        // Both id and changeForm skip null and empty values, so an empty id is not sent, unlike
        // the CanvasLayoutConfigTO id which skips only null.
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
        // The float members use 0 as their default with an exact comparison: -0 equals 0 and is
        // skipped, while 0.0001 is written as a header plus four bytes. Each float written costs
        // five bytes in all.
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
        // ignoresBuildings is written only when true, as header 0x40 and value 0x01.
        bool v8 = obj.ignoresBuildings;
        if (v8)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v8, writer);
        }
        float v9 = obj.acceleration;
        if (v9 != 0F)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v9, writer);
        }
        float v10 = obj.rotateRate;
        if (v10 != 0F)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v10, writer);
        }
        float v11 = obj.changeMoveDirRate;
        if (v11 != 0F)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v11, writer);
        }
        // Extension entries for this type use field 100; each key/value pair is framed as its own
        // length-delimited sub-item.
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
    /// Reads a CanvasVehicleFormTemplateTO (fields 1, 2, 5 to 11 and 100) into instance, or into a
    /// new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO Read(global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO instance, ProtoReader source)
    {
        int num;
        // Each pass consumes exactly one field header; a case that reads a repeated field may
        // consume further headers of the same number before returning here.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Strings are assigned as read; a zero-length string field assigns an empty
                    // string, replacing any previous value.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeForm = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle reads the Fixed32 float that Write produced; for example the
                    // bytes 00 00 80 3F give 1.0.
                    instance.height = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.moveSpeed = source.ReadSingle();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.driftFactor = source.ReadSingle();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A present field 8 sets ignoresBuildings to its decoded value; an absent one
                    // leaves the member untouched.
                    instance.ignoresBuildings = source.ReadBoolean();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.acceleration = source.ReadSingle();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rotateRate = source.ReadSingle();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeMoveDirRate = source.ReadSingle();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Extension entries are appended to the existing list in stream order;
                    // duplicates with the same key are all kept, since nothing here checks keys.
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
            // Any field number outside 1, 2, 5 to 11 and 100 for this type is kept as extension
            // data and written back out by the matching Write.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Guarantees an object even when the sub-item held no fields, so a parent that merges this
        // result always receives a usable instance.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CastleLevelRequirementTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CastleLevelRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CastleLevelRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CastleLevelRequirementTO), obj.GetType());
        // A minimum castle level of 0 is treated as the default and left out; level 3 becomes the
        // two bytes 0x08 0x03.
        int v1 = obj.minCastleLevel;
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CastleLevelRequirementTO (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CastleLevelRequirementTO Read(global::com.torvinex.wolf.config.CastleLevelRequirementTO instance, ProtoReader source)
    {
        int num;
        // This type knows a single field, so most of the work for any other field is in the
        // fallback that keeps it as extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CastleLevelRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites, so the last level in the stream is the one
                    // kept.
                    instance.minCastleLevel = source.ReadInt32();
                    continue;
            }
            // For example a field 2 varint from a newer writer ends up here, is stored on the
            // instance, and is written back after field 1 by Write.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CastleLevelRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message yields a new object whose minCastleLevel is whatever the constructor
        // sets.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CastleLevelRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CastModifierTO: fields 1 to 3, 5 and 6 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CastModifierTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CastModifierTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CastModifierTO), obj.GetType());
        string v1 = obj.tag;
        // An empty tag is left out the same way as a null one.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Both multipliers treat 1 as their default, so 1 is never written and 0 is. Example: a
        // damageMultiplier of 2 writes header 0x15 and the bytes 00 00 00 40.
        float v2 = obj.damageMultiplier;
        if (v2 != 1F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        // effectTimeMultiplier follows the same rule: only values that are not exactly 1 reach the
        // output.
        float v3 = obj.effectTimeMultiplier;
        if (v3 != 1F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        // Each string entry is written as its own field-5 record with no per-entry filter, so an
        // empty string entry still produces a header and a zero length and keeps its place in the
        // list.
        List<string> v5 = obj.overrideSpawnTroops;
        if (v5 != null)
        {
            foreach (string item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(item5, writer);
            }
        }
        // troopSpawnPassiveEffects is written the same way under field 6, after all of field 5.
        List<string> v6 = obj.troopSpawnPassiveEffects;
        if (v6 != null)
        {
            foreach (string item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(item6, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CastModifierTO (fields 1 to 3, 5 and 6) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CastModifierTO Read(global::com.torvinex.wolf.config.CastModifierTO instance, ProtoReader source)
    {
        int num;
        // Field order on the wire does not matter here; lists grow in the order their records
        // appear.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CastModifierTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.tag = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CastModifierTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 2 present in the stream overwrites damageMultiplier; an absent one
                    // leaves the current value, which is how the default of 1 is kept on a fresh
                    // object only if the constructor sets it.
                    instance.damageMultiplier = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CastModifierTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.effectTimeMultiplier = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CastModifierTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Strings need no sub-item because a string field is already length-delimited;
                    // ReadString reads the length and text directly, and each is appended to the
                    // existing list.
                    List<string> list5 = instance.overrideSpawnTroops;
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
                        instance = new global::com.torvinex.wolf.config.CastModifierTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Consecutive field-6 strings are read in one pass; TryReadFieldHeader stops
                    // at the first header with another number.
                    List<string> list6 = instance.troopSpawnPassiveEffects;
                    int field6 = source.FieldNumber;
                    do
                    {
                        list6.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CastModifierTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields for this type are kept, so fields 4 or 7 from another writer survive
            // a read followed by a write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CastModifierTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CharacterTemplateTO: fields 1 to 7 and 1000 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CharacterTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CharacterTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CharacterTemplateTO), obj.GetType());
        string v1 = obj.id;
        // The six text members of this type all skip null and empty strings and are written in
        // field order 1 to 6.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.name;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.portrait3DPrefab;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.animation;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.faction;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.portrait3DPrefabLow;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // portraitHeight uses 0 as its default with an exact float comparison; any other value,
        // negative ones included, is written as Fixed32.
        float v7 = obj.portraitHeight;
        if (v7 != 0F)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v7, writer);
        }
        // Extension entries for this type sit at field 1000, whose header needs two bytes, 0xC2
        // 0x3E, before each entry's length prefix.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v1000 = obj.extensions;
        if (v1000 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item1000 in v1000)
            {
                ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
                SubItemToken token1000 = ProtoWriter.StartSubItem(item1000, writer);
                Write(item1000, writer);
                ProtoWriter.EndSubItem(token1000, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CharacterTemplateTO (fields 1 to 7 and 1000) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CharacterTemplateTO Read(global::com.torvinex.wolf.config.CharacterTemplateTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1 to 7 and 1000 in whatever order they arrive; any other number is kept as
        // extension data by the fallback below.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated id overwrites; the last one in the stream wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.portrait3DPrefab = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.animation = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.faction = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.portrait3DPrefabLow = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Reads back the four Fixed32 bytes written for portraitHeight.
                    instance.portraitHeight = source.ReadSingle();
                    continue;
                case 1000:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1000 entries are read in runs and appended to the existing extensions
                    // list, each as a new key/value object.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list1000 = instance.extensions;
                    int field1000 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1000 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item1000 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token1000, source);
                        list1000.Add(item1000);
                    }
                    while (source.TryReadFieldHeader(field1000));
                    continue;
            }
            // Created here as well so that a stream holding only unknown fields still has an
            // object to store them on.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CharacterTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ChestContentConfigTO: fields 3 and 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ChestContentConfigTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ChestContentConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ChestContentConfigTO), obj.GetType());
        // Each resource asset is a separate field-3 record, header 0x1A, holding a length-prefixed
        // ResourceAssetTO written by its own overload.
        List<global::com.torvinex.wolf.config.ResourceAssetTO> v3 = obj.resourceAssets;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceAssetTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // boostAsset is left out when null or empty.
        string v4 = obj.boostAsset;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ChestContentConfigTO (fields 3 and 4) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ChestContentConfigTO Read(global::com.torvinex.wolf.config.ChestContentConfigTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ChestContentConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Resource assets are appended to the list already on the instance, one new
                    // ResourceAssetTO per record, in stream order.
                    List<global::com.torvinex.wolf.config.ResourceAssetTO> list3 = instance.resourceAssets;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ResourceAssetTO item3 = Read((global::com.torvinex.wolf.config.ResourceAssetTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ChestContentConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A later field 4 replaces an earlier one.
                    instance.boostAsset = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ChestContentConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields 1 and 2 and any other unhandled number for this type are kept as extension
            // data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ChestContentConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ChestFrequency as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ChestFrequency value, ProtoWriter writer)
    {
        // This overload writes its own field 1 header, framing a standalone enum as a one-field
        // message; inside ClientChestTemplateTO the same number table is written inline under
        // field 7 instead.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member maps to a fixed wire number, Common 0, Uncommon 1, Rare 2; Uncommon is
        // therefore written as 0x08 0x01. The table must match the one in Read.
        switch (value)
        {
            case global::com.torvinex.wolf.config.ChestFrequency.Common:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.ChestFrequency.Uncommon:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.ChestFrequency.Rare:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                // A value cast from an integer that names none of the three members, such as 7,
                // throws instead of being written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a ChestFrequency from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.ChestFrequency Read(global::com.torvinex.wolf.config.ChestFrequency value, ProtoReader source)
    {
        // The field header has already been consumed by the caller, so this reads only the varint
        // value.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.ChestFrequency.Common;
            case 1:
                return global::com.torvinex.wolf.config.ChestFrequency.Uncommon;
            case 2:
                return global::com.torvinex.wolf.config.ChestFrequency.Rare;
        }
        // An unmapped number such as 3 throws here, so the read fails instead of producing an
        // unnamed enum value; the return after it exists only because C# requires every path to
        // return, and value is otherwise unused.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ChestFrequency), num);
        return value;
    }

    /// <summary>
    /// Writes a ChestRewardTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ChestRewardTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ChestRewardTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ChestRewardTO), obj.GetType());
        string v1 = obj.chestId;
        // chestId is omitted when null or empty.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // quantity treats 1 as its default, so a quantity of 1 is omitted while 0 and negative
        // values are written; 5 becomes 0x10 0x05.
        int v2 = obj.quantity;
        if (v2 != 1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ChestRewardTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ChestRewardTO Read(global::com.torvinex.wolf.config.ChestRewardTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1 and 2 in any order; everything else goes to the extension store.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ChestRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.chestId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ChestRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A present field 2 overwrites quantity; when it is absent the member keeps
                    // its current value, so the default of 1 relies on the object already holding
                    // 1.
                    instance.quantity = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ChestRewardTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are kept on the instance and replayed by Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ChestRewardTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ClientChestTemplateTO: fields 1 to 8 and 10 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ClientChestTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ClientChestTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ClientChestTemplateTO), obj.GetType());
        // All six text members of this type skip null and empty strings and are written in order 1
        // to 6.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.icon;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.name;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.descr;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.chest;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.uiImage;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        global::com.torvinex.wolf.config.ChestFrequency v7 = obj.chestFrequency;
        // Common is the default and is left out; any other member is written under field 7, so
        // Rare becomes 0x38 0x02.
        if (v7 != global::com.torvinex.wolf.config.ChestFrequency.Common)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            switch (v7)
            {
                case global::com.torvinex.wolf.config.ChestFrequency.Common:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.ChestFrequency.Uncommon:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.ChestFrequency.Rare:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v7);
                    break;
            }
        }
        // supplyDrop is written only when true.
        bool v8 = obj.supplyDrop;
        if (v8)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v8, writer);
        }
        // Extension entries for this type use field 10, header 0x52, rather than 100 or 1000 as in
        // other types; Read must use the same number.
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
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ClientChestTemplateTO (fields 1 to 8 and 10) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ClientChestTemplateTO Read(global::com.torvinex.wolf.config.ClientChestTemplateTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1 to 8 and 10; any other number is kept as extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each string member is overwritten by the last occurrence of its field.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.icon = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.descr = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.chest = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiImage = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The varint is mapped back through the same table Write uses: 0 Common, 1
                    // Uncommon, 2 Rare. Any other number throws, which aborts the whole read of
                    // the enclosing message.
                    int raw7 = source.ReadInt32();
                    switch (raw7)
                    {
                        case 0:
                            instance.chestFrequency = global::com.torvinex.wolf.config.ChestFrequency.Common;
                            break;
                        case 1:
                            instance.chestFrequency = global::com.torvinex.wolf.config.ChestFrequency.Uncommon;
                            break;
                        case 2:
                            instance.chestFrequency = global::com.torvinex.wolf.config.ChestFrequency.Rare;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ChestFrequency), raw7);
                            break;
                    }
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A present field 8 sets supplyDrop; an absent one leaves it unchanged.
                    instance.supplyDrop = source.ReadBoolean();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 10 entries are appended to the existing extensions list, one new
                    // key/value object per record.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list10 = instance.extensions;
                    int field10 = source.FieldNumber;
                    do
                    {
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        list10.Add(item10);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields such as 9 or 11 from another writer are kept and written back out by Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ClientChestTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ClientContextTO: fields 1, 2, 4 to 9 and 11 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ClientContextTO obj, ProtoWriter writer)
    {
        // A subclass of the context type throws rather than being written as the base type.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ClientContextTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ClientContextTO), obj.GetType());
        // Each context member is an independent optional sub-message; any combination may be set,
        // and every non-null one is written in field order 1, 2, 4 to 9 and 11, each through its
        // own Write overload.
        global::com.torvinex.wolf.config.MyCanvasContextTO v1 = obj.MyCanvasContext;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        global::com.torvinex.wolf.config.InShopContextTO v2 = obj.InShopContext;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // DialogTypeContext is field 4 and is handled by the DialogTypeContextTO overload in this
        // file.
        global::com.torvinex.wolf.config.DialogTypeContextTO v4 = obj.DialogTypeContext;
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(v4, writer);
            Write(v4, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // The in-battle, pre-load and map contexts follow the same pattern: skipped when null,
        // otherwise framed as a length-prefixed sub-item.
        global::com.torvinex.wolf.config.InBattleContextTO v5 = obj.InBattleContext;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        global::com.torvinex.wolf.config.PreWorldLoadContextTO v6 = obj.PreWorldLoadContext;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        global::com.torvinex.wolf.config.AllianceMapContextTO v7 = obj.AllianceMapContext;
        if (v7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token7 = ProtoWriter.StartSubItem(v7, writer);
            Write(v7, writer);
            ProtoWriter.EndSubItem(token7, writer);
        }
        global::com.torvinex.wolf.config.WarMapContextTO v8 = obj.WarMapContext;
        if (v8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token8 = ProtoWriter.StartSubItem(v8, writer);
            Write(v8, writer);
            ProtoWriter.EndSubItem(token8, writer);
        }
        global::com.torvinex.wolf.config.WorldMapContextTO v9 = obj.WorldMapContext;
        if (v9 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token9 = ProtoWriter.StartSubItem(v9, writer);
            Write(v9, writer);
            ProtoWriter.EndSubItem(token9, writer);
        }
        // CampaignMapContext is field 11, header 0x5A, written after the other contexts.
        global::com.torvinex.wolf.config.CampaignMapContextTO v11 = obj.CampaignMapContext;
        if (v11 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token11 = ProtoWriter.StartSubItem(v11, writer);
            Write(v11, writer);
            ProtoWriter.EndSubItem(token11, writer);
        }
        // Unknown fields stored on the context object are written after all known contexts.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes a DialogScriptTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DialogScriptTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DialogScriptTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DialogScriptTO), obj.GetType());
        string v1 = obj.id;
        // Both id and dialogue are left out when null or empty.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.dialogue;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DialogScriptTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DialogScriptTO Read(global::com.torvinex.wolf.config.DialogScriptTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1 and 2; a DialogScriptTO read as a nested item stops at the end of its
        // length prefix.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogScriptTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last id in the stream wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogScriptTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last dialogue in the stream wins.
                    instance.dialogue = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DialogScriptTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DialogScriptTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DialogTemplateTO: fields 1, 2 and 100 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DialogTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DialogTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DialogTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // prefab follows the same null-or-empty rule as id.
        string v2 = obj.prefab;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Extension entries for this type are field 100, each a separate sub-item.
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
    /// Reads a DialogTemplateTO (fields 1, 2 and 100) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DialogTemplateTO Read(global::com.torvinex.wolf.config.DialogTemplateTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1, 2 and 100; other numbers are kept as extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 100 records are appended in runs to the existing list, each as a new
                    // key/value object.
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
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DialogTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields for this type are stored and replayed by Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DialogTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DialogTypeContextTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DialogTypeContextTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DialogTypeContextTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DialogTypeContextTO), obj.GetType());
        // dialogClass and content are both left out when null or empty; this type has no extension
        // list, only the unknown-field store.
        string v1 = obj.dialogClass;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.content;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DialogTypeContextTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DialogTypeContextTO Read(global::com.torvinex.wolf.config.DialogTypeContextTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1 and 2 in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogTypeContextTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last dialogClass in the stream wins.
                    instance.dialogClass = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogTypeContextTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.content = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DialogTypeContextTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any other field number is kept on the instance as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DialogTypeContextTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DialogueActionTO: field 8 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DialogueActionTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DialogueActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DialogueActionTO), obj.GetType());
        // field 8 is the only member this type writes; a null dialogueScript leaves the message
        // with nothing but stored unknown fields, if any.
        global::com.torvinex.wolf.config.DialogScriptTO v8 = obj.dialogueScript;
        if (v8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token8 = ProtoWriter.StartSubItem(v8, writer);
            Write(v8, writer);
            ProtoWriter.EndSubItem(token8, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DialogueActionTO (field 8) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DialogueActionTO Read(global::com.torvinex.wolf.config.DialogueActionTO instance, ProtoReader source)
    {
        int num;
        // Reads field 8 only; every other field number falls through to the extension store.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token8 = ProtoReader.StartSubItem(source);
                    // The existing dialogueScript is passed in, so a second field 8 merges into
                    // the same script rather than replacing it: the later id or dialogue
                    // overwrites, the rest stays.
                    global::com.torvinex.wolf.config.DialogScriptTO v8 = Read(instance.dialogueScript, source);
                    ProtoReader.EndSubItem(token8, source);
                    if (v8 != null)
                    {
                        instance.dialogueScript = v8;
                    }
                    continue;
            }
            // Fields 1 to 7 or any other number, if present, are kept as extension data for this
            // type.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DialogueActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty sub-item still yields a DialogueActionTO, with dialogueScript left as the
        // constructor sets it.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DialogueActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DialogueActionTypeTO: fields 1 to 3 and 1000 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DialogueActionTypeTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DialogueActionTypeTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DialogueActionTypeTO), obj.GetType());
        string v1 = obj.id;
        // id, prefab and opposite all skip null and empty strings.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.prefab;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.opposite;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // Extension entries for this type use field 1000, header bytes 0xC2 0x3E.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v1000 = obj.extensions;
        if (v1000 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item1000 in v1000)
            {
                ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
                SubItemToken token1000 = ProtoWriter.StartSubItem(item1000, writer);
                Write(item1000, writer);
                ProtoWriter.EndSubItem(token1000, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DialogueActionTypeTO (fields 1 to 3 and 1000) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DialogueActionTypeTO Read(global::com.torvinex.wolf.config.DialogueActionTypeTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1 to 3 and 1000; everything else is kept as extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueActionTypeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueActionTypeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueActionTypeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last opposite in the stream wins.
                    instance.opposite = source.ReadString();
                    continue;
                case 1000:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueActionTypeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1000 records are appended in runs to the existing list.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list1000 = instance.extensions;
                    int field1000 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1000 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item1000 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token1000, source);
                        list1000.Add(item1000);
                    }
                    while (source.TryReadFieldHeader(field1000));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DialogueActionTypeTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are kept so a read followed by a write preserves them.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DialogueActionTypeTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DialogueItemTO: fields 4 and 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DialogueItemTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DialogueItemTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DialogueItemTO), obj.GetType());
        // faction and dialogue are fields 4 and 5 and are left out when null or empty.
        string v4 = obj.faction;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.dialogue;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DialogueItemTO (fields 4 and 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DialogueItemTO Read(global::com.torvinex.wolf.config.DialogueItemTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 4 and 5; lower numbers such as 1 to 3 fall through to the extension store.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last faction in the stream wins.
                    instance.faction = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DialogueItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dialogue = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DialogueItemTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 4 and 5 are kept on the instance.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DialogueItemTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DispatchMissionSlotRange as field 1, a varint holding the member's wire value. A
    /// value that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DispatchMissionSlotRange value, ProtoWriter writer)
    {
        // Writes its own field 1 header, framing a standalone DispatchMissionSlotRange as a
        // one-field message.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // The wire numbers run from 1 to 5 with no member mapped to 0; Range3 is written as
            // 0x08 0x03. The table must match the one in Read and the inline one in
            // DispatchMissionSlotTO.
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
                // A value cast from an integer outside the five members throws instead of being
                // written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a DispatchMissionSlotRange from its varint wire value; the field header has already
    /// been read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.DispatchMissionSlotRange Read(global::com.torvinex.wolf.config.DispatchMissionSlotRange value, ProtoReader source)
    {
        // The field header has already been read by the caller, so only the varint value is
        // consumed.
        int num = source.ReadInt32();
        switch (num)
        {
            // Maps 1 to 5 back to Range1 to Range5; a 0, the value a plain default would carry on
            // the wire, names no member and falls through to the throw.
            case 1:
                return global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range1;
            case 2:
                return global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range2;
            case 3:
                return global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range3;
            case 4:
                return global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range4;
            case 5:
                return global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range5;
        }
        // Throws for any unmapped number; the return only completes the method's paths, and value
        // is otherwise unused.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DispatchMissionSlotRange), num);
        return value;
    }

    /// <summary>
    /// Writes a DispatchMissionSlotTO: fields 1 to 3 and 999 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.DispatchMissionSlotTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.DispatchMissionSlotTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.DispatchMissionSlotTO), obj.GetType());
        // id is tested only against null, so an empty id is written with length 0 and reads back
        // as an empty string.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Ranges are not packed: each entry is its own field-2 varint. Example: Range2 and Range5
        // give 0x10 0x02 0x10 0x05. Duplicates and list order are kept as they are.
        List<global::com.torvinex.wolf.config.DispatchMissionSlotRange> v2 = obj.ranges;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.config.DispatchMissionSlotRange item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch (item2)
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
                        // An unmapped entry throws partway through the list, after earlier entries
                        // have already been written.
                        ProtoWriter.ThrowEnumException(writer, item2);
                        break;
                }
            }
        }
        // minPlayerLevel uses zigzag encoding, so small negative values stay short: 3 becomes 6
        // and -3 becomes 5, each one byte after header 0x18. Zero is left out.
        int v3 = obj.minPlayerLevel;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // Extension entries for this type use field 999, header bytes 0xBA 0x3E.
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
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DispatchMissionSlotTO (fields 1 to 3 and 999) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.DispatchMissionSlotTO Read(global::com.torvinex.wolf.config.DispatchMissionSlotTO instance, ProtoReader source)
    {
        int num;
        // Reads fields 1, 2, 3 and 999 in any order; any other number is kept as extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Range entries are appended to the list already on the instance; consecutive
                    // field-2 records are taken in one pass, later ones through this case again.
                    List<global::com.torvinex.wolf.config.DispatchMissionSlotRange> list2 = instance.ranges;
                    int field2 = source.FieldNumber;
                    do
                    {
                        // Each varint is mapped through the same 1 to 5 table as Write; any other
                        // number, 0 included, throws and aborts the whole read after earlier
                        // entries were already added.
                        int raw2 = source.ReadInt32();
                        switch (raw2)
                        {
                            case 1:
                                list2.Add(global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range1);
                                break;
                            case 2:
                                list2.Add(global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range2);
                                break;
                            case 3:
                                list2.Add(global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range3);
                                break;
                            case 4:
                                list2.Add(global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range4);
                                break;
                            case 5:
                                list2.Add(global::com.torvinex.wolf.config.DispatchMissionSlotRange.Range5);
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DispatchMissionSlotRange), raw2);
                                break;
                        }
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Hint marks the varint as zigzag so ReadInt32 decodes it accordingly; without
                    // it the bytes 0x06 would read as 6 instead of 3. The hint must come before
                    // ReadInt32.
                    source.Hint(WireType.SignedVariant);
                    instance.minPlayerLevel = source.ReadInt32();
                    continue;
                case 999:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.DispatchMissionSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 999 records are appended in runs to the existing extensions list, each
                    // as a new key/value object.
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
            // Fields other than 1, 2, 3 and 999 are kept on the instance and written back out by
            // Write.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.DispatchMissionSlotTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // With no fields at all this still returns a new DispatchMissionSlotTO rather than null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.DispatchMissionSlotTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
