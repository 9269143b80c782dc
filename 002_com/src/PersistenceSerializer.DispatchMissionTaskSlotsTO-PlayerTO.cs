/*
 * Converts a set of transfer objects to and from protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per type.
 * Writers check the exact runtime type, emit known fields in ascending number, frame nested
 * objects and list entries with StartSubItem and EndSubItem, and end with preserved extension
 * data. Readers loop over field headers until none remain, create the target on its first field,
 * merge nested objects into existing members, append list entries, and keep unknown numbers as
 * extension data. Overloads call one another for nested types, so PlayerTO drives most of them,
 * and enum members map to fixed wire numbers through switches that throw on anything else.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a DispatchMissionTaskSlotsTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO obj, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so an instance of a class derived from
        // DispatchMissionTaskSlotsTO throws here before any byte is written; this writer knows
        // only the base type's fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO), obj.GetType());
        // A null list writes nothing, and so does an empty one, so the reader cannot tell them
        // apart; after a round trip the member holds whatever list a new object starts with.
        List<global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO> v1 = obj.slots;
        if (v1 != null)
        {
            // Entries are written in list order and read back in the same order, because the
            // reader appends each one as it meets it.
            foreach (global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO item1 in v1)
            {
                // Every slot gets its own header for field 1 with WireType.String, meaning
                // length-delimited; the tag byte is (1 << 3) | 2 = 10, repeated once per entry.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed frame for the nested message; the token it
                // returns must be handed to EndSubItem after the nested Write, which closes the
                // frame and settles its length.
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                // Overload resolution picks the DispatchMissionTaskSlotTO writer, which in turn
                // recurses into DispatchMissionTaskTO for its mission member.
                Write(item1, writer);
                // Frames close in reverse order of opening; skipping this call would leave the
                // length prefix unresolved and corrupt every field that follows.
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        // Extension data goes last, after the known fields, so numbers this model does not handle
        // survive a read, change and write cycle instead of being dropped.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DispatchMissionTaskSlotsTO (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO Read(global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and 0 at the end of the message; inside a
        // sub-item the frame opened by the caller's StartSubItem makes it stop at the nested
        // message's end.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 is the only number this reader maps; any other number falls through the
                // switch to the extension path below.
                case 1:
                    // The object is made lazily, so a caller-supplied instance is filled in place
                    // and the loop merges into it rather than replacing it.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO();
                        // The new object is registered with the reader right after it is made and
                        // before any of its fields are filled, the same order every creation site
                        // in this class keeps.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken from the instance, not created here, so it must already
                    // exist; entries are appended after any already present, so reading into a
                    // populated object extends the list.
                    List<global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO> list1 = instance.slots;
                    // The current field number is kept so the inner loop can keep consuming
                    // entries that repeat it without going back through the switch.
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each entry is read with a null target, so a fresh
                        // DispatchMissionTaskSlotTO is always made; existing list entries are
                        // never merged into.
                        global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO item1 = Read((global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    // continue skips the extension path, which is only for numbers the switch does
                    // not handle.
                    continue;
            }
            // An object is created here too, so a message holding only unknown fields still yields
            // an instance that carries them.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO();
                ProtoReader.NoteObject(instance, source);
            }
            // The unknown field is copied raw into the instance's extension store, which the
            // matching Write sends back out through AppendExtensionData.
            source.AppendExtensionData(instance);
        }
        // Reached with a null instance only when the input had no fields at all, for example a
        // zero-length sub-item; the caller still gets a default object instead of null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DispatchMissionTaskSlotTO: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO obj, ProtoWriter writer)
    {
        // Only the exact DispatchMissionTaskSlotTO type is accepted; a derived instance throws
        // through ThrowUnexpectedSubtype before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO), obj.GetType());
        // slotId is skipped only when null; an empty string is still written as header 10 followed
        // by a zero length byte, unlike FixtureTO.contestId, which skips empty strings too.
        string v1 = obj.slotId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // A null mission writes nothing for field 2, so reading back leaves mission at whatever a
        // new slot starts with.
        global::com.torvinex.wolf.model.DispatchMissionTaskTO v2 = obj.mission;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The mission is framed as a nested message under field 2; its own extension data ends
            // up inside this frame, not after it.
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // A nextAvailableTime of 0 is omitted and an absent field leaves the member at its
        // default, so 0 and missing read back the same.
        long v3 = obj.nextAvailableTime;
        if (v3 != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // WriteInt64 uses a plain varint, so a negative time costs ten bytes while a small
            // positive one such as 5 costs one.
            ProtoWriter.WriteInt64(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DispatchMissionTaskSlotTO (fields 1 to 3) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO Read(global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO instance, ProtoReader source)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0, at the end of the enclosing mission-slot
        // frame when this is called from the list reader above.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 may appear more than once; each read overwrites slotId, so the last
                // value in the stream wins.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString decodes a length-delimited UTF-8 value; an empty payload gives an
                    // empty string, not null.
                    instance.slotId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The nested frame bounds the DispatchMissionTaskTO reader, so its loop stops
                    // at the frame end and control returns here for the next slot field.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The existing mission is passed in, so a second field 2 merges into the first
                    // object: scalars are overwritten and its assignedTroopId list keeps growing.
                    global::com.torvinex.wolf.model.DispatchMissionTaskTO v2 = Read(instance.mission, source);
                    ProtoReader.EndSubItem(token2, source);
                    // The member is replaced only by a non-null result, so the merge above keeps
                    // the same object reference when one already existed.
                    if (v2 != null)
                    {
                        instance.mission = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt64 reads the varint written by WriteInt64, including the ten-byte
                    // form of a negative value.
                    instance.nextAvailableTime = source.ReadInt64();
                    continue;
            }
            // Numbers other than 1 to 3 reach this point and are kept as extension data on the
            // slot.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty frame for a slot, written when all its members are null or zero, still produces
        // a default slot here.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DispatchMissionTaskTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.DispatchMissionTaskTO obj, ProtoWriter writer)
    {
        // A derived DispatchMissionTaskTO is rejected by the exact-type check, so only the
        // declared fields below are ever written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.DispatchMissionTaskTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.DispatchMissionTaskTO), obj.GetType());
        // missionId is omitted only when null, so an empty identifier still travels as a
        // zero-length string.
        string v1 = obj.missionId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // createTime and startTime are each omitted when 0, so a task with neither set costs no
        // bytes for them.
        long v2 = obj.createTime;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        long v3 = obj.startTime;
        if (v3 != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v3, writer);
        }
        // Only true is written, as varint 1 under tag (4 << 3) | 0 = 32; false is absent and reads
        // back as the default.
        bool v4 = obj.rewarded;
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        // Each identifier gets its own field-5 header with tag (5 << 3) | 2 = 42; two entries
        // produce two headers, each followed by its length and bytes.
        List<string> v5 = obj.assignedTroopId;
        if (v5 != null)
        {
            foreach (string item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(item5, writer);
            }
        }
        // Extension data follows the list, so unknown fields always come after field 5 in the
        // output.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DispatchMissionTaskTO (fields 1 to 5) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.DispatchMissionTaskTO Read(global::com.torvinex.wolf.model.DispatchMissionTaskTO instance, ProtoReader source)
    {
        // Fields may arrive in any order; each case handles its own number, and the order they
        // appear in only matters for repeated fields, where later wins or appends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites, so the last missionId in the stream is kept.
                    instance.missionId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 is read as a 64-bit varint; absence leaves createTime at the new
                    // object's default.
                    instance.createTime = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.startTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean accepts the varint written for true; a field absent from the
                    // input leaves rewarded at its default.
                    instance.rewarded = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The string list is taken from the instance and must already exist; values
                    // are appended, so merging a second copy of this task doubles the entries.
                    List<string> list5 = instance.assignedTroopId;
                    // The number is kept for the inner loop, which stays on field 5 for as long as
                    // consecutive headers repeat it.
                    int field5 = source.FieldNumber;
                    do
                    {
                        // Strings are added in stream order, matching the order the writer
                        // iterated the list.
                        list5.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field5));
                    continue;
            }
            // Any number outside 1 to 5 is routed here and stored as extension data on the task.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.DispatchMissionTaskTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an EliteProgressTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.EliteProgressTO obj, ProtoWriter writer)
    {
        // The exact-type check throws for any subclass of EliteProgressTO before anything is
        // written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.EliteProgressTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.EliteProgressTO), obj.GetType());
        int v1 = obj.currentRound;
        // With currentRound at 0 and no extension data this writes nothing, so a nested
        // EliteProgressTO becomes a header plus a zero length.
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // WriteInt32 writes a signed varint; a negative round costs ten bytes on the wire.
            ProtoWriter.WriteInt32(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EliteProgressTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.EliteProgressTO Read(global::com.torvinex.wolf.model.EliteProgressTO instance, ProtoReader source)
    {
        // A zero-length frame makes the first ReadFieldHeader return 0, so the loop never runs and
        // the fallback below supplies the object.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.EliteProgressTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites currentRound, so the last value wins.
                    instance.currentRound = source.ReadInt32();
                    continue;
            }
            // Any number other than 1 is kept as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.EliteProgressTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            // Reached for empty input; the returned object has currentRound at its default.
            instance = new global::com.torvinex.wolf.model.EliteProgressTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FixtureListTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.FixtureListTO obj, ProtoWriter writer)
    {
        // A subclass of FixtureListTO throws here instead of being written as the base type.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.FixtureListTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.FixtureListTO), obj.GetType());
        // round is written even when 0, unlike the round-style counters elsewhere, so a zero round
        // costs two bytes: tag 8 and value 0.
        int v1 = obj.round;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        List<global::com.torvinex.wolf.model.FixtureTO> v2 = obj.fixtures;
        // A null fixtures list adds nothing; an empty list behaves the same, so both read back as
        // the list a new object starts with.
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.model.FixtureTO item2 in v2)
            {
                // Each fixture is a separate field-2 entry with tag (2 << 3) | 2 = 18, framed as
                // its own nested message.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                // Resolves to the FixtureTO writer, which always writes finished and both scores,
                // so every fixture frame holds at least those three fields.
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // Extension data is written after all fixtures.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FixtureListTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.FixtureListTO Read(global::com.torvinex.wolf.model.FixtureListTO instance, ProtoReader source)
    {
        // The loop runs until the FixtureListTO frame ends, which is where the FixturesTO reader's
        // sub-item limit stops it.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureListTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // round is read as a signed 32-bit varint; a repeated field 1 overwrites it.
                    instance.round = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureListTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The fixtures list must already exist on the instance; fixtures are appended
                    // after any already there.
                    List<global::com.torvinex.wolf.model.FixtureTO> list2 = instance.fixtures;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Every fixture is read into a new object because the target passed is
                        // null.
                        global::com.torvinex.wolf.model.FixtureTO item2 = Read((global::com.torvinex.wolf.model.FixtureTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.FixtureListTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 and 2 are stored raw as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.FixtureListTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FixturesTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.FixturesTO obj, ProtoWriter writer)
    {
        // Only the exact FixturesTO type passes; derived types throw before output starts.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.FixturesTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.FixturesTO), obj.GetType());
        // Each FixtureListTO is written as a separate field-1 frame, so the nesting on the wire is
        // FixturesTO, then FixtureListTO frames, then FixtureTO frames inside them.
        List<global::com.torvinex.wolf.model.FixtureListTO> v1 = obj.fixtureList;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.FixtureListTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        // currentRound is written after the lists, under field 2, and is omitted when 0.
        int v2 = obj.currentRound;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Tag (2 << 3) | 0 = 16 precedes the varint value; a value of 3 produces the two bytes
            // 16 and 3.
            ProtoWriter.WriteInt32(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FixturesTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.FixturesTO Read(global::com.torvinex.wolf.model.FixturesTO instance, ProtoReader source)
    {
        // Field 2 may arrive before field 1 in foreign input; the switch handles either order.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixturesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist; each FixtureListTO frame read here is appended.
                    List<global::com.torvinex.wolf.model.FixtureListTO> list1 = instance.fixtureList;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // This call recurses two levels: into the FixtureListTO reader and from
                        // there into the FixtureTO reader for each fixture.
                        global::com.torvinex.wolf.model.FixtureListTO item1 = Read((global::com.torvinex.wolf.model.FixtureListTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixturesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // currentRound is overwritten by each field 2, so the last one in the stream
                    // wins.
                    instance.currentRound = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.FixturesTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 and 2 are kept raw as extension data on the FixturesTO.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.FixturesTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FixtureTO: fields 1 to 6 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.FixtureTO obj, ProtoWriter writer)
    {
        // A subclass of FixtureTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.FixtureTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.FixtureTO), obj.GetType());
        // participantId1 and participantId2 are skipped only when null; empty strings are still
        // written.
        string v1 = obj.participantId1;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.participantId2;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // finished is always written, even when false, as tag (3 << 3) | 0 = 24 followed by 0.
        bool v3 = obj.finished;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v3, writer);
        // Both scores are always written; a score of 3 is tag 32 then 3, while a negative score
        // costs ten value bytes because WriteInt32 sign-extends to 64 bits.
        int v4 = obj.score1;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v4, writer);
        int v5 = obj.score2;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v5, writer);
        string v6 = obj.contestId;
        // contestId is skipped when null or empty, so an empty contestId reads back as whatever a
        // new FixtureTO holds, not necessarily an empty string.
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // Extension data ends the fixture frame, after field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FixtureTO (fields 1 to 6) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.FixtureTO Read(global::com.torvinex.wolf.model.FixtureTO instance, ProtoReader source)
    {
        // The loop stops at the end of the fixture's frame, set up by the FixtureListTO reader.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each participant field overwrites on repeat; the last value in the stream is
                    // kept.
                    instance.participantId1 = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.participantId2 = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // finished is read from its varint; since the writer always emits it, a
                    // fixture written by this class always sets it explicitly.
                    instance.finished = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Scores are read as signed 32-bit varints, matching the ten-byte form used
                    // for negative values.
                    instance.score1 = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.score2 = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FixtureTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A missing field 6 leaves contestId untouched, which is how the empty-string
                    // case from the writer reads back.
                    instance.contestId = source.ReadString();
                    continue;
            }
            // Numbers other than 1 to 6 land in the fixture's extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.FixtureTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.FixtureTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FullReplayTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.FullReplayTO obj, ProtoWriter writer)
    {
        // A subclass of FullReplayTO throws here; only the exact type is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.FullReplayTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.FullReplayTO), obj.GetType());
        // battleResult is framed as a nested message under field 1 and skipped when null.
        global::com.torvinex.wolf.model.BattleResultTO v1 = obj.battleResult;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // villageLayout comes from the config namespace but is framed the same way, under field 2.
        global::com.torvinex.wolf.config.VillageLayoutTO v2 = obj.villageLayout;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            // Resolves to the VillageLayoutTO writer; its frame is closed by EndSubItem below
            // before field-level extension data is appended.
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FullReplayTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.FullReplayTO Read(global::com.torvinex.wolf.model.FullReplayTO instance, ProtoReader source)
    {
        // The replay's fields are read until its frame or the stream ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FullReplayTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing battleResult is passed in, so a repeated field 1 merges into
                    // the same object rather than replacing it.
                    global::com.torvinex.wolf.model.BattleResultTO v1 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token1, source);
                    // Only a non-null result replaces the member; otherwise the object already
                    // held is kept.
                    if (v1 != null)
                    {
                        instance.battleResult = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.FullReplayTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // villageLayout is merged the same way, passing the current value to the
                    // nested reader.
                    global::com.torvinex.wolf.config.VillageLayoutTO v2 = Read(instance.villageLayout, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.villageLayout = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.FullReplayTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 and 2 become extension data on the replay.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.FullReplayTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an InventoryCollectionTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.InventoryCollectionTO obj, ProtoWriter writer)
    {
        // A subclass of InventoryCollectionTO throws before the items are written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.InventoryCollectionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.InventoryCollectionTO), obj.GetType());
        // A null items list writes no field 1 entries, leaving only any extension data in the
        // frame.
        List<global::com.torvinex.wolf.model.InventoryItemTO> v1 = obj.items;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.InventoryItemTO item1 in v1)
            {
                // Each item is its own length-delimited field-1 entry with tag 10, in list order.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                // Resolves to the InventoryItemTO writer, framed by the token opened just above.
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a LogLevel from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.model.LogLevel Read(global::com.torvinex.wolf.model.LogLevel value, ProtoReader source)
    {
        // The varint is read as a signed 32-bit number; the field header must already have been
        // consumed by the caller.
        int num = source.ReadInt32();
        // Only 0 and 1 map to a member; for example 2 falls through to the throw below.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.model.LogLevel.Log_None;
            case 1:
                return global::com.torvinex.wolf.model.LogLevel.Log_Debug;
        }
        // ThrowEnumException reports the LogLevel type and the number read.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.LogLevel), num);
        // The return after the throw only gives the method a value on every path; it is not
        // reached when the call throws.
        return value;
    }

    /// <summary>
    /// Writes a MoveBuildingTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.MoveBuildingTO obj, ProtoWriter writer)
    {
        // A subclass of MoveBuildingTO throws before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.MoveBuildingTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.MoveBuildingTO), obj.GetType());
        // Every field is always written, zero or not. With id 0 the message is 2 bytes for field 1
        // plus 5 bytes for each of the four floats, 22 bytes in all.
        uint v1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        float v2 = obj.previousX;
        // Floats use WireType.Fixed32, four little-endian bytes after tag (2 << 3) | 5 = 21; their
        // size does not depend on the value.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v2, writer);
        float v3 = obj.previousY;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v3, writer);
        float v4 = obj.newX;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v4, writer);
        float v5 = obj.newY;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v5, writer);
        // Extension data follows field 5.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a MoveBuildingTO (fields 1 to 5) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.MoveBuildingTO Read(global::com.torvinex.wolf.model.MoveBuildingTO instance, ProtoReader source)
    {
        // The loop reads until the frame or stream ends; fields may arrive in any order.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // id is read as an unsigned 32-bit varint, matching WriteUInt32.
                    instance.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the four Fixed32 bytes back as a float, so a position
                    // round-trips bit for bit.
                    instance.previousX = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.previousY = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.newX = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.newY = source.ReadSingle();
                    continue;
            }
            // Numbers other than 1 to 5 are kept as extension data on the move.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.MoveBuildingTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a NotificationPrefCollectionTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.NotificationPrefCollectionTO obj, ProtoWriter writer)
    {
        // A subclass of NotificationPrefCollectionTO throws here.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.NotificationPrefCollectionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.NotificationPrefCollectionTO), obj.GetType());
        // A null or empty notifications list writes no field 1 entries.
        List<global::com.torvinex.wolf.config.NotificationPref> v1 = obj.notifications;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.NotificationPref item1 in v1)
            {
                // Each preference is a separate varint entry under tag 8; values are not packed
                // into one length-delimited block.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The switch fixes each member to a wire number from 0 to 6 independently of how
                // the enum declares its members; a value outside these members, such as an integer
                // cast to the enum, reaches the default branch.
                switch (item1)
                {
                    case global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::com.torvinex.wolf.config.NotificationPref.DefenceNotification:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::com.torvinex.wolf.config.NotificationPref.AllianceNotification:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::com.torvinex.wolf.config.NotificationPref.OneToOneNotification:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::com.torvinex.wolf.config.NotificationPref.PromotionNotification:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::com.torvinex.wolf.config.NotificationPref.StonesNotification:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::com.torvinex.wolf.config.NotificationPref.BuildingNotification:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    default:
                        // ThrowEnumException receives the writer and the offending value; entries
                        // written before it stay in the writer's buffer.
                        ProtoWriter.ThrowEnumException(writer, item1);
                        break;
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NotificationPrefCollectionTO (field 1) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.NotificationPrefCollectionTO Read(global::com.torvinex.wolf.model.NotificationPrefCollectionTO instance, ProtoReader source)
    {
        // The collection is read until its frame or the stream ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.NotificationPrefCollectionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist on the instance; entries are appended after any
                    // present.
                    List<global::com.torvinex.wolf.config.NotificationPref> list1 = instance.notifications;
                    // The field number is kept so consecutive field-1 varints are consumed in one
                    // pass.
                    int field1 = source.FieldNumber;
                    do
                    {
                        // Each entry is a signed 32-bit varint that the switch below maps back to
                        // a member.
                        int raw1 = source.ReadInt32();
                        // This is the inverse of the writer's mapping: 0 to 6 map to the same
                        // seven members, in the same order.
                        switch (raw1)
                        {
                            case 0:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown);
                                break;
                            case 1:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.DefenceNotification);
                                break;
                            case 2:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.AllianceNotification);
                                break;
                            case 3:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.OneToOneNotification);
                                break;
                            case 4:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.PromotionNotification);
                                break;
                            case 5:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.StonesNotification);
                                break;
                            case 6:
                                list1.Add(global::com.torvinex.wolf.config.NotificationPref.BuildingNotification);
                                break;
                            default:
                                // A number outside 0 to 6, for example 7, throws; members added
                                // from earlier entries stay in the list when the exception
                                // propagates.
                                source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationPref), raw1);
                                break;
                        }
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.NotificationPrefCollectionTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 are stored as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.NotificationPrefCollectionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an OwnedBoostTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.OwnedBoostTO obj, ProtoWriter writer)
    {
        // A subclass of OwnedBoostTO throws before the id is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.OwnedBoostTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.OwnedBoostTO), obj.GetType());
        // id is omitted only when null, so an empty id is still written as header 10 and a zero
        // length.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // count is always written, so a count of 0 still costs tag 16 and a zero byte.
        int v2 = obj.count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an OwnedBoostTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.OwnedBoostTO Read(global::com.torvinex.wolf.model.OwnedBoostTO instance, ProtoReader source)
    {
        // The boost is read until its frame or the stream ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.OwnedBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites id; the last one wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.OwnedBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // count is read as a signed 32-bit varint; a negative count takes ten bytes on
                    // the wire.
                    instance.count = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.OwnedBoostTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 and 2 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.OwnedBoostTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayedCampaignGroupTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayedCampaignGroupTO obj, ProtoWriter writer)
    {
        // A subclass of PlayedCampaignGroupTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayedCampaignGroupTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayedCampaignGroupTO), obj.GetType());
        // groupId comes first under field 1 and is skipped only when null.
        string v1 = obj.groupId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Nodes are written under field 2, the same number PlayedCampaignNodesTO uses, so the node
        // entries of a group and of a nodes object are encoded identically.
        List<global::com.torvinex.wolf.model.PlayedCampaignNodeTO> v2 = obj.playedNodes;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.model.PlayedCampaignNodeTO item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                // Resolves to the PlayedCampaignNodeTO writer, which in turn frames each
                // ResourceTO under its own field 5.
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayedCampaignGroupTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayedCampaignGroupTO Read(global::com.torvinex.wolf.model.PlayedCampaignGroupTO instance, ProtoReader source)
    {
        // Fields are read until the group's frame ends, which the PlayerTO reader sets through
        // StartSubItem.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites groupId.
                    instance.groupId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The node list must already exist on the group; nodes are appended in stream
                    // order.
                    List<global::com.torvinex.wolf.model.PlayedCampaignNodeTO> list2 = instance.playedNodes;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Each node is read into a new object because null is passed as the
                        // target.
                        global::com.torvinex.wolf.model.PlayedCampaignNodeTO item2 = Read((global::com.torvinex.wolf.model.PlayedCampaignNodeTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayedCampaignGroupTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 and 2 are stored as extension data on the group.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayedCampaignGroupTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayedCampaignNodesTO: field 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayedCampaignNodesTO obj, ProtoWriter writer)
    {
        // A subclass of PlayedCampaignNodesTO throws before output starts.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayedCampaignNodesTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayedCampaignNodesTO), obj.GetType());
        // Field 1 is never written here; the list alone goes out under field 2.
        List<global::com.torvinex.wolf.model.PlayedCampaignNodeTO> v2 = obj.playedNodes;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.model.PlayedCampaignNodeTO item2 in v2)
            {
                // Tag (2 << 3) | 2 = 18 precedes each framed node.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayedCampaignNodesTO (field 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayedCampaignNodesTO Read(global::com.torvinex.wolf.model.PlayedCampaignNodesTO instance, ProtoReader source)
    {
        // Only field 2 is mapped, so decoding a PlayedCampaignGroupTO's bytes here would keep its
        // field 1 as extension data and read its nodes as normal.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist on the instance; read nodes are appended.
                    List<global::com.torvinex.wolf.model.PlayedCampaignNodeTO> list2 = instance.playedNodes;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Every node is read fresh with a null target.
                        global::com.torvinex.wolf.model.PlayedCampaignNodeTO item2 = Read((global::com.torvinex.wolf.model.PlayedCampaignNodeTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayedCampaignNodesTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number but 2, including 1, goes to extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayedCampaignNodesTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayedCampaignNodeTO: fields 1 to 7 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayedCampaignNodeTO obj, ProtoWriter writer)
    {
        // A subclass of PlayedCampaignNodeTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayedCampaignNodeTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayedCampaignNodeTO), obj.GetType());
        // nodeId is skipped only when null, so an empty identifier still appears on the wire.
        string v1 = obj.nodeId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // destruction is omitted when 0 and reads back as the default in that case.
        int v2 = obj.destruction;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        // completed is always written, even when false, as tag 24 and a zero byte.
        bool v3 = obj.completed;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v3, writer);
        string v4 = obj.battleId;
        // battleId is skipped when null or empty, so an empty battleId does not survive as an
        // empty string.
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // Each ResourceTO in raided gets its own field-5 frame with tag 42.
        List<global::com.torvinex.wolf.config.ResourceTO> v5 = obj.raided;
        if (v5 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item5, writer);
                Write(item5, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        bool v6 = obj.paid;
        // paid is written only when true, unlike completed above.
        if (v6)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v6, writer);
        }
        long v7 = obj.completedOn;
        // completedOn is omitted when 0, so an uncompleted timestamp costs no bytes.
        if (v7 != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v7, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayedCampaignNodeTO (fields 1 to 7) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayedCampaignNodeTO Read(global::com.torvinex.wolf.model.PlayedCampaignNodeTO instance, ProtoReader source)
    {
        // Fields are read until the node's frame ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites nodeId.
                    instance.nodeId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // destruction is read as a signed 32-bit varint.
                    instance.destruction = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // completed is read from its varint; nodes written by this class always carry
                    // it.
                    instance.completed = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An absent field 4 leaves battleId at the new node's default.
                    instance.battleId = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raided list must already exist on the node; each resource is appended.
                    List<global::com.torvinex.wolf.config.ResourceTO> list5 = instance.raided;
                    int field5 = source.FieldNumber;
                    do
                    {
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        // Each resource is read into a new ResourceTO, since the target passed is
                        // null.
                        global::com.torvinex.wolf.config.ResourceTO item5 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token5, source);
                        list5.Add(item5);
                    }
                    while (source.TryReadFieldHeader(field5));
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.paid = source.ReadBoolean();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // completedOn is read as a 64-bit varint, matching the writer.
                    instance.completedOn = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 to 7 are kept as extension data on the node.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayedCampaignNodeTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerInputCameraTO: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerInputCameraTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerInputCameraTO throws before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerInputCameraTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerInputCameraTO), obj.GetType());
        // x, y and fov are always written as Fixed32 and tickCount always as a varint, so the
        // frame is at least 15 bytes of floats plus 2 for a zero tick.
        float v1 = obj.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v1, writer);
        float v2 = obj.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v2, writer);
        float v3 = obj.fov;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v3, writer);
        // tickCount is unsigned, so WriteUInt32 needs at most five bytes even for large values.
        uint v4 = obj.tickCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v4, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerInputCameraTO (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerInputCameraTO Read(global::com.torvinex.wolf.model.PlayerInputCameraTO instance, ProtoReader source)
    {
        // Fields are read until the camera's frame ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputCameraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each float is read from four Fixed32 bytes; a repeated field overwrites.
                    instance.x = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputCameraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputCameraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fov = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputCameraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // tickCount is read back as an unsigned 32-bit varint.
                    instance.tickCount = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerInputCameraTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 to 4 become extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerInputCameraTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerInputDeployBattleBoostTO: fields 1 to 3 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerInputDeployBattleBoostTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO), obj.GetType());
        // x and y are integers here, not floats as in the troop input, and are always written; a
        // negative coordinate takes ten value bytes.
        int v1 = obj.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        int v2 = obj.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        // boostId is skipped only when null.
        string v3 = obj.boostId;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerInputDeployBattleBoostTO (fields 1 to 3) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO Read(global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO instance, ProtoReader source)
    {
        // Fields are read until the boost input's frame ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // x and y are read as signed 32-bit varints.
                    instance.x = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 3 overwrites boostId.
                    instance.boostId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 to 3 go to extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerInputDeployTroopTO: fields 1, 2, 8 and 9 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerInputDeployTroopTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerInputDeployTroopTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerInputDeployTroopTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerInputDeployTroopTO), obj.GetType());
        // x and y are always written as Fixed32, five bytes each including the tag.
        float v1 = obj.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v1, writer);
        float v2 = obj.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(v2, writer);
        // troopId uses field 8 and is skipped when null or empty; its tag is (8 << 3) | 2 = 66.
        string v8 = obj.troopId;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        // techniqueLevel uses field 9 and is omitted when 0; its tag is (9 << 3) | 0 = 72.
        int v9 = obj.techniqueLevel;
        if (v9 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v9, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerInputDeployTroopTO (fields 1, 2, 8 and 9) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerInputDeployTroopTO Read(global::com.torvinex.wolf.model.PlayerInputDeployTroopTO instance, ProtoReader source)
    {
        // Fields are read until the troop input's frame ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployTroopTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.x = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployTroopTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadSingle();
                    continue;
                // Cases jump from 2 to 8, so fields 3 to 7 in the input fall through to extension
                // data.
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployTroopTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An absent field 8 leaves troopId at the new object's default, which is how
                    // an empty troopId reads back.
                    instance.troopId = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputDeployTroopTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // techniqueLevel stays at its default when field 9 is missing, matching the
                    // writer's omission of 0.
                    instance.techniqueLevel = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerInputDeployTroopTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmapped numbers, including 3 to 7, are stored raw as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerInputDeployTroopTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerInputTO: fields 1 to 4, 10 and 12 to 14 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerInputTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerInputTO throws before the type field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerInputTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerInputTO), obj.GetType());
        global::com.torvinex.wolf.model.PlayerInputTO.Type v1 = obj.type;
        // The type header is always written, so even Unknown goes out as tag 8 and a zero byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member maps to a fixed wire number from 0 to 12; this mapping must match the
        // reader's switch below and the standalone Type overloads.
        switch (v1)
        {
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployTroop:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBuilding:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBoost:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Ended:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Camera:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.UnitTechnique:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused8:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused9:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused10:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused11:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused12:
                ProtoWriter.WriteInt32(12, writer);
                break;
            default:
                // A value outside the listed members throws after its field-1 header has been
                // written.
                ProtoWriter.ThrowEnumException(writer, v1);
                break;
        }
        // tickNumber is always written as an unsigned varint, even when 0.
        uint v2 = obj.tickNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // seedAtTick and seed2AtTick are each omitted when 0 and read back as defaults.
        int v3 = obj.seedAtTick;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        int v4 = obj.seed2AtTick;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        // The payload members are written independently of type: every non-null one among
        // deployTroop, deployBoost, camera and unitTechnique goes out, whatever type says.
        global::com.torvinex.wolf.model.PlayerInputDeployTroopTO v10 = obj.deployTroop;
        if (v10 != null)
        {
            // Field 10 is framed with tag (10 << 3) | 2 = 82.
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(v10, writer);
            Write(v10, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }
        global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO v12 = obj.deployBoost;
        if (v12 != null)
        {
            // deployBoost uses field 12; field 11 is never written by this method.
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token12 = ProtoWriter.StartSubItem(v12, writer);
            Write(v12, writer);
            ProtoWriter.EndSubItem(token12, writer);
        }
        global::com.torvinex.wolf.model.PlayerInputCameraTO v13 = obj.camera;
        if (v13 != null)
        {
            // camera uses field 13, tag 106, framed as a nested message.
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token13 = ProtoWriter.StartSubItem(v13, writer);
            Write(v13, writer);
            ProtoWriter.EndSubItem(token13, writer);
        }
        global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO v14 = obj.unitTechnique;
        if (v14 != null)
        {
            // unitTechnique uses field 14, tag 114, framed the same way.
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            SubItemToken token14 = ProtoWriter.StartSubItem(v14, writer);
            Write(v14, writer);
            ProtoWriter.EndSubItem(token14, writer);
        }
        // Extension data, including any field 11 kept from an earlier read, is appended after
        // field 14.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerInputTO (fields 1 to 4, 10 and 12 to 14) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerInputTO Read(global::com.torvinex.wolf.model.PlayerInputTO instance, ProtoReader source)
    {
        // Fields are read until the input's frame or the stream ends; payload fields may come
        // before the type.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw number is read first and then mapped, so an unmapped value is caught
                    // before type is changed.
                    int raw1 = source.ReadInt32();
                    // Inverse of the writer's mapping: 0 to 12 give the same members in the same
                    // order.
                    switch (raw1)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unknown;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployTroop;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBuilding;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBoost;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Ended;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Camera;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.UnitTechnique;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused7;
                            break;
                        case 8:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused8;
                            break;
                        case 9:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused9;
                            break;
                        case 10:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused10;
                            break;
                        case 11:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused11;
                            break;
                        case 12:
                            instance.type = global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused12;
                            break;
                        default:
                            // A number above 12 or below 0 throws, leaving the fields already read
                            // on the instance.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.PlayerInputTO.Type), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // tickNumber is read as an unsigned 32-bit varint.
                    instance.tickNumber = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Both seeds are signed 32-bit varints; negative seeds take ten bytes on the
                    // wire.
                    instance.seedAtTick = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.seed2AtTick = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The frame bounds the PlayerInputDeployTroopTO reader, which stops at the
                    // frame's end.
                    SubItemToken token10 = ProtoReader.StartSubItem(source);
                    // The current deployTroop is passed in, so a repeated field 10 merges into the
                    // existing payload.
                    global::com.torvinex.wolf.model.PlayerInputDeployTroopTO v10 = Read(instance.deployTroop, source);
                    ProtoReader.EndSubItem(token10, source);
                    if (v10 != null)
                    {
                        instance.deployTroop = v10;
                    }
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token12 = ProtoReader.StartSubItem(source);
                    // deployBoost is merged the same way; a missing field 12 leaves it as it was.
                    global::com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO v12 = Read(instance.deployBoost, source);
                    ProtoReader.EndSubItem(token12, source);
                    if (v12 != null)
                    {
                        instance.deployBoost = v12;
                    }
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token13 = ProtoReader.StartSubItem(source);
                    // camera is read through its own overload and merged into any existing camera
                    // object.
                    global::com.torvinex.wolf.model.PlayerInputCameraTO v13 = Read(instance.camera, source);
                    ProtoReader.EndSubItem(token13, source);
                    if (v13 != null)
                    {
                        instance.camera = v13;
                    }
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token14 = ProtoReader.StartSubItem(source);
                    // unitTechnique is merged into any existing object on a repeated field 14.
                    global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO v14 = Read(instance.unitTechnique, source);
                    ProtoReader.EndSubItem(token14, source);
                    if (v14 != null)
                    {
                        instance.unitTechnique = v14;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerInputTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmapped numbers, field 11 among them, are stored as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerInputTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerInputTO.Type as field 1, a varint holding the member's wire value. A value
    /// that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerInputTO.Type value, ProtoWriter writer)
    {
        // Unlike the inline mapping inside the PlayerInputTO writer, this overload writes its own
        // field-1 header, so the caller must not write one first.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The member-to-number mapping matches the one in the PlayerInputTO writer; Unknown
        // becomes 0 and Unused12 becomes 12.
        switch (value)
        {
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployTroop:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBuilding:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBoost:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Ended:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Camera:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.UnitTechnique:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused8:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused9:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused10:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused11:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused12:
                ProtoWriter.WriteInt32(12, writer);
                break;
            default:
                // Any value outside the listed members throws after the header has been written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a PlayerInputTO.Type from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerInputTO.Type Read(global::com.torvinex.wolf.model.PlayerInputTO.Type value, ProtoReader source)
    {
        // Unlike the writer, this does not read a header; the caller must already have consumed
        // it.
        int num = source.ReadInt32();
        // Each number from 0 to 12 maps to one member; the same numbers are used by the inline
        // switch in the PlayerInputTO reader.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unknown;
            case 1:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployTroop;
            case 2:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBuilding;
            case 3:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.DeployBoost;
            case 4:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Ended;
            case 5:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Camera;
            case 6:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.UnitTechnique;
            case 7:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused7;
            case 8:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused8;
            case 9:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused9;
            case 10:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused10;
            case 11:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused11;
            case 12:
                return global::com.torvinex.wolf.model.PlayerInputTO.Type.Unused12;
        }
        // A number outside 0 to 12 throws, reporting the Type enum and the number read.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.PlayerInputTO.Type), num);
        // The return after the throw only gives the method a value on every path; it is not
        // reached when the call throws.
        return value;
    }

    /// <summary>
    /// Writes a PlayerInputUnitTechniqueTO: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerInputUnitTechniqueTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO), obj.GetType());
        // troopId is skipped when null or empty, so an empty identifier reads back as the new
        // object's default.
        string v1 = obj.troopId;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        float v2 = obj.x;
        // x and y are omitted when equal to 0F; -0.0f also compares equal and is dropped, while
        // NaN compares unequal and is written.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        // Same rule for y: only a nonzero value costs five bytes on the wire.
        float v3 = obj.y;
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerInputUnitTechniqueTO (fields 1 to 3) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO Read(global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO instance, ProtoReader source)
    {
        // Fields are read until the technique's frame ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A missing field 2 leaves x at its default, which is how an omitted 0F reads
                    // back.
                    instance.x = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 to 3 go to extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerInputUnitTechniqueTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerLeaderBoardItemTO: fields 1 to 7 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerLeaderBoardItemTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO), obj.GetType());
        // clide and playerName are skipped when null or empty.
        string v1 = obj.clide;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.playerName;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // score is always written, even when 0, unlike position and score2, which are omitted at
        // 0.
        int v3 = obj.score;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v3, writer);
        int v4 = obj.position;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        // alliance is framed under field 5 with tag 42 and skipped when null.
        global::com.torvinex.wolf.model.AllianceTO v5 = obj.alliance;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        // player nests a whole PlayerTO under field 6, so one leaderboard entry can carry the
        // player's full object tree.
        global::com.torvinex.wolf.model.PlayerTO v6 = obj.player;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        // score2 uses field 7 and is omitted when 0.
        int v7 = obj.score2;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerLeaderBoardItemTO (fields 1 to 7) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO Read(global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO instance, ProtoReader source)
    {
        // Fields are read until the leaderboard item's frame ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites clide; an absent one leaves the default, which
                    // is how an empty value reads back.
                    instance.clide = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.playerName = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // score is read as a signed 32-bit varint; a negative score takes ten bytes on
                    // the wire.
                    instance.score = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.position = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    // The existing alliance is passed in, so a repeated field 5 merges into it.
                    global::com.torvinex.wolf.model.AllianceTO v5 = Read(instance.alliance, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (v5 != null)
                    {
                        instance.alliance = v5;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    // The existing player is passed in and merged; the PlayerTO reader appends to
                    // its lists rather than replacing them.
                    global::com.torvinex.wolf.model.PlayerTO v6 = Read(instance.player, source);
                    ProtoReader.EndSubItem(token6, source);
                    if (v6 != null)
                    {
                        instance.player = v6;
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.score2 = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 to 7 are kept as extension data on the item.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerLeaderBoardItemTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PlayerTO: fields 1, 2, 6, 7, 11, 12 and 15 to 21 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.PlayerTO obj, ProtoWriter writer)
    {
        // A subclass of PlayerTO throws before any field is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.PlayerTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.PlayerTO), obj.GetType());
        // profile is framed under field 1 with tag 10 and skipped when null.
        global::com.torvinex.wolf.model.ProfileTO v1 = obj.profile;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // villageLayout is framed under field 2; the same VillageLayoutTO writer serves
        // FullReplayTO.
        global::com.torvinex.wolf.config.VillageLayoutTO v2 = obj.villageLayout;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Numbers jump from 2 to 6; fields 3 to 5 are never written by this method.
        global::com.torvinex.wolf.model.ProfileExtraTO v6 = obj.profileExtra;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        // alliance uses field 7 with tag 58, framed like the other nested members.
        global::com.torvinex.wolf.model.AllianceTO v7 = obj.alliance;
        if (v7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token7 = ProtoWriter.StartSubItem(v7, writer);
            Write(v7, writer);
            ProtoWriter.EndSubItem(token7, writer);
        }
        // Each donation is a separate field-11 frame, tag 90, in list order.
        List<global::com.torvinex.wolf.model.TroopDonationTO> v11 = obj.donatedTroops;
        if (v11 != null)
        {
            foreach (global::com.torvinex.wolf.model.TroopDonationTO item11 in v11)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token11 = ProtoWriter.StartSubItem(item11, writer);
                Write(item11, writer);
                ProtoWriter.EndSubItem(token11, writer);
            }
        }
        // membershipRequest uses field 12 and is skipped when null.
        global::com.torvinex.wolf.model.AllianceMembershipRequestTO v12 = obj.membershipRequest;
        if (v12 != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token12 = ProtoWriter.StartSubItem(v12, writer);
            Write(v12, writer);
            ProtoWriter.EndSubItem(token12, writer);
        }
        // troopLevels uses field 15, whose tag (15 << 3) | 2 = 122 is the last that fits in one
        // byte.
        global::com.torvinex.wolf.model.TroopLevelsTO v15 = obj.troopLevels;
        if (v15 != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token15 = ProtoWriter.StartSubItem(v15, writer);
            Write(v15, writer);
            ProtoWriter.EndSubItem(token15, writer);
        }
        // From field 16 on, tags need two varint bytes: 130 is encoded as 0x82 0x01.
        global::com.torvinex.wolf.model.InventoryCollectionTO v16 = obj.inventory;
        if (v16 != null)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token16 = ProtoWriter.StartSubItem(v16, writer);
            Write(v16, writer);
            ProtoWriter.EndSubItem(token16, writer);
        }
        // snsPreference uses field 17 and is skipped when null.
        global::com.torvinex.wolf.model.SnsPreferenceTO v17 = obj.snsPreference;
        if (v17 != null)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            SubItemToken token17 = ProtoWriter.StartSubItem(v17, writer);
            Write(v17, writer);
            ProtoWriter.EndSubItem(token17, writer);
        }
        // dispatchMissionSlots is framed under field 18; inside it sit the slot, mission and
        // troop-id frames.
        global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO v18 = obj.dispatchMissionSlots;
        if (v18 != null)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken token18 = ProtoWriter.StartSubItem(v18, writer);
            Write(v18, writer);
            ProtoWriter.EndSubItem(token18, writer);
        }
        // Each StatTO is its own field-19 frame, in list order.
        List<global::com.torvinex.wolf.model.StatTO> v19 = obj.stats;
        if (v19 != null)
        {
            foreach (global::com.torvinex.wolf.model.StatTO item19 in v19)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                SubItemToken token19 = ProtoWriter.StartSubItem(item19, writer);
                Write(item19, writer);
                ProtoWriter.EndSubItem(token19, writer);
            }
        }
        // Each campaign group is a field-20 frame holding its own node frames.
        List<global::com.torvinex.wolf.model.PlayedCampaignGroupTO> v20 = obj.campaignGroups;
        if (v20 != null)
        {
            foreach (global::com.torvinex.wolf.model.PlayedCampaignGroupTO item20 in v20)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token20 = ProtoWriter.StartSubItem(item20, writer);
                Write(item20, writer);
                ProtoWriter.EndSubItem(token20, writer);
            }
        }
        // Each completed quest is a field-21 frame, written last among the known fields.
        List<global::com.torvinex.wolf.model.CompletedQuestTO> v21 = obj.completedQuests;
        if (v21 != null)
        {
            foreach (global::com.torvinex.wolf.model.CompletedQuestTO item21 in v21)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                SubItemToken token21 = ProtoWriter.StartSubItem(item21, writer);
                Write(item21, writer);
                ProtoWriter.EndSubItem(token21, writer);
            }
        }
        // Extension data, including fields 3 to 5, 8 to 10 and 13 to 14 kept from an earlier read,
        // is appended after field 21.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerTO (fields 1, 2, 6, 7, 11, 12 and 15 to 21) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.PlayerTO Read(global::com.torvinex.wolf.model.PlayerTO instance, ProtoReader source)
    {
        // Fields are read until the player's frame or the stream ends; any order is accepted.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing profile is passed in, so a repeated field 1 merges into the
                    // same ProfileTO.
                    global::com.torvinex.wolf.model.ProfileTO v1 = Read(instance.profile, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.profile = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // villageLayout is merged into any existing layout object.
                    global::com.torvinex.wolf.config.VillageLayoutTO v2 = Read(instance.villageLayout, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.villageLayout = v2;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    // profileExtra is merged the same way; a missing field 6 leaves it as it was.
                    global::com.torvinex.wolf.model.ProfileExtraTO v6 = Read(instance.profileExtra, source);
                    ProtoReader.EndSubItem(token6, source);
                    if (v6 != null)
                    {
                        instance.profileExtra = v6;
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token7 = ProtoReader.StartSubItem(source);
                    // alliance is merged into the existing object when one is already set.
                    global::com.torvinex.wolf.model.AllianceTO v7 = Read(instance.alliance, source);
                    ProtoReader.EndSubItem(token7, source);
                    if (v7 != null)
                    {
                        instance.alliance = v7;
                    }
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The donation list must already exist on the player; read entries are
                    // appended.
                    List<global::com.torvinex.wolf.model.TroopDonationTO> list11 = instance.donatedTroops;
                    int field11 = source.FieldNumber;
                    do
                    {
                        SubItemToken token11 = ProtoReader.StartSubItem(source);
                        // Each donation is read into a new object, since the target passed is
                        // null.
                        global::com.torvinex.wolf.model.TroopDonationTO item11 = Read((global::com.torvinex.wolf.model.TroopDonationTO)null, source);
                        ProtoReader.EndSubItem(token11, source);
                        list11.Add(item11);
                    }
                    while (source.TryReadFieldHeader(field11));
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token12 = ProtoReader.StartSubItem(source);
                    // membershipRequest is merged into any existing request object.
                    global::com.torvinex.wolf.model.AllianceMembershipRequestTO v12 = Read(instance.membershipRequest, source);
                    ProtoReader.EndSubItem(token12, source);
                    if (v12 != null)
                    {
                        instance.membershipRequest = v12;
                    }
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token15 = ProtoReader.StartSubItem(source);
                    // troopLevels is merged into any existing object on a repeated field 15.
                    global::com.torvinex.wolf.model.TroopLevelsTO v15 = Read(instance.troopLevels, source);
                    ProtoReader.EndSubItem(token15, source);
                    if (v15 != null)
                    {
                        instance.troopLevels = v15;
                    }
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token16 = ProtoReader.StartSubItem(source);
                    // inventory is merged into any existing InventoryCollectionTO.
                    global::com.torvinex.wolf.model.InventoryCollectionTO v16 = Read(instance.inventory, source);
                    ProtoReader.EndSubItem(token16, source);
                    if (v16 != null)
                    {
                        instance.inventory = v16;
                    }
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token17 = ProtoReader.StartSubItem(source);
                    // snsPreference is merged into any existing object.
                    global::com.torvinex.wolf.model.SnsPreferenceTO v17 = Read(instance.snsPreference, source);
                    ProtoReader.EndSubItem(token17, source);
                    if (v17 != null)
                    {
                        instance.snsPreference = v17;
                    }
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token18 = ProtoReader.StartSubItem(source);
                    // dispatchMissionSlots is merged, so its slot list grows with each repeated
                    // field 18.
                    global::com.torvinex.wolf.model.DispatchMissionTaskSlotsTO v18 = Read(instance.dispatchMissionSlots, source);
                    ProtoReader.EndSubItem(token18, source);
                    if (v18 != null)
                    {
                        instance.dispatchMissionSlots = v18;
                    }
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The stats list must already exist on the player; entries are appended in
                    // stream order.
                    List<global::com.torvinex.wolf.model.StatTO> list19 = instance.stats;
                    int field19 = source.FieldNumber;
                    do
                    {
                        SubItemToken token19 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.StatTO item19 = Read((global::com.torvinex.wolf.model.StatTO)null, source);
                        ProtoReader.EndSubItem(token19, source);
                        list19.Add(item19);
                    }
                    while (source.TryReadFieldHeader(field19));
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The campaign group list must already exist; each group is read fresh and
                    // appended.
                    List<global::com.torvinex.wolf.model.PlayedCampaignGroupTO> list20 = instance.campaignGroups;
                    int field20 = source.FieldNumber;
                    do
                    {
                        SubItemToken token20 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.PlayedCampaignGroupTO item20 = Read((global::com.torvinex.wolf.model.PlayedCampaignGroupTO)null, source);
                        ProtoReader.EndSubItem(token20, source);
                        list20.Add(item20);
                    }
                    while (source.TryReadFieldHeader(field20));
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.PlayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The completed quest list must already exist; each quest is read fresh and
                    // appended.
                    List<global::com.torvinex.wolf.model.CompletedQuestTO> list21 = instance.completedQuests;
                    int field21 = source.FieldNumber;
                    do
                    {
                        SubItemToken token21 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.CompletedQuestTO item21 = Read((global::com.torvinex.wolf.model.CompletedQuestTO)null, source);
                        ProtoReader.EndSubItem(token21, source);
                        list21.Add(item21);
                    }
                    while (source.TryReadFieldHeader(field21));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.PlayerTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmapped numbers, including 3 to 5, 8 to 10, 13 and 14, are stored as extension data
            // on the player.
            source.AppendExtensionData(instance);
        }
        // Empty input still yields a PlayerTO, so callers such as the leaderboard reader never
        // receive null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.PlayerTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
