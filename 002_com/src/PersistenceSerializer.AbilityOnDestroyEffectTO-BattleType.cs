/*
 * Implements protobuf-net reading and writing for a group of config types as static Write and Read
 * overloads on the partial PersistenceSerializer TypeModel. Writers emit fields in ascending
 * number, skip nulls and values equal to each field's default, wrap nested messages in sub-item
 * blocks, and end with any stored extension data. Readers loop over field headers, create the
 * target lazily, append repeated entries to existing lists, merge nested messages into what is
 * already there, and keep unknown fields as extension data. Enum overloads map each member to a
 * fixed wire number in both directions and throw on anything else.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes an AbilityOnDestroyEffectTO: fields 1, 2 and 4 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO obj, ProtoWriter writer)
    {
        // Only the exact AbilityOnDestroyEffectTO is accepted; a subclass throws before any of its
        // fields are written, because this writer knows only the listed members. Every Write
        // overload for a message type in this class starts with the same check.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO), obj.GetType());
        // Field 1 is an unpacked repeated string: each entry gets its own header, so ["a", "b"]
        // writes 0A 01 "a" then 0A 01 "b". An empty list writes nothing, which reads back the same
        // as a list that never had entries.
        List<string> v1 = obj.abilities;
        if (v1 != null)
        {
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item1, writer);
            }
        }
        // giveExtraMana is written only when true, as header 10 followed by a 01 byte. False
        // produces no bytes and is left to the starting value of the object that reads it.
        bool v2 = obj.giveExtraMana;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        // Here the test is inverted: useOriginalCaster is written only when false, as header 20
        // and a 00 byte, and true is the value left out. A round trip keeps false because it is
        // written, and keeps true only when the reading object starts true.
        bool v4 = obj.useOriginalCaster;
        if (!v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        // Fields that an earlier Read could not place were stored as extension data. They are
        // appended after all known fields, so a message passed through this type keeps them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an AbilityOnDestroyEffectTO (fields 1, 2 and 4) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO Read(global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item block, which ends the loop. Known numbers take a case and continue. Any other
        // number falls out of the switch to the extension step. Every Read overload for a message
        // type in this class uses this loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when a field needs it, so a caller passing an
                    // existing instance gets that instance updated in place. NoteObject registers
                    // a new object with the reader right away, before any of its members are
                    // filled.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list1 = instance.abilities;
                    // Consecutive field-1 entries are read in one batch: TryReadFieldHeader
                    // consumes the next header only when it has the same number, so ["a", "b",
                    // "c"] passes through the switch once. Entries are appended to the existing
                    // list, never replacing it, so reading three abilities into an instance that
                    // already holds two leaves five.
                    int field1 = source.FieldNumber;
                    do
                    {
                        list1.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A scalar that appears twice keeps the last value read; true followed by
                    // false ends as false.
                    instance.giveExtraMana = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.useOriginalCaster = source.ReadBoolean();
                    continue;
            }
            // Field 3, numbers above 4 and anything else unknown land here. The raw field is
            // copied into the instance's extension storage, so the matching Write can emit it
            // again.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Reached with no object only when the block held no fields at all, such as a zero-length
        // sub-item. A fresh, noted object is still returned, so a parent can assign the result
        // without a null check.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an AbilityOnHealthEffectTO: fields 1 to 6 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AbilityOnHealthEffectTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.AbilityOnHealthEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.AbilityOnHealthEffectTO), obj.GetType());
        // healthRange is a nested message. The header uses the length-delimited String wire type,
        // StartSubItem opens the block, the FloatRangeTO overload writes its fields, and
        // EndSubItem closes it with the same token. Each StartSubItem must be closed before the
        // next sibling field is written, or the block lengths no longer line up.
        global::com.torvinex.wolf.config.FloatRangeTO v1 = obj.healthRange;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // percentage follows the inverted pattern: it is written only when false, so true never
        // reaches the wire and depends on the starting value of the reading object.
        bool v2 = obj.percentage;
        if (!v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        // ammo is written as Fixed32 although it is unsigned, so any non-zero count costs exactly
        // four bytes after the header; 3 writes 1D 03 00 00 00. A count of 0 is left out.
        uint v3 = obj.ammo;
        if (v3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // abilities use the same unpacked layout as field 1 of AbilityOnDestroyEffectTO, here
        // under field 4; each string is one record and order is kept.
        List<string> v4 = obj.abilities;
        if (v4 != null)
        {
            foreach (string item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(item4, writer);
            }
        }
        // abilityFromParent and abilityToParent are skipped when null or empty, so null and an
        // empty string look the same after a round trip: the reading object keeps its starting
        // value.
        string v5 = obj.abilityFromParent;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.abilityToParent;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an AbilityOnHealthEffectTO (fields 1 to 6) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.AbilityOnHealthEffectTO Read(global::com.torvinex.wolf.config.AbilityOnHealthEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The nested block is merged into the current healthRange. When one exists,
                    // the FloatRangeTO reader fills it in place; when it is null, that reader
                    // returns a new object. Either way the result is stored back, and a second
                    // field-1 block later in the stream merges into the same object instead of
                    // replacing it.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.FloatRangeTO v1 = Read(instance.healthRange, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.healthRange = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.percentage = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 was written as Fixed32, and ReadUInt32 follows the wire type of the
                    // header just read, so the four bytes come back as the same unsigned value.
                    instance.ammo = source.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Consecutive field-4 strings are appended as one batch. A field-4 entry that
                    // arrives after some other field starts a new batch that appends to the same
                    // list, so interleaved entries are still all kept in arrival order.
                    List<string> list4 = instance.abilities;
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
                        instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.abilityFromParent = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.abilityToParent = source.ReadString();
                    continue;
            }
            // Numbers outside 1 to 6 are kept as extension data in arrival order and go out again
            // after field 6 on the next Write.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.AbilityOnHealthEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an AbilityTag as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AbilityTag value, ProtoWriter writer)
    {
        // Enum overloads write a standalone one-field message: header field 1 with Variant type,
        // then the member's number. AbilityTag has no 0 member; Primary to DistractsTarget map to
        // 1 through 6, so ManualCast writes 08 05. These numbers are what stored data holds, so
        // changing a case here changes what existing data decodes to.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.config.AbilityTag.Primary:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTag.SpawnAnyDir:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTag.SpawnOnTarget:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTag.PreferenceOnly:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTag.ManualCast:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTag.DistractsTarget:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                // A value that matches no case, such as (AbilityTag)0 or (AbilityTag)7, throws
                // here after the header has already been written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads an AbilityTag from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.AbilityTag Read(global::com.torvinex.wolf.config.AbilityTag value, ProtoReader source)
    {
        // Only the value is read, because the caller has already consumed the header. 1 to 6
        // return the matching member, so 5 gives ManualCast; 0, 7 or any negative number reaches
        // the throw below.
        int num = source.ReadInt32();
        switch (num)
        {
            case 1:
                return global::com.torvinex.wolf.config.AbilityTag.Primary;
            case 2:
                return global::com.torvinex.wolf.config.AbilityTag.SpawnAnyDir;
            case 3:
                return global::com.torvinex.wolf.config.AbilityTag.SpawnOnTarget;
            case 4:
                return global::com.torvinex.wolf.config.AbilityTag.PreferenceOnly;
            case 5:
                return global::com.torvinex.wolf.config.AbilityTag.ManualCast;
            case 6:
                return global::com.torvinex.wolf.config.AbilityTag.DistractsTarget;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.AbilityTag), num);
        return value;
    }

    /// <summary>
    /// Writes an AbilityTargets as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AbilityTargets value, ProtoWriter writer)
    {
        // Enemy, Friendly and Self map to 0, 1 and 2. This overload has no default check, so Enemy
        // still writes the header and a zero byte, 08 00, rather than being skipped.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.config.AbilityTargets.Enemy:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTargets.Friendly:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.AbilityTargets.Self:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads an AbilityTargets from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.AbilityTargets Read(global::com.torvinex.wolf.config.AbilityTargets value, ProtoReader source)
    {
        // Inverse of the writer: 0 gives Enemy, 1 Friendly and 2 Self. 3 or a negative number
        // reaches the throw below.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.AbilityTargets.Enemy;
            case 1:
                return global::com.torvinex.wolf.config.AbilityTargets.Friendly;
            case 2:
                return global::com.torvinex.wolf.config.AbilityTargets.Self;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.AbilityTargets), num);
        return value;
    }

    /// <summary>
    /// Writes an AbilityTemplateTO: fields 1 to 15, 19 to 29 and 100 to 124 in field order, then
    /// any extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AbilityTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.AbilityTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.AbilityTemplateTO), obj.GetType());
        // id is written whenever it is non-null, even when empty, unlike most strings in this
        // method, which also skip the empty string. A null id writes no field 1 at all.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // chance defaults to 1 rather than 0: a chance of exactly 1 is left out, while 0 and 0.5
        // are both written. The comparison is exact, so 0.99999994, the float just below 1, is
        // still written.
        float v2 = obj.chance;
        if (v2 != 1F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        List<global::com.torvinex.wolf.config.AbilityTargets> v3 = obj.targets;
        if (v3 != null)
        {
            // Targets are an unpacked list of enums: each entry gets its own field-3 header and a
            // varint, using the same numbers as the AbilityTargets overload but written inline.
            // [Enemy, Self] writes 18 00 18 02, and an empty list writes nothing.
            foreach (global::com.torvinex.wolf.config.AbilityTargets item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                switch (item3)
                {
                    case global::com.torvinex.wolf.config.AbilityTargets.Enemy:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTargets.Friendly:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTargets.Self:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        // An undefined target value throws here, after field 1, field 2 and any
                        // earlier target entries have already gone to the writer.
                        ProtoWriter.ThrowEnumException(writer, item3);
                        break;
                }
            }
        }
        // castTime, postCastTime and cooldown default to 0 and are written as Fixed32 floats only
        // when non-zero. -0.0 compares equal to 0 and is also left out.
        float v4 = obj.castTime;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.postCastTime;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        float v6 = obj.cooldown;
        if (v6 != 0F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        // range and areaRange are nested FloatRangeTO messages, each in its own sub-item block
        // under fields 7 and 8. A null one writes nothing, and a non-null but empty one still
        // writes its header and a zero length.
        global::com.torvinex.wolf.config.FloatRangeTO v7 = obj.range;
        if (v7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token7 = ProtoWriter.StartSubItem(v7, writer);
            Write(v7, writer);
            ProtoWriter.EndSubItem(token7, writer);
        }
        global::com.torvinex.wolf.config.FloatRangeTO v8 = obj.areaRange;
        if (v8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token8 = ProtoWriter.StartSubItem(v8, writer);
            Write(v8, writer);
            ProtoWriter.EndSubItem(token8, writer);
        }
        // preferences is a plain list of strings, one field-9 record per entry. Order and
        // duplicates are kept, and empty strings are written as zero-length records.
        List<string> v9 = obj.preferences;
        if (v9 != null)
        {
            foreach (string item9 in v9)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(item9, writer);
            }
        }
        List<global::com.torvinex.wolf.config.AbilityTag> v10 = obj.tags;
        if (v10 != null)
        {
            // Tags are written like targets but under field 10, with numbers 1 to 6 matching the
            // AbilityTag overload. No member maps to 0, so a 0 never appears in this list on the
            // wire, and a value without a case throws.
            foreach (global::com.torvinex.wolf.config.AbilityTag item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                switch (item10)
                {
                    case global::com.torvinex.wolf.config.AbilityTag.Primary:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTag.SpawnAnyDir:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTag.SpawnOnTarget:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTag.PreferenceOnly:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTag.ManualCast:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::com.torvinex.wolf.config.AbilityTag.DistractsTarget:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, item10);
                        break;
                }
            }
        }
        List<global::com.torvinex.wolf.config.EntityStatTO> v11 = obj.stats;
        if (v11 != null)
        {
            // Each EntityStatTO becomes its own length-delimited sub-message under field 11, in
            // list order, so two stats produce two separate field-11 blocks rather than one
            // combined block.
            foreach (global::com.torvinex.wolf.config.EntityStatTO item11 in v11)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token11 = ProtoWriter.StartSubItem(item11, writer);
                Write(item11, writer);
                ProtoWriter.EndSubItem(token11, writer);
            }
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v12 = obj.extensions;
        if (v12 != null)
        {
            // This type keeps its key/value extensions at field 12, not at the 200 used by the
            // config types elsewhere in this class. Each pair is a separate sub-message.
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item12 in v12)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token12 = ProtoWriter.StartSubItem(item12, writer);
                Write(item12, writer);
                ProtoWriter.EndSubItem(token12, writer);
            }
        }
        string v13 = obj.resistibleType;
        if (v13 != null && v13 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(v13, writer);
        }
        // maxTargets is an unsigned varint: counts below 128 take one byte, so 3 writes 70 03. 0
        // is left out.
        uint v14 = obj.maxTargets;
        if (v14 != 0U)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v14, writer);
        }
        string v15 = obj.abilityAnimation;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        // Numbering continues at 19. soundKey and castOverlay, like the other single strings here,
        // skip both null and empty values.
        string v19 = obj.soundKey;
        if (v19 != null && v19 != "")
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(v19, writer);
        }
        string v20 = obj.castOverlay;
        if (v20 != null && v20 != "")
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(v20, writer);
        }
        // targetableFlags and nonTargetableFlags are both unpacked string lists, under 21 and 23.
        // requiresLineOfSight sits between them at 22, which keeps the output in ascending field
        // order.
        List<string> v21 = obj.targetableFlags;
        if (v21 != null)
        {
            foreach (string item21 in v21)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                ProtoWriter.WriteString(item21, writer);
            }
        }
        // Booleans in this method, such as requiresLineOfSight, reevaluateTarget and spawnSpecial,
        // are written only when true.
        bool v22 = obj.requiresLineOfSight;
        if (v22)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v22, writer);
        }
        List<string> v23 = obj.nonTargetableFlags;
        if (v23 != null)
        {
            foreach (string item23 in v23)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                ProtoWriter.WriteString(item23, writer);
            }
        }
        // castTimes and postCastTimes write every entry, zeros included, as its own Fixed32 field;
        // unlike a scalar, a zero entry is not skipped. Field 24 needs a two-byte header, so three
        // times cost 3 × (2 + 4) = 18 bytes.
        List<float> v24 = obj.castTimes;
        if (v24 != null)
        {
            foreach (float item24 in v24)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item24, writer);
            }
        }
        List<float> v25 = obj.postCastTimes;
        if (v25 != null)
        {
            foreach (float item25 in v25)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item25, writer);
            }
        }
        // damagedTargetBias defaults to 0. A negative bias is still written, since only an exact 0
        // is skipped.
        float v26 = obj.damagedTargetBias;
        if (v26 != 0F)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v26, writer);
        }
        bool v27 = obj.reevaluateTarget;
        if (v27)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v27, writer);
        }
        // chanceToChoose and shakeMultiplier, like chance, default to 1, so a value of exactly 1
        // is left out and 0 is written as four bytes.
        float v28 = obj.chanceToChoose;
        if (v28 != 1F)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v28, writer);
        }
        float v29 = obj.shakeMultiplier;
        if (v29 != 1F)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v29, writer);
        }
        // Field numbers jump from 29 to 100. damage is a nested DamageInfoTO in its own sub-item
        // block, and the fields after it continue up to 124.
        global::com.torvinex.wolf.config.DamageInfoTO v100 = obj.damage;
        if (v100 != null)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken token100 = ProtoWriter.StartSubItem(v100, writer);
            Write(v100, writer);
            ProtoWriter.EndSubItem(token100, writer);
        }
        // effects, spawnTroops, spawnProjectiles, childAbilities and spawnedTroopEffects are
        // unpacked string lists under 101, 102, 103, 105 and 116, written one record per entry.
        List<string> v101 = obj.effects;
        if (v101 != null)
        {
            foreach (string item101 in v101)
            {
                ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
                ProtoWriter.WriteString(item101, writer);
            }
        }
        List<string> v102 = obj.spawnTroops;
        if (v102 != null)
        {
            foreach (string item102 in v102)
            {
                ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
                ProtoWriter.WriteString(item102, writer);
            }
        }
        List<string> v103 = obj.spawnProjectiles;
        if (v103 != null)
        {
            foreach (string item103 in v103)
            {
                ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
                ProtoWriter.WriteString(item103, writer);
            }
        }
        float v104 = obj.spawnDistance;
        if (v104 != 0F)
        {
            ProtoWriter.WriteFieldHeader(104, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v104, writer);
        }
        List<string> v105 = obj.childAbilities;
        if (v105 != null)
        {
            foreach (string item105 in v105)
            {
                ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
                ProtoWriter.WriteString(item105, writer);
            }
        }
        float v106 = obj.projectileHeight;
        if (v106 != 0F)
        {
            ProtoWriter.WriteFieldHeader(106, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v106, writer);
        }
        // feedbackGroup's default is the literal "default", not the empty string: "default" is
        // left out, while an empty string is written as a zero-length field 107.
        string v107 = obj.feedbackGroup;
        if (v107 != null && v107 != "default")
        {
            ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
            ProtoWriter.WriteString(v107, writer);
        }
        string v108 = obj.castOverlayPool;
        if (v108 != null && v108 != "")
        {
            ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
            ProtoWriter.WriteString(v108, writer);
        }
        float v109 = obj.spawnLateralDistance;
        if (v109 != 0F)
        {
            ProtoWriter.WriteFieldHeader(109, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v109, writer);
        }
        float v110 = obj.animationSpeed;
        if (v110 != 0F)
        {
            ProtoWriter.WriteFieldHeader(110, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v110, writer);
        }
        string v111 = obj.deployTechniqueVFX;
        if (v111 != null && v111 != "")
        {
            ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
            ProtoWriter.WriteString(v111, writer);
        }
        string v112 = obj.deployVFXColor;
        if (v112 != null && v112 != "")
        {
            ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
            ProtoWriter.WriteString(v112, writer);
        }
        string v113 = obj.deployArrowVFX;
        if (v113 != null && v113 != "")
        {
            ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
            ProtoWriter.WriteString(v113, writer);
        }
        string v114 = obj.spawnTechniqueVFX;
        if (v114 != null && v114 != "")
        {
            ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
            ProtoWriter.WriteString(v114, writer);
        }
        bool v115 = obj.spawnVFXTracksDeployDir;
        if (v115)
        {
            ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v115, writer);
        }
        List<string> v116 = obj.spawnedTroopEffects;
        if (v116 != null)
        {
            foreach (string item116 in v116)
            {
                ProtoWriter.WriteFieldHeader(116, WireType.String, writer);
                ProtoWriter.WriteString(item116, writer);
            }
        }
        // troopAttackType is skipped when AtkNone. Otherwise AtkLow to AtkHigh map to 1 to 3 and
        // the four TroopOnTroopAttackTypeUnused members to 4 to 7. AtkHigh therefore writes the
        // two-byte field-117 header A8 07 followed by 03.
        global::com.torvinex.wolf.config.TroopOnTroopAttackType v117 = obj.troopAttackType;
        if (v117 != global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone)
        {
            ProtoWriter.WriteFieldHeader(117, WireType.Variant, writer);
            switch (v117)
            {
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkLow:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkMedium:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkHigh:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused1:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused2:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused3:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused4:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v117);
                    break;
            }
        }
        bool v118 = obj.spawnSpecial;
        if (v118)
        {
            ProtoWriter.WriteFieldHeader(118, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v118, writer);
        }
        // takeTurnsTimer is a Fixed32 float, left out only when exactly 0.
        float v119 = obj.takeTurnsTimer;
        if (v119 != 0F)
        {
            ProtoWriter.WriteFieldHeader(119, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v119, writer);
        }
        bool v120 = obj.castOverlayAtCaster;
        if (v120)
        {
            ProtoWriter.WriteFieldHeader(120, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v120, writer);
        }
        string v121 = obj.deathAnimation;
        if (v121 != null && v121 != "")
        {
            ProtoWriter.WriteFieldHeader(121, WireType.String, writer);
            ProtoWriter.WriteString(v121, writer);
        }
        string v122 = obj.beamTemplate;
        if (v122 != null && v122 != "")
        {
            ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
            ProtoWriter.WriteString(v122, writer);
        }
        string v123 = obj.animatorParameterPrefix;
        if (v123 != null && v123 != "")
        {
            ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
            ProtoWriter.WriteString(v123, writer);
        }
        // outerMaxRange at 124 is the last known field; any stored extension data follows it.
        float v124 = obj.outerMaxRange;
        if (v124 != 0F)
        {
            ProtoWriter.WriteFieldHeader(124, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v124, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes a BaseRewardTO: fields 1 to 3, 5 to 14 and 16 to 22 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BaseRewardTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BaseRewardTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BaseRewardTO), obj.GetType());
        // weight defaults to 0, so a zero-weight reward writes no field 1. Negative weights are
        // written like any other non-zero value.
        float v1 = obj.weight;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        string v2 = obj.message;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // minRank and maxRank use SignedVariant, the zigzag form: -1 is encoded as 1, 1 as 2 and
        // -2 as 3, so a small negative rank takes one byte instead of ten. The Read overload must
        // hint the same wire type to undo it. 0 is left out.
        int v3 = obj.minRank;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // Each reward kind is an optional nested message at its own field number, from
        // CurrencyReward at 5 to AllianceLeagueLevelReward at 22. Every non-null one is written
        // independently, in field order, so a reward with two kinds set writes both blocks.
        global::com.torvinex.wolf.config.CurrencyRewardTO v5 = obj.CurrencyReward;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        global::com.torvinex.wolf.config.BattleBoosterRewardTO v6 = obj.BattleBoosterReward;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        int v7 = obj.maxRank;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        global::com.torvinex.wolf.config.AllianceRoleRewardTO v8 = obj.AllianceRoleReward;
        if (v8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token8 = ProtoWriter.StartSubItem(v8, writer);
            Write(v8, writer);
            ProtoWriter.EndSubItem(token8, writer);
        }
        global::com.torvinex.wolf.config.LeagueLevelRewardTO v9 = obj.LeagueLevelReward;
        if (v9 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token9 = ProtoWriter.StartSubItem(v9, writer);
            Write(v9, writer);
            ProtoWriter.EndSubItem(token9, writer);
        }
        global::com.torvinex.wolf.config.ChestRewardTO v10 = obj.ChestReward;
        if (v10 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(v10, writer);
            Write(v10, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }
        // sourceType is skipped when UnknownRewardSourceType. The other members map in declaration
        // order to 1 through 16, so Quest writes 9 and SrcDispatchMission writes 16. A member
        // without a case here or in Read throws.
        global::com.torvinex.wolf.config.RewardSourceType v11 = obj.sourceType;
        if (v11 != global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            switch (v11)
            {
                case global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.Chest:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.IAP:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.Admin:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.AllianceWarReward:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.PersonalTournamentReward:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.KingdomLeagueReward:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.EliteModeReward:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.CampaignReward:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.Quest:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.AllianceProjectDonation:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.TroopDonation:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.PromoCode:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.SrcBuildingUpgrade:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUpgrade:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUnlock:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::com.torvinex.wolf.config.RewardSourceType.SrcDispatchMission:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v11);
                    break;
            }
        }
        global::com.torvinex.wolf.config.PlayerNameChangeRewardTO v12 = obj.PlayerNameChangeReward;
        if (v12 != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token12 = ProtoWriter.StartSubItem(v12, writer);
            Write(v12, writer);
            ProtoWriter.EndSubItem(token12, writer);
        }
        // sourceId sits at field 13 between two sub-messages and skips null and empty values.
        string v13 = obj.sourceId;
        if (v13 != null && v13 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(v13, writer);
        }
        global::com.torvinex.wolf.config.BuildingRewardTO v14 = obj.BuildingReward;
        if (v14 != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            SubItemToken token14 = ProtoWriter.StartSubItem(v14, writer);
            Write(v14, writer);
            ProtoWriter.EndSubItem(token14, writer);
        }
        global::com.torvinex.wolf.config.SwitchRewardTO v16 = obj.SwitchReward;
        if (v16 != null)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token16 = ProtoWriter.StartSubItem(v16, writer);
            Write(v16, writer);
            ProtoWriter.EndSubItem(token16, writer);
        }
        global::com.torvinex.wolf.config.TroopSparkRewardTO v17 = obj.TroopSparkReward;
        if (v17 != null)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            SubItemToken token17 = ProtoWriter.StartSubItem(v17, writer);
            Write(v17, writer);
            ProtoWriter.EndSubItem(token17, writer);
        }
        global::com.torvinex.wolf.config.PlayerXPRewardTO v18 = obj.PlayerXPReward;
        if (v18 != null)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken token18 = ProtoWriter.StartSubItem(v18, writer);
            Write(v18, writer);
            ProtoWriter.EndSubItem(token18, writer);
        }
        global::com.torvinex.wolf.config.RefillStonesRewardTO v19 = obj.RefillStonesReward;
        if (v19 != null)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            SubItemToken token19 = ProtoWriter.StartSubItem(v19, writer);
            Write(v19, writer);
            ProtoWriter.EndSubItem(token19, writer);
        }
        global::com.torvinex.wolf.config.AdminTroopXpRewardTO v20 = obj.AdminTroopXpReward;
        if (v20 != null)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            SubItemToken token20 = ProtoWriter.StartSubItem(v20, writer);
            Write(v20, writer);
            ProtoWriter.EndSubItem(token20, writer);
        }
        global::com.torvinex.wolf.config.TroopUnlockRewardTO v21 = obj.TroopUnlockReward;
        if (v21 != null)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            SubItemToken token21 = ProtoWriter.StartSubItem(v21, writer);
            Write(v21, writer);
            ProtoWriter.EndSubItem(token21, writer);
        }
        global::com.torvinex.wolf.config.AllianceLeagueLevelRewardTO v22 = obj.AllianceLeagueLevelReward;
        if (v22 != null)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
            SubItemToken token22 = ProtoWriter.StartSubItem(v22, writer);
            Write(v22, writer);
            ProtoWriter.EndSubItem(token22, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BaseRewardTO (fields 1 to 3, 5 to 14 and 16 to 22) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BaseRewardTO Read(global::com.torvinex.wolf.config.BaseRewardTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // weight was written as Fixed32 and comes back through ReadSingle as the same
                    // float.
                    instance.weight = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.message = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Hint tells the reader that this varint is zigzag-encoded, matching the
                    // SignedVariant the writer used. Without it a stored -1, which travels as 1,
                    // would be read back as 1. maxRank at field 7 uses the same hint.
                    source.Hint(WireType.SignedVariant);
                    instance.minRank = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The sub-item token bounds the nested reader to this block. The
                    // CurrencyRewardTO reader fills the existing CurrencyReward when there is one,
                    // or returns a new object, and the result is stored back. Every other nested
                    // reward below follows the same merge pattern.
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.CurrencyRewardTO v5 = Read(instance.CurrencyReward, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (v5 != null)
                    {
                        instance.CurrencyReward = v5;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.BattleBoosterRewardTO v6 = Read(instance.BattleBoosterReward, source);
                    ProtoReader.EndSubItem(token6, source);
                    if (v6 != null)
                    {
                        instance.BattleBoosterReward = v6;
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.maxRank = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token8 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.AllianceRoleRewardTO v8 = Read(instance.AllianceRoleReward, source);
                    ProtoReader.EndSubItem(token8, source);
                    if (v8 != null)
                    {
                        instance.AllianceRoleReward = v8;
                    }
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token9 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.LeagueLevelRewardTO v9 = Read(instance.LeagueLevelReward, source);
                    ProtoReader.EndSubItem(token9, source);
                    if (v9 != null)
                    {
                        instance.LeagueLevelReward = v9;
                    }
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token10 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ChestRewardTO v10 = Read(instance.ChestReward, source);
                    ProtoReader.EndSubItem(token10, source);
                    if (v10 != null)
                    {
                        instance.ChestReward = v10;
                    }
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // sourceType arrives as a plain varint. 0 to 16 map back to members in the
                    // same order Write uses, so 9 gives Quest; 17 or a negative number throws
                    // before sourceType is changed.
                    int raw11 = source.ReadInt32();
                    switch (raw11)
                    {
                        case 0:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType;
                            break;
                        case 1:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.Chest;
                            break;
                        case 2:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.IAP;
                            break;
                        case 3:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.Admin;
                            break;
                        case 4:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.AllianceWarReward;
                            break;
                        case 5:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.PersonalTournamentReward;
                            break;
                        case 6:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.KingdomLeagueReward;
                            break;
                        case 7:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.EliteModeReward;
                            break;
                        case 8:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.CampaignReward;
                            break;
                        case 9:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.Quest;
                            break;
                        case 10:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.AllianceProjectDonation;
                            break;
                        case 11:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.TroopDonation;
                            break;
                        case 12:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.PromoCode;
                            break;
                        case 13:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.SrcBuildingUpgrade;
                            break;
                        case 14:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUpgrade;
                            break;
                        case 15:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUnlock;
                            break;
                        case 16:
                            instance.sourceType = global::com.torvinex.wolf.config.RewardSourceType.SrcDispatchMission;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.RewardSourceType), raw11);
                            break;
                    }
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token12 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.PlayerNameChangeRewardTO v12 = Read(instance.PlayerNameChangeReward, source);
                    ProtoReader.EndSubItem(token12, source);
                    if (v12 != null)
                    {
                        instance.PlayerNameChangeReward = v12;
                    }
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 13 overwrites the earlier string, so the last one read
                    // wins.
                    instance.sourceId = source.ReadString();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token14 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.BuildingRewardTO v14 = Read(instance.BuildingReward, source);
                    ProtoReader.EndSubItem(token14, source);
                    if (v14 != null)
                    {
                        instance.BuildingReward = v14;
                    }
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token16 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.SwitchRewardTO v16 = Read(instance.SwitchReward, source);
                    ProtoReader.EndSubItem(token16, source);
                    if (v16 != null)
                    {
                        instance.SwitchReward = v16;
                    }
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token17 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TroopSparkRewardTO v17 = Read(instance.TroopSparkReward, source);
                    ProtoReader.EndSubItem(token17, source);
                    if (v17 != null)
                    {
                        instance.TroopSparkReward = v17;
                    }
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token18 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.PlayerXPRewardTO v18 = Read(instance.PlayerXPReward, source);
                    ProtoReader.EndSubItem(token18, source);
                    if (v18 != null)
                    {
                        instance.PlayerXPReward = v18;
                    }
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token19 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.RefillStonesRewardTO v19 = Read(instance.RefillStonesReward, source);
                    ProtoReader.EndSubItem(token19, source);
                    if (v19 != null)
                    {
                        instance.RefillStonesReward = v19;
                    }
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token20 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.AdminTroopXpRewardTO v20 = Read(instance.AdminTroopXpReward, source);
                    ProtoReader.EndSubItem(token20, source);
                    if (v20 != null)
                    {
                        instance.AdminTroopXpReward = v20;
                    }
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token21 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TroopUnlockRewardTO v21 = Read(instance.TroopUnlockReward, source);
                    ProtoReader.EndSubItem(token21, source);
                    if (v21 != null)
                    {
                        instance.TroopUnlockReward = v21;
                    }
                    continue;
                case 22:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token22 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.AllianceLeagueLevelRewardTO v22 = Read(instance.AllianceLeagueLevelReward, source);
                    ProtoReader.EndSubItem(token22, source);
                    if (v22 != null)
                    {
                        instance.AllianceLeagueLevelReward = v22;
                    }
                    continue;
            }
            // Fields 4 and 15, and any number above 22, have no case here and are kept as
            // extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BaseRewardTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BaseRewardTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleBoosterRewardTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleBoosterRewardTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleBoosterRewardTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleBoosterRewardTO), obj.GetType());
        // boost is skipped when null or empty, so a reward without a boost writes only its
        // extension data. The enclosing BaseRewardTO still writes field 6 with a zero-length block
        // whenever this object is non-null.
        string v1 = obj.boost;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BattleBoosterRewardTO (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleBoosterRewardTO Read(global::com.torvinex.wolf.config.BattleBoosterRewardTO instance, ProtoReader source)
    {
        int num;
        // Only field 1 is known. An empty block from the parent still returns a new object, so
        // BattleBoosterReward on the BaseRewardTO is non-null after the round trip.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoosterRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.boost = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BattleBoosterRewardTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BattleBoosterRewardTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleBoostRequirementTO: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleBoostRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleBoostRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleBoostRequirementTO), obj.GetType());
        // With no fields of its own, the body is only the extension data; the type check above
        // still runs first.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BattleBoostRequirementTO (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleBoostRequirementTO Read(global::com.torvinex.wolf.config.BattleBoostRequirementTO instance, ProtoReader source)
    {
        int num;
        // Every field number is unknown to this type, so each one goes straight to extension data.
        // The instance is made on the first field or, for an empty block, after the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BattleBoostRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BattleBoostRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleBoostTO: fields 1 to 4, 8 to 10 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleBoostTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleBoostTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleBoostTO), obj.GetType());
        // Here id is skipped when null or empty, unlike the id in AbilityTemplateTO and
        // BattleDifficultyTemplateTO, which is written even when empty.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // rarity is zigzag-encoded like the reward ranks, so -1 is written as 10 01. 0 is left
        // out, and Read hints SignedVariant to restore the sign.
        int v2 = obj.rarity;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        string v3 = obj.name;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.description;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // Field numbers jump from 4 to 8. image, uiImage and ability skip null and empty values.
        string v8 = obj.image;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        string v9 = obj.uiImage;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        string v10 = obj.ability;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        // Extensions sit at field 100 in this type. Each pair is its own sub-message, so three
        // pairs write three field-100 blocks, each with the two-byte header A2 06.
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
    /// Reads a BattleBoostTO (fields 1 to 4, 8 to 10 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleBoostTO Read(global::com.torvinex.wolf.config.BattleBoostTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Matches the SignedVariant header the writer used for rarity, so a stored 1
                    // reads back as -1.
                    source.Hint(WireType.SignedVariant);
                    instance.rarity = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.image = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiImage = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ability = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list100 = instance.extensions;
                    // Consecutive field-100 entries are read in one batch. Each pair is read from
                    // a typed null, which selects the StringKeyStringValuePairTO overload and
                    // makes a new object per entry, so pairs never merge into one another and are
                    // appended after any the list already holds.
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
                instance = new global::com.torvinex.wolf.config.BattleBoostTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BattleBoostTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleConfigTO: fields 1, 3 to 13, 50 to 52, 54 to 56, 58 to 74, 76 to 101 and 200
    /// in field order, then any extension data. Null members, and members equal to their default,
    /// are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleConfigTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleConfigTO), obj.GetType());
        // battleConfigVersion and the other int fields in this method use plain Variant, not
        // zigzag: 300 takes two bytes, AC 02, but a negative value is sign-extended to ten bytes.
        // 0 is left out unless the field has another default.
        int v1 = obj.battleConfigVersion;
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        int v3 = obj.maxMana;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        int v4 = obj.maxManaDisplay;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        int v5 = obj.battleSecondsGiven;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        // battleCost and campaignBattleCost are nested ResourceTO messages in their own sub-item
        // blocks; a null cost writes nothing.
        global::com.torvinex.wolf.config.ResourceTO v6 = obj.battleCost;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        string v7 = obj.homeWorldBackground;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v8 = obj.battleWorldBackground;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO v9 = obj.campaignBattleCost;
        if (v9 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token9 = ProtoWriter.StartSubItem(v9, writer);
            Write(v9, writer);
            ProtoWriter.EndSubItem(token9, writer);
        }
        string v10 = obj.mountainWorldBackground;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        // attackedByTroopCalloutRange is a Fixed32 float, left out only when exactly 0.
        float v11 = obj.attackedByTroopCalloutRange;
        if (v11 != 0F)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v11, writer);
        }
        int v12 = obj.lowLodViewFilterMaxScore;
        if (v12 != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v12, writer);
        }
        int v13 = obj.highLodViewFilterMaxScore;
        if (v13 != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v13, writer);
        }
        // Field numbers jump from 13 to 50; the effect and prefab strings from here to 61 skip
        // null and empty values.
        string v50 = obj.selectionEffect;
        if (v50 != null && v50 != "")
        {
            ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
            ProtoWriter.WriteString(v50, writer);
        }
        string v51 = obj.healthBar;
        if (v51 != null && v51 != "")
        {
            ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
            ProtoWriter.WriteString(v51, writer);
        }
        string v52 = obj.rangeRadius;
        if (v52 != null && v52 != "")
        {
            ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
            ProtoWriter.WriteString(v52, writer);
        }
        string v54 = obj.moveEffect;
        if (v54 != null && v54 != "")
        {
            ProtoWriter.WriteFieldHeader(54, WireType.String, writer);
            ProtoWriter.WriteString(v54, writer);
        }
        string v55 = obj.goldHarvestingEffect;
        if (v55 != null && v55 != "")
        {
            ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
            ProtoWriter.WriteString(v55, writer);
        }
        string v56 = obj.goldStoringEffect;
        if (v56 != null && v56 != "")
        {
            ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
            ProtoWriter.WriteString(v56, writer);
        }
        string v58 = obj.deployTarget;
        if (v58 != null && v58 != "")
        {
            ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
            ProtoWriter.WriteString(v58, writer);
        }
        string v59 = obj.deployTroopRadius;
        if (v59 != null && v59 != "")
        {
            ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
            ProtoWriter.WriteString(v59, writer);
        }
        string v60 = obj.deploySpellRadius;
        if (v60 != null && v60 != "")
        {
            ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
            ProtoWriter.WriteString(v60, writer);
        }
        string v61 = obj.buyPlacementOverlay;
        if (v61 != null && v61 != "")
        {
            ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
            ProtoWriter.WriteString(v61, writer);
        }
        int v62 = obj.maxTransitionsLowLOD;
        if (v62 != 0)
        {
            ProtoWriter.WriteFieldHeader(62, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v62, writer);
        }
        // maxTransitionsHighLOD defaults to 10 while maxTransitionsLowLOD defaults to 0. So a high
        // value of 10 is left out and 0 is written, but a low value of 0 is left out.
        int v63 = obj.maxTransitionsHighLOD;
        if (v63 != 10)
        {
            ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v63, writer);
        }
        // collidableRadiusRanges and collidableRadiusRangesCanvas write each float as its own
        // Fixed32 field, keeping order and zeros. [1, 2.5] writes header 85 04 with 00 00 80 3F,
        // then header 85 04 with 00 00 20 40.
        List<float> v64 = obj.collidableRadiusRanges;
        if (v64 != null)
        {
            foreach (float item64 in v64)
            {
                ProtoWriter.WriteFieldHeader(64, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item64, writer);
            }
        }
        List<float> v65 = obj.collidableRadiusRangesCanvas;
        if (v65 != null)
        {
            foreach (float item65 in v65)
            {
                ProtoWriter.WriteFieldHeader(65, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item65, writer);
            }
        }
        string v66 = obj.deployLine;
        if (v66 != null && v66 != "")
        {
            ProtoWriter.WriteFieldHeader(66, WireType.String, writer);
            ProtoWriter.WriteString(v66, writer);
        }
        string v67 = obj.deployLineInward;
        if (v67 != null && v67 != "")
        {
            ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
            ProtoWriter.WriteString(v67, writer);
        }
        string v68 = obj.deployLineOutward;
        if (v68 != null && v68 != "")
        {
            ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
            ProtoWriter.WriteString(v68, writer);
        }
        string v69 = obj.deployTargetRadius;
        if (v69 != null && v69 != "")
        {
            ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
            ProtoWriter.WriteString(v69, writer);
        }
        string v70 = obj.attackedReplayRequirement;
        if (v70 != null && v70 != "")
        {
            ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
            ProtoWriter.WriteString(v70, writer);
        }
        // spellDragGameTimeScale defaults to 1, so a scale of 1 is left out and 0 is written.
        float v71 = obj.spellDragGameTimeScale;
        if (v71 != 1F)
        {
            ProtoWriter.WriteFieldHeader(71, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v71, writer);
        }
        // useUnityTimeScale is written only when true.
        bool v72 = obj.useUnityTimeScale;
        if (v72)
        {
            ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v72, writer);
        }
        float v73 = obj.fastForwardSpeedMax;
        if (v73 != 0F)
        {
            ProtoWriter.WriteFieldHeader(73, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v73, writer);
        }
        float v74 = obj.fastForwardSpeedIncrement;
        if (v74 != 0F)
        {
            ProtoWriter.WriteFieldHeader(74, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v74, writer);
        }
        // The path-finder settings keep non-zero defaults, 2, 6, 0.5 and 0.33, and each is left
        // out only on an exact match. 0.33F is itself a rounded float, but the same literal is
        // compared, so a value set from 0.33F is skipped while 0.3300001F is written.
        float v76 = obj.pathFinderBaseBuildingCrossCost;
        if (v76 != 2F)
        {
            ProtoWriter.WriteFieldHeader(76, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v76, writer);
        }
        float v77 = obj.pathFinderMaxBuildingCrossCost;
        if (v77 != 6F)
        {
            ProtoWriter.WriteFieldHeader(77, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v77, writer);
        }
        float v78 = obj.pathFinderGlobalBuildingCrossCostMultiplier;
        if (v78 != 0.5F)
        {
            ProtoWriter.WriteFieldHeader(78, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v78, writer);
        }
        float v79 = obj.pathFinderTileRandomness;
        if (v79 != 0.33F)
        {
            ProtoWriter.WriteFieldHeader(79, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v79, writer);
        }
        string v80 = obj.buildingStartRemovePrefab;
        if (v80 != null && v80 != "")
        {
            ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
            ProtoWriter.WriteString(v80, writer);
        }
        string v81 = obj.buildingRemovingPrefab;
        if (v81 != null && v81 != "")
        {
            ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
            ProtoWriter.WriteString(v81, writer);
        }
        string v82 = obj.buildingRemovedPrefab;
        if (v82 != null && v82 != "")
        {
            ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
            ProtoWriter.WriteString(v82, writer);
        }
        string v83 = obj.buildingUpgradeOverlay;
        if (v83 != null && v83 != "")
        {
            ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
            ProtoWriter.WriteString(v83, writer);
        }
        // spellPrecastDuration and spellPrecastTimeScale default to 0 here, so a time scale of 1
        // is written and only 0 is skipped.
        float v84 = obj.spellPrecastDuration;
        if (v84 != 0F)
        {
            ProtoWriter.WriteFieldHeader(84, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v84, writer);
        }
        float v85 = obj.spellPrecastTimeScale;
        if (v85 != 0F)
        {
            ProtoWriter.WriteFieldHeader(85, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v85, writer);
        }
        // targetedOverlays and targetableOverlays, and the troop lists at 90 and 91, are unpacked
        // string lists written one record per entry.
        List<string> v86 = obj.targetedOverlays;
        if (v86 != null)
        {
            foreach (string item86 in v86)
            {
                ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
                ProtoWriter.WriteString(item86, writer);
            }
        }
        List<string> v87 = obj.targetableOverlays;
        if (v87 != null)
        {
            foreach (string item87 in v87)
            {
                ProtoWriter.WriteFieldHeader(87, WireType.String, writer);
                ProtoWriter.WriteString(item87, writer);
            }
        }
        string v88 = obj.deployCommandRadius;
        if (v88 != null && v88 != "")
        {
            ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
            ProtoWriter.WriteString(v88, writer);
        }
        // defaultRepairingSeconds defaults to 2; exactly 2 is left out and 0 is written.
        float v89 = obj.defaultRepairingSeconds;
        if (v89 != 2F)
        {
            ProtoWriter.WriteFieldHeader(89, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v89, writer);
        }
        List<string> v90 = obj.troopTargetedOverlays;
        if (v90 != null)
        {
            foreach (string item90 in v90)
            {
                ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
                ProtoWriter.WriteString(item90, writer);
            }
        }
        List<string> v91 = obj.troopTargetableOverlays;
        if (v91 != null)
        {
            foreach (string item91 in v91)
            {
                ProtoWriter.WriteFieldHeader(91, WireType.String, writer);
                ProtoWriter.WriteString(item91, writer);
            }
        }
        // deployMapBuffer defaults to 1, so 1 is left out and 0 is written as 00 after the header.
        int v92 = obj.deployMapBuffer;
        if (v92 != 1)
        {
            ProtoWriter.WriteFieldHeader(92, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v92, writer);
        }
        // landingPads and construction, at 93 and 96, are lists of nested messages with one
        // sub-item block per entry, in list order.
        List<global::com.torvinex.wolf.config.LandingPadTemplateTO> v93 = obj.landingPads;
        if (v93 != null)
        {
            foreach (global::com.torvinex.wolf.config.LandingPadTemplateTO item93 in v93)
            {
                ProtoWriter.WriteFieldHeader(93, WireType.String, writer);
                SubItemToken token93 = ProtoWriter.StartSubItem(item93, writer);
                Write(item93, writer);
                ProtoWriter.EndSubItem(token93, writer);
            }
        }
        float v94 = obj.reinforcementDestructionRequired;
        if (v94 != 0F)
        {
            ProtoWriter.WriteFieldHeader(94, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v94, writer);
        }
        string v95 = obj.fallbackDefensiveTroopAbility;
        if (v95 != null && v95 != "")
        {
            ProtoWriter.WriteFieldHeader(95, WireType.String, writer);
            ProtoWriter.WriteString(v95, writer);
        }
        List<global::com.torvinex.wolf.config.FactionPrefabTO> v96 = obj.construction;
        if (v96 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionPrefabTO item96 in v96)
            {
                ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
                SubItemToken token96 = ProtoWriter.StartSubItem(item96, writer);
                Write(item96, writer);
                ProtoWriter.EndSubItem(token96, writer);
            }
        }
        // startingMana is a plain varint and is left out when 0.
        int v97 = obj.startingMana;
        if (v97 != 0)
        {
            ProtoWriter.WriteFieldHeader(97, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v97, writer);
        }
        float v98 = obj.strongholdDamageRatio;
        if (v98 != 0F)
        {
            ProtoWriter.WriteFieldHeader(98, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v98, writer);
        }
        float v99 = obj.strongholdDamageMinThreshold;
        if (v99 != 0F)
        {
            ProtoWriter.WriteFieldHeader(99, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v99, writer);
        }
        // In this type field 100 is reinforcementDefDmgCoef, a float, and extensions use 200. The
        // same number carries a different member in different types, so each number is read only
        // by its own type's overload.
        float v100 = obj.reinforcementDefDmgCoef;
        if (v100 != 0F)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v100, writer);
        }
        float v101 = obj.reinforcementAtkDmgCoef;
        if (v101 != 0F)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v101, writer);
        }
        // Extensions at 200 are the last known field, followed by any stored extension data.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v200 = obj.extensions;
        if (v200 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item200 in v200)
            {
                ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
                SubItemToken token200 = ProtoWriter.StartSubItem(item200, writer);
                Write(item200, writer);
                ProtoWriter.EndSubItem(token200, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes a BattleDifficultyTemplateTO: fields 1 to 5 and 200 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleDifficultyTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleDifficultyTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleDifficultyTemplateTO), obj.GetType());
        // id is written whenever non-null, so an empty id still produces a zero-length field-1
        // record. name and colour skip both null and empty.
        string v1 = obj.id;
        if (v1 != null)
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
        string v3 = obj.colour;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // minZoneRelativePower and maxZoneRelativePower are Fixed32 floats, each left out when
        // exactly 0; the writer does not compare them with each other.
        float v4 = obj.minZoneRelativePower;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.maxZoneRelativePower;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        // Extension pairs at 200 are written one sub-message each, in list order.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v200 = obj.extensions;
        if (v200 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item200 in v200)
            {
                ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
                SubItemToken token200 = ProtoWriter.StartSubItem(item200, writer);
                Write(item200, writer);
                ProtoWriter.EndSubItem(token200, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BattleDifficultyTemplateTO (fields 1 to 5 and 200) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleDifficultyTemplateTO Read(global::com.torvinex.wolf.config.BattleDifficultyTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.colour = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The power bounds come back through ReadSingle from the 4-byte values the
                    // writer emitted.
                    instance.minZoneRelativePower = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.maxZoneRelativePower = source.ReadSingle();
                    continue;
                case 200:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list200 = instance.extensions;
                    // Consecutive field-200 pairs are read in one batch, each from null into a new
                    // object, and appended after the pairs the list already holds.
                    int field200 = source.FieldNumber;
                    do
                    {
                        SubItemToken token200 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item200 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token200, source);
                        list200.Add(item200);
                    }
                    while (source.TryReadFieldHeader(field200));
                    continue;
            }
            // Numbers other than 1 to 5 and 200 are kept as extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BattleDifficultyTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleDirectorStage as field 1, a varint holding the member's wire value. A value
    /// that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleDirectorStage value, ProtoWriter writer)
    {
        // NotStarted, Started, Finished and Any map to 0 to 3. NotStarted still writes the header
        // and a zero byte, 08 00, because enum overloads skip no default.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.config.BattleDirectorStage.NotStarted:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.BattleDirectorStage.Started:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.BattleDirectorStage.Finished:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.BattleDirectorStage.Any:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a BattleDirectorStage from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleDirectorStage Read(global::com.torvinex.wolf.config.BattleDirectorStage value, ProtoReader source)
    {
        // 0 to 3 map back to the four members, so 3 gives Any; 4 or a negative number throws.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.BattleDirectorStage.NotStarted;
            case 1:
                return global::com.torvinex.wolf.config.BattleDirectorStage.Started;
            case 2:
                return global::com.torvinex.wolf.config.BattleDirectorStage.Finished;
            case 3:
                return global::com.torvinex.wolf.config.BattleDirectorStage.Any;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleDirectorStage), num);
        return value;
    }

    /// <summary>
    /// Writes a BattleDraggingState as field 1, a varint holding the member's wire value. A value
    /// that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleDraggingState value, ProtoWriter writer)
    {
        // AnyDraggingState is 0, NotDragging 1, DraggingTroop 2 and DraggingSpell 3. These
        // literals, not the enum's own values, are what stored data holds.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.config.BattleDraggingState.AnyDraggingState:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.BattleDraggingState.NotDragging:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.BattleDraggingState.DraggingTroop:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.BattleDraggingState.DraggingSpell:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a BattleDraggingState from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleDraggingState Read(global::com.torvinex.wolf.config.BattleDraggingState value, ProtoReader source)
    {
        // Inverse of the writer: 2 gives DraggingTroop, and anything outside 0 to 3 throws.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.BattleDraggingState.AnyDraggingState;
            case 1:
                return global::com.torvinex.wolf.config.BattleDraggingState.NotDragging;
            case 2:
                return global::com.torvinex.wolf.config.BattleDraggingState.DraggingTroop;
            case 3:
                return global::com.torvinex.wolf.config.BattleDraggingState.DraggingSpell;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleDraggingState), num);
        return value;
    }

    /// <summary>
    /// Writes a BattleInactiveRequirementTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleInactiveRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleInactiveRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleInactiveRequirementTO), obj.GetType());
        // timeSeconds is a Fixed32 float written only when non-zero, so a zero time writes only
        // extension data.
        float v1 = obj.timeSeconds;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BattleInactiveRequirementTO (field 1) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleInactiveRequirementTO Read(global::com.torvinex.wolf.config.BattleInactiveRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleInactiveRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle restores the 4-byte value. When field 1 is absent, a passed-in
                    // instance keeps its previous timeSeconds.
                    instance.timeSeconds = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BattleInactiveRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BattleInactiveRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleType as field 1, a varint holding the member's wire value. A value that names
    /// no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleType value, ProtoWriter writer)
    {
        // BTUnknown to BTWar map to 0 to 3, and BTUnused4 and BTUnused5 write 4 and 5. All six are
        // accepted, and BTUnknown still writes 08 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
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
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a BattleType from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleType Read(global::com.torvinex.wolf.config.BattleType value, ProtoReader source)
    {
        // 0 to 5 map back to members, so 1 gives BTPvP; 6 or a negative number throws.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.BattleType.BTUnknown;
            case 1:
                return global::com.torvinex.wolf.config.BattleType.BTPvP;
            case 2:
                return global::com.torvinex.wolf.config.BattleType.BTCampaign;
            case 3:
                return global::com.torvinex.wolf.config.BattleType.BTWar;
            case 4:
                return global::com.torvinex.wolf.config.BattleType.BTUnused4;
            case 5:
                return global::com.torvinex.wolf.config.BattleType.BTUnused5;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), num);
        return value;
    }
}
