#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a BattleZoneTemplateTO: fields 1 to 16, 18 and 200 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BattleZoneTemplateTO obj, ProtoWriter writer)
    {
        // The comparison is on the exact type, so an instance of any subclass is rejected with an
        // exception instead of being written as the base type, which would drop the subclass's own
        // members without notice. obj must not be null, because GetType on a null reference throws
        // before any byte is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BattleZoneTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BattleZoneTemplateTO), obj.GetType());
        // id is written whenever it is not null, even when it is empty. The other strings in this
        // method also skip "", so an empty id still travels as a zero-length field 1 and reads
        // back as an empty string. It does not fall back to the reading object's initial value.
        string v1 = obj.id;
        if (v1 != null)
        {
            // WireType.String is the length-delimited wire type, used here for text, nested
            // objects and each repeated item alike. The header packs the field number and wire
            // type into one varint: field 1 with wire type 2 gives (1 << 3) | 2 = 10, a single
            // byte.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Plain Variant stores an int as a varint of its two's-complement bits. Small positive
        // values take one or two bytes, but any negative sortOrder, for example -1, takes ten
        // bytes. The matching case 2 in Read calls ReadInt32 without a hint, so both sides agree
        // on this encoding.
        int v2 = obj.sortOrder;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        int v3 = obj.honorCap;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // A nested object becomes a length-prefixed sub-item. StartSubItem opens it, the
        // IntRangeTO overload writes the inner fields, and EndSubItem closes it and settles the
        // length prefix. The token ties the two calls together, so each Start must be closed by
        // its own End in strict nesting order.
        global::com.torvinex.wolf.config.IntRangeTO v4 = obj.powerRange;
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(v4, writer);
            Write(v4, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // Fixed32 stores the float as four little-endian bytes whatever its value. The != 0F test
        // treats -0.0 as zero and skips it too, while NaN compares unequal to everything and is
        // always written.
        float v5 = obj.desiredWinPercentage;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        // Each list element becomes its own field 6 entry, with its own header and its own
        // sub-item; nothing is packed. A null list and an empty list both write nothing, so a
        // reader cannot tell them apart.
        List<global::com.torvinex.wolf.config.ResourceRangeTO> v6 = obj.resourceCaps;
        if (v6 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceRangeTO item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item6, writer);
                Write(item6, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // Unlike id, requirements is skipped when it is empty as well as when it is null. An empty
        // string is therefore never sent, and a reader keeps whatever requirements value its
        // object already had.
        string v7 = obj.requirements;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        // Rewards go through the BaseRewardTO overload one at a time in list order. The reader
        // appends them in the order it meets them, so the order of the list survives a round trip.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v8 = obj.rewards;
        if (v8 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item8 in v8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token8 = ProtoWriter.StartSubItem(item8, writer);
                Write(item8, writer);
                ProtoWriter.EndSubItem(token8, writer);
            }
        }
        // A multiplier of exactly 0 is the omitted value. When field 9 is absent, Read leaves
        // xpMultiplier as the receiving object had it, so a reader sees the object's initial value
        // rather than a value taken from the stream.
        float v9 = obj.xpMultiplier;
        if (v9 != 0F)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v9, writer);
        }
        string v10 = obj.name;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        // mapPosition uses the same sub-item framing as powerRange, delegating the inner fields to
        // the Vector2fTO overload. A null position writes nothing, not even an empty sub-item.
        global::com.torvinex.wolf.config.Vector2fTO v11 = obj.mapPosition;
        if (v11 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token11 = ProtoWriter.StartSubItem(v11, writer);
            Write(v11, writer);
            ProtoWriter.EndSubItem(token11, writer);
        }
        // Each string is a separate field 12 entry written straight into the stream without
        // sub-item framing, because a string is already length-delimited.
        List<string> v12 = obj.sparkAvailable;
        if (v12 != null)
        {
            foreach (string item12 in v12)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                ProtoWriter.WriteString(item12, writer);
            }
        }
        string v13 = obj.buttonPrefab;
        if (v13 != null && v13 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(v13, writer);
        }
        string v14 = obj.showRequirements;
        if (v14 != null && v14 != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(v14, writer);
        }
        // level uses plain Variant like sortOrder and honorCap, so a negative level costs ten
        // bytes on the wire. The value 0 is not written at all.
        int v15 = obj.level;
        if (v15 != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v15, writer);
        }
        // battleCost is a single nested ResourceTO. On the read side it is merged into any
        // existing battleCost rather than replacing it outright.
        global::com.torvinex.wolf.config.ResourceTO v16 = obj.battleCost;
        if (v16 != null)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token16 = ProtoWriter.StartSubItem(v16, writer);
            Write(v16, writer);
            ProtoWriter.EndSubItem(token16, writer);
        }
        // No field 17 is written. Field numbers need not be contiguous, and an incoming field 17
        // takes the unknown-field path in Read and is kept as extension data.
        List<global::com.torvinex.wolf.config.FactionScalingSpriteTO> v18 = obj.uiImageByFaction;
        if (v18 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionScalingSpriteTO item18 in v18)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token18 = ProtoWriter.StartSubItem(item18, writer);
                Write(item18, writer);
                ProtoWriter.EndSubItem(token18, writer);
            }
        }
        // extensions is an ordinary repeated field of key/value pair objects numbered 200. It is
        // separate from the raw extension data appended at the end of the method.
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
        // This writes back, after all known fields, the raw bytes of any fields that an earlier
        // Read could not interpret and stored on obj. Such data therefore survives a read followed
        // by a write.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BattleZoneTemplateTO (fields 1 to 16, 18 and 200) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BattleZoneTemplateTO Read(global::com.torvinex.wolf.config.BattleZoneTemplateTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or the
        // sub-item opened by the caller has no bytes left. A nested Read therefore stops at the
        // end of its own sub-item, not at the end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every known field number has a case ending in continue, which skips the
            // unknown-field handling after the switch. A number with no case falls out of the
            // switch into that handling.
            switch (num)
            {
                // The object is created only when the first field arrives, whatever its number. A
                // caller-supplied instance is filled in place, and no extra object is made for it.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        // The new object is handed to the reader before any of its members are
                        // read, so the reader already knows about it while those members are still
                        // being filled.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 occurs more than once, each occurrence overwrites the last, so
                    // the final id in the stream wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sortOrder = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.honorCap = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The nested read merges into the existing powerRange when there is one, so
                    // fields missing from this sub-item keep their old values. EndSubItem must
                    // follow: it checks that the sub-item was read exactly to its end and restores
                    // the outer limit.
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.IntRangeTO v4 = Read(instance.powerRange, source);
                    ProtoReader.EndSubItem(token4, source);
                    // The reference is replaced only when the nested read returns an object, so an
                    // existing powerRange is never swapped for null.
                    if (v4 != null)
                    {
                        instance.powerRange = v4;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.desiredWinPercentage = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken as the instance holds it and items are appended, never
                    // cleared. Reading into an instance that already has caps adds to them, and
                    // the list must already exist on the instance because Read does not create it.
                    List<global::com.torvinex.wolf.config.ResourceRangeTO> list6 = instance.resourceCaps;
                    // field6 records the current field number so that TryReadFieldHeader consumes
                    // the next header only if it is also 6; otherwise the header is left for the
                    // outer loop. Example: for fields 6, 6, 2, 6, this loop reads two caps, case 2
                    // handles the 2, and this case runs again to append the third cap.
                    int field6 = source.FieldNumber;
                    do
                    {
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        // Each item starts from null, so every element is a fresh object built by
                        // the ResourceRangeTO overload, never a merge into an element that is
                        // already in the list.
                        global::com.torvinex.wolf.config.ResourceRangeTO item6 = Read((global::com.torvinex.wolf.config.ResourceRangeTO)null, source);
                        ProtoReader.EndSubItem(token6, source);
                        list6.Add(item6);
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requirements = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // rewards follows the same append-only run logic as resourceCaps. Rewards
                    // already present on a supplied instance stay in front of the ones read here.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list8 = instance.rewards;
                    int field8 = source.FieldNumber;
                    do
                    {
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item8 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token8, source);
                        list8.Add(item8);
                    }
                    while (source.TryReadFieldHeader(field8));
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.xpMultiplier = source.ReadSingle();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token11 = ProtoReader.StartSubItem(source);
                    // The nested read merges into the existing mapPosition, the same way
                    // powerRange is handled, and the reference is only replaced when the result is
                    // not null.
                    global::com.torvinex.wolf.config.Vector2fTO v11 = Read(instance.mapPosition, source);
                    ProtoReader.EndSubItem(token11, source);
                    if (v11 != null)
                    {
                        instance.mapPosition = v11;
                    }
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Strings need no sub-item framing. Each consecutive field 12 entry adds one
                    // element to sparkAvailable, and later runs of field 12 after another field
                    // keep appending.
                    List<string> list12 = instance.sparkAvailable;
                    int field12 = source.FieldNumber;
                    do
                    {
                        list12.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field12));
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buttonPrefab = source.ReadString();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.showRequirements = source.ReadString();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token16 = ProtoReader.StartSubItem(source);
                    // battleCost is merged in the same way, so a partial ResourceTO sub-item
                    // updates only the members it carries.
                    global::com.torvinex.wolf.config.ResourceTO v16 = Read(instance.battleCost, source);
                    ProtoReader.EndSubItem(token16, source);
                    if (v16 != null)
                    {
                        instance.battleCost = v16;
                    }
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each faction sprite entry is a new FactionScalingSpriteTO added to
                    // uiImageByFaction, which must already exist on the instance.
                    List<global::com.torvinex.wolf.config.FactionScalingSpriteTO> list18 = instance.uiImageByFaction;
                    int field18 = source.FieldNumber;
                    do
                    {
                        SubItemToken token18 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FactionScalingSpriteTO item18 = Read((global::com.torvinex.wolf.config.FactionScalingSpriteTO)null, source);
                        ProtoReader.EndSubItem(token18, source);
                        list18.Add(item18);
                    }
                    while (source.TryReadFieldHeader(field18));
                    continue;
                case 200:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 200 fills the extensions list of key/value objects. This is unrelated
                    // to the raw unknown-field storage below it.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list200 = instance.extensions;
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
            // This is reached only for a field number with no case, for example 17. The object is
            // made first so there is somewhere to keep the field. AppendExtensionData then
            // consumes the field's value from the stream and stores it on the instance, and the
            // matching Write emits it again at its end.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message or sub-item contains no fields, so the loop never ran and the object is
        // made here. This is how a zero-length nested BattleZoneTemplateTO still yields an object
        // with default members.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BattleZoneTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BeamTemplateTO: fields 1, 2, 5 and 100 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BeamTemplateTO obj, ProtoWriter writer)
    {
        // The check is on the exact type, the same way as for BattleZoneTemplateTO, so a subclass
        // of BeamTemplateTO throws instead of being written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BeamTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BeamTemplateTO), obj.GetType());
        // Here id is skipped when it is empty as well as when it is null, unlike the id of
        // BattleZoneTemplateTO. An empty beam id does not travel.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.beamAsset;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Fields 3 and 4 are never written. If a stream does carry them, Read keeps them as
        // extension data and they come back out through AppendExtensionData.
        float v5 = obj.persistTime;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        // extensions is numbered 100 on this type, while BattleZoneTemplateTO uses 200 and
        // BuildingTemplateTO uses 10. The number has to match per type between Write and Read.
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
    /// Reads a BeamTemplateTO (fields 1, 2, 5 and 100) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BeamTemplateTO Read(global::com.torvinex.wolf.config.BeamTemplateTO instance, ProtoReader source)
    {
        int num;
        // The loop handles fields 1, 2 and 5 by overwriting and field 100 by appending. Every
        // other number, 3 and 4 included, takes the extension-data path.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BeamTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BeamTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.beamAsset = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BeamTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.persistTime = source.ReadSingle();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BeamTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The extensions list is appended to as the instance holds it, so it must
                    // already exist before field 100 arrives.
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
                instance = new global::com.torvinex.wolf.config.BeamTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Storing the unknown field on the instance is what lets the final AppendExtensionData
            // call in Write reproduce it.
            source.AppendExtensionData(instance);
        }
        // A zero-length BeamTemplateTO sub-item ends up here and still yields an object, never
        // null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BeamTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BombRunnerEffectTO: fields 1, 2 and 4 to 10 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BombRunnerEffectTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BombRunnerEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BombRunnerEffectTO), obj.GetType());
        // Field 3 has no member and is never written. flightSpeed and minRange use four-byte
        // Fixed32 floats and are skipped only when exactly zero.
        float v1 = obj.flightSpeed;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.minRange;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        // startingAmmo and maxAmmo use plain Variant, so a negative count takes ten bytes. A count
        // of 0 is simply left out.
        int v4 = obj.startingAmmo;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        int v5 = obj.maxAmmo;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        float v6 = obj.refillSeconds;
        if (v6 != 0F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        // A bool is written only when true, as the varint 1 after header 7. false is the omitted
        // value and produces no bytes.
        bool v7 = obj.useTitanRoostRefill;
        if (v7)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v7, writer);
        }
        // The omitted value here is 1.75, not 0: an introSeconds of 1.75 writes nothing, while 0
        // is written explicitly. Read leaves an absent field untouched, so 1.75 survives a round
        // trip only if a fresh BombRunnerEffectTO already holds 1.75.
        float v8 = obj.introSeconds;
        if (v8 != 1.75F)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v8, writer);
        }
        // outroSeconds works the same way with 0.5 as the omitted value. 0.5 writes nothing, and
        // any other value, including 0, is written as Fixed32.
        float v9 = obj.outroSeconds;
        if (v9 != 0.5F)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v9, writer);
        }
        // Each active effect name is its own field 10 string entry. A null or empty list writes
        // nothing.
        List<string> v10 = obj.activeEffects;
        if (v10 != null)
        {
            foreach (string item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(item10, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BombRunnerEffectTO (fields 1, 2 and 4 to 10) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BombRunnerEffectTO Read(global::com.torvinex.wolf.config.BombRunnerEffectTO instance, ProtoReader source)
    {
        int num;
        // Field 3 has no case and is kept as extension data. Fields 8 and 9 are read as plain
        // floats; the 1.75 and 0.5 defaults only matter on the write side.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.flightSpeed = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.minRange = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.startingAmmo = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.maxAmmo = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.refillSeconds = source.ReadSingle();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // useTitanRoostRefill is set only when field 7 is present, which Write does
                    // only for true. A false value comes from the object's own initial state.
                    instance.useTitanRoostRefill = source.ReadBoolean();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.introSeconds = source.ReadSingle();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.outroSeconds = source.ReadSingle();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // activeEffects is appended to, never replaced, so reading into an instance
                    // that already lists effects keeps the old names ahead of the new ones.
                    List<string> list10 = instance.activeEffects;
                    int field10 = source.FieldNumber;
                    do
                    {
                        list10.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BombRunnerEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BonusHealthEffectTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BonusHealthEffectTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BonusHealthEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BonusHealthEffectTO), obj.GetType());
        // value is a Fixed32 float and is skipped only when exactly 0. A BonusHealthEffectTO with
        // value 0 and additive false writes no fields at all.
        float v1 = obj.value;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        // additive goes out only when true, as the varint 1 after header 2.
        bool v2 = obj.additive;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BonusHealthEffectTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BonusHealthEffectTO Read(global::com.torvinex.wolf.config.BonusHealthEffectTO instance, ProtoReader source)
    {
        int num;
        // Only fields 1 and 2 have cases. An all-default effect arrives as an empty sub-item, so
        // the loop never runs and the object is made after it.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BonusHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.value = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BonusHealthEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.additive = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BonusHealthEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BonusHealthEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BooleanOrDontCare as field 1, a varint holding the member's wire value. A value
    /// that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BooleanOrDontCare value, ProtoWriter writer)
    {
        // Unlike the object writers, this emits its own field header 1, so the value is wrapped as
        // a one-field message. The matching Read expects that header to have been read already and
        // takes only the bare number.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The switch names each member instead of casting, so the wire number is fixed per member:
        // False always writes 0, True 1 and DontCare 2, whatever numbers the enum itself declares.
        switch (value)
        {
            case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                // Any value outside the three members, for example (BooleanOrDontCare)7, throws
                // here. The field 1 header has already been written when this happens.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a BooleanOrDontCare from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.BooleanOrDontCare Read(global::com.torvinex.wolf.config.BooleanOrDontCare value, ProtoReader source)
    {
        // The incoming value plays no part in choosing the result. It is only returned on the path
        // after the throw call.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.BooleanOrDontCare.False;
            case 1:
                return global::com.torvinex.wolf.config.BooleanOrDontCare.True;
            case 2:
                return global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare;
        }
        // Any other number, for example 3 or -1, reaches this call and throws, so an unmapped
        // number in the stream never becomes an undefined member.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BooleanOrDontCare), num);
        return value;
    }

    /// <summary>
    /// Writes a BoundsTO: fields 1 and 2 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BoundsTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BoundsTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BoundsTO), obj.GetType());
        // min and size are both Vector2fTO and are written through the same Vector2fTO overload as
        // separate sub-items under fields 1 and 2. Either one may be null, and is then left out.
        global::com.torvinex.wolf.config.Vector2fTO v1 = obj.min;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        global::com.torvinex.wolf.config.Vector2fTO v2 = obj.size;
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
    /// Writes a BuildingTemplateTO: fields 1 to 5, 7, 10, 11, 13, 14, 16, 18 to 20, 22 to 25, 27 to
    /// 30, 32, 34 to 37, 39, 40 and 42 to 46 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BuildingTemplateTO obj, ProtoWriter writer)
    {
        // The exact-type check rejects subclasses of BuildingTemplateTO, and a null obj throws on
        // GetType before any output.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.BuildingTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BuildingTemplateTO), obj.GetType());
        // As with BattleZoneTemplateTO, id is written whenever it is not null, so an empty id is
        // sent as a zero-length field 1.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // entity is a nested EntityTemplateTO sub-item, which Read merges into any entity the
        // instance already has.
        global::com.torvinex.wolf.config.EntityTemplateTO v2 = obj.entity;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // BuildingTemplateTO writes its int members with SignedVariant, which uses ZigZag
        // encoding, unlike the plain Variant ints of BattleZoneTemplateTO. -1 becomes 1 and 1
        // becomes 2, so small negatives take one byte. Read must hint SignedVariant for these
        // fields, or a stored 1 would come back as 2.
        int v3 = obj.defensiveValue;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        int v4 = obj.width;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        int v5 = obj.height;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        int v7 = obj.resourceStorageAmount;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        // extensions sits at field 10 on this type and is written between fields 7 and 11, keeping
        // the output in ascending field order.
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
        // mana is ZigZag-encoded like the other ints here, so a negative value costs one or two
        // bytes rather than ten.
        int v11 = obj.mana;
        if (v11 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v11, writer);
        }
        // shopCategory, uiImage and providesTroop are all skipped when null or empty, so an empty
        // string never reaches the stream.
        string v13 = obj.shopCategory;
        if (v13 != null && v13 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(v13, writer);
        }
        string v14 = obj.uiImage;
        if (v14 != null && v14 != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(v14, writer);
        }
        string v16 = obj.providesTroop;
        if (v16 != null && v16 != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(v16, writer);
        }
        // ResourceType goes out as a plain varint through an explicit member-to-number map. Wire
        // value 9 is never produced: Morale maps to 8 and PlayerXp to 10, and Read mirrors that
        // gap.
        global::com.torvinex.wolf.config.ResourceType v18 = obj.productionResource;
        if (v18 != global::com.torvinex.wolf.config.ResourceType.NA)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            switch (v18)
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
                // A value that matches no listed member, for example (ResourceType)9, throws here,
                // after the field 18 header has already been written.
                default:
                    ProtoWriter.ThrowEnumException(writer, v18);
                    break;
            }
        }
        // A production rate of 0 is left out, and other rates are written as four-byte Fixed32
        // floats.
        float v19 = obj.productionResourcePerSec;
        if (v19 != 0F)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v19, writer);
        }
        // productionResourceCap uses SignedVariant, so Read must hint SignedVariant for field 20
        // as well.
        int v20 = obj.productionResourceCap;
        if (v20 != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v20, writer);
        }
        // Each sprite name is a separate field 22 string entry in list order.
        List<string> v22 = obj.sprites;
        if (v22 != null)
        {
            foreach (string item22 in v22)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                ProtoWriter.WriteString(item22, writer);
            }
        }
        // -1 is the omitted value here, so 0 is written explicitly and -1 writes nothing. A reader
        // that gets no field 23 keeps the object's own initial depthOffset.
        float v23 = obj.depthOffset;
        if (v23 != -1F)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v23, writer);
        }
        float v24 = obj.turningSpeed;
        if (v24 != 0F)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v24, writer);
        }
        float v25 = obj.defensivePower;
        if (v25 != 0F)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v25, writer);
        }
        // requiresBuilder is an unsigned varint with 1 as the omitted value, so 0 is written
        // explicitly. The header for field 27 is (27 << 3) | 0 = 216, which needs two varint
        // bytes, and the value 0 adds one more, for three bytes in all.
        uint v27 = obj.requiresBuilder;
        if (v27 != 1U)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v27, writer);
        }
        // providesBuilder uses the same unsigned encoding as requiresBuilder, but its omitted
        // value is 0, so any nonzero count is written.
        uint v28 = obj.providesBuilder;
        if (v28 != 0U)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v28, writer);
        }
        // The skipped value is the text "default", not the empty string. null and "default" write
        // nothing, while "" is written as an empty field 29.
        string v29 = obj.fxGroup;
        if (v29 != null && v29 != "default")
        {
            ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
            ProtoWriter.WriteString(v29, writer);
        }
        // Each charge is a BuildingChargeTO sub-item under field 30. Read appends them to the
        // charges list.
        List<global::com.torvinex.wolf.config.BuildingChargeTO> v30 = obj.charges;
        if (v30 != null)
        {
            foreach (global::com.torvinex.wolf.config.BuildingChargeTO item30 in v30)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
                SubItemToken token30 = ProtoWriter.StartSubItem(item30, writer);
                Write(item30, writer);
                ProtoWriter.EndSubItem(token30, writer);
            }
        }
        // BuildingType uses the same named-member mapping, with members numbered 0 to 17 and no
        // gaps. UndefinedBuildingType is the omitted value, so only a defined type writes field
        // 32.
        global::com.torvinex.wolf.config.BuildingType v32 = obj.type;
        if (v32 != global::com.torvinex.wolf.config.BuildingType.UndefinedBuildingType)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            switch (v32)
            {
                case global::com.torvinex.wolf.config.BuildingType.UndefinedBuildingType:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Default:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Production:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Storage:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.TroopOutpost:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.TroopUnlock:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.TroopUpgrade:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.TroopPortal:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.TitanDefence:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Castle:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Chargable:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Obstacle:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.TitanBattleTroop:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.AlliancePortal:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.Shuttle:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.SpaceBridge:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.UnusedType16:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                case global::com.torvinex.wolf.config.BuildingType.UnusedType17:
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                // A BuildingType outside the listed members, for example (BuildingType)18, throws
                // after the field 32 header has been written.
                default:
                    ProtoWriter.ThrowEnumException(writer, v32);
                    break;
            }
        }
        // resourcePrefab is skipped when null or empty, like most strings on this type.
        string v34 = obj.resourcePrefab;
        if (v34 != null && v34 != "")
        {
            ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
            ProtoWriter.WriteString(v34, writer);
        }
        // xpReward is ZigZag-encoded. A value of 0 writes nothing, and -1 takes one byte after the
        // header.
        int v35 = obj.xpReward;
        if (v35 != 0)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v35, writer);
        }
        // Each upgrade reward is a BaseRewardTO sub-item under field 36, written in list order.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v36 = obj.upgradeRewards;
        if (v36 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item36 in v36)
            {
                ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                SubItemToken token36 = ProtoWriter.StartSubItem(item36, writer);
                Write(item36, writer);
                ProtoWriter.EndSubItem(token36, writer);
            }
        }
        // shakeFactor, like renderScale below, treats 1 as the omitted value, so 0 is written
        // explicitly and 1 travels only as the reading object's own initial value.
        float v37 = obj.shakeFactor;
        if (v37 != 1F)
        {
            ProtoWriter.WriteFieldHeader(37, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v37, writer);
        }
        // baseplate is a plain string that is left out when null or empty.
        string v39 = obj.baseplate;
        if (v39 != null && v39 != "")
        {
            ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
            ProtoWriter.WriteString(v39, writer);
        }
        // Each shuttle name is a separate field 40 entry. A null list and an empty list look the
        // same to a reader.
        List<string> v40 = obj.providesShuttles;
        if (v40 != null)
        {
            foreach (string item40 in v40)
            {
                ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
                ProtoWriter.WriteString(item40, writer);
            }
        }
        // extraStoneCap is ZigZag-encoded and is the only member written between fields 40 and 43,
        // since field 41 is not used.
        int v42 = obj.extraStoneCap;
        if (v42 != 0)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v42, writer);
        }
        // resourceStorageType reuses the ResourceType map of field 18, including the gap at 9, and
        // leaves out NA.
        global::com.torvinex.wolf.config.ResourceType v43 = obj.resourceStorageType;
        if (v43 != global::com.torvinex.wolf.config.ResourceType.NA)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            switch (v43)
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
                default:
                    ProtoWriter.ThrowEnumException(writer, v43);
                    break;
            }
        }
        // renderScale uses 1 as the omitted value, so a scale of 0 is written while 1 is not.
        float v44 = obj.renderScale;
        if (v44 != 1F)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v44, writer);
        }
        // randomRotationFactor is left out when exactly 0 and is otherwise written as Fixed32.
        float v45 = obj.randomRotationFactor;
        if (v45 != 0F)
        {
            ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v45, writer);
        }
        // bonusStartMana is ZigZag-encoded like the other ints on this type, and 0 is left out.
        int v46 = obj.bonusStartMana;
        if (v46 != 0)
        {
            ProtoWriter.WriteFieldHeader(46, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v46, writer);
        }
        // Raw fields kept from an earlier Read, for example a field 6 that has no case in Read,
        // are emitted after field 46.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BuildingTemplateTO (fields 1 to 5, 7, 10, 11, 13, 14, 16, 18 to 20, 22 to 25, 27 to
    /// 30, 32, 34 to 37, 39, 40 and 42 to 46) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BuildingTemplateTO Read(global::com.torvinex.wolf.config.BuildingTemplateTO instance, ProtoReader source)
    {
        int num;
        // Fields with a case are read into named members. Any other number, for example 6, 8 or
        // 21, is stored as extension data for Write to emit again.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The nested EntityTemplateTO read merges into the existing entity, and the
                    // reference is only replaced when the result is not null.
                    global::com.torvinex.wolf.config.EntityTemplateTO v2 = Read(instance.entity, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.entity = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Hint turns the current field's Variant wire type into SignedVariant so that
                    // ReadInt32 undoes the ZigZag encoding Write used. A stored 3 becomes -2;
                    // without the hint, that -2 would read as 3.
                    source.Hint(WireType.SignedVariant);
                    instance.defensiveValue = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.width = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.height = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.resourceStorageAmount = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 10 holds the extensions list on this type. Items are appended to the
                    // list the instance already holds, which must not be null.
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
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // mana needs the same SignedVariant hint as the other ints, to match the
                    // ZigZag encoding used by Write.
                    source.Hint(WireType.SignedVariant);
                    instance.mana = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.shopCategory = source.ReadString();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiImage = source.ReadString();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.providesTroop = source.ReadString();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw varint is mapped back member by member. 9, anything above 13, or a
                    // negative number reaches the default branch and throws.
                    int raw18 = source.ReadInt32();
                    switch (raw18)
                    {
                        case 0:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.NA;
                            break;
                        case 1:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Platinum;
                            break;
                        case 2:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Premium;
                            break;
                        case 3:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Stones;
                            break;
                        case 4:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Honour;
                            break;
                        case 5:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Gold;
                            break;
                        case 6:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Onyx;
                            break;
                        case 7:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.ContestPoints;
                            break;
                        case 8:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Morale;
                            break;
                        case 10:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.PlayerXp;
                            break;
                        case 11:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Custom;
                            break;
                        case 12:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Alloy;
                            break;
                        case 13:
                            instance.productionResource = global::com.torvinex.wolf.config.ResourceType.Spark;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw18);
                            break;
                    }
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // productionResourcePerSec is read as a four-byte float, the counterpart of
                    // the Fixed32 value written by Write.
                    instance.productionResourcePerSec = source.ReadSingle();
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // productionResourceCap needs the SignedVariant hint because Write
                    // ZigZag-encodes field 20.
                    source.Hint(WireType.SignedVariant);
                    instance.productionResourceCap = source.ReadInt32();
                    continue;
                case 22:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Sprite names are appended to the existing sprites list, so a merge keeps any
                    // names the instance already had.
                    List<string> list22 = instance.sprites;
                    int field22 = source.FieldNumber;
                    do
                    {
                        list22.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field22));
                    continue;
                case 23:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // depthOffset is overwritten only when field 23 is present. An absent field
                    // keeps the instance's value, which Write treats as -1 when omitted.
                    instance.depthOffset = source.ReadSingle();
                    continue;
                case 24:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.turningSpeed = source.ReadSingle();
                    continue;
                case 25:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.defensivePower = source.ReadSingle();
                    continue;
                case 27:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt32 matches the unsigned varint written for field 27. An absent field
                    // leaves requiresBuilder as the instance had it, which only matches the
                    // omitted value if that was 1.
                    instance.requiresBuilder = source.ReadUInt32();
                    continue;
                case 28:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.providesBuilder = source.ReadUInt32();
                    continue;
                case 29:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // fxGroup is taken exactly as sent, including an empty string. The text
                    // "default" never arrives because Write leaves it out.
                    instance.fxGroup = source.ReadString();
                    continue;
                case 30:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each charge is a fresh BuildingChargeTO built from null and appended to
                    // charges.
                    List<global::com.torvinex.wolf.config.BuildingChargeTO> list30 = instance.charges;
                    int field30 = source.FieldNumber;
                    do
                    {
                        SubItemToken token30 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BuildingChargeTO item30 = Read((global::com.torvinex.wolf.config.BuildingChargeTO)null, source);
                        ProtoReader.EndSubItem(token30, source);
                        list30.Add(item30);
                    }
                    while (source.TryReadFieldHeader(field30));
                    continue;
                case 32:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The BuildingType map accepts 0 to 17, and any other number throws. The same
                    // mapping is used by the standalone BuildingType overload.
                    int raw32 = source.ReadInt32();
                    switch (raw32)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.UndefinedBuildingType;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Default;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Production;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Storage;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.TroopOutpost;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.TroopUnlock;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.TroopUpgrade;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.TroopPortal;
                            break;
                        case 8:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.TitanDefence;
                            break;
                        case 9:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Castle;
                            break;
                        case 10:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Chargable;
                            break;
                        case 11:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Obstacle;
                            break;
                        case 12:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.TitanBattleTroop;
                            break;
                        case 13:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.AlliancePortal;
                            break;
                        case 14:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.Shuttle;
                            break;
                        case 15:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.SpaceBridge;
                            break;
                        case 16:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.UnusedType16;
                            break;
                        case 17:
                            instance.type = global::com.torvinex.wolf.config.BuildingType.UnusedType17;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BuildingType), raw32);
                            break;
                    }
                    continue;
                case 34:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.resourcePrefab = source.ReadString();
                    continue;
                case 35:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // xpReward is read with the SignedVariant hint to undo ZigZag encoding.
                    source.Hint(WireType.SignedVariant);
                    instance.xpReward = source.ReadInt32();
                    continue;
                case 36:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Upgrade rewards are appended as fresh BaseRewardTO objects in stream order.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list36 = instance.upgradeRewards;
                    int field36 = source.FieldNumber;
                    do
                    {
                        SubItemToken token36 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item36 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token36, source);
                        list36.Add(item36);
                    }
                    while (source.TryReadFieldHeader(field36));
                    continue;
                case 37:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.shakeFactor = source.ReadSingle();
                    continue;
                case 39:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.baseplate = source.ReadString();
                    continue;
                case 40:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Shuttle names are appended one per field 40 entry, with consecutive entries
                    // consumed by the inner loop.
                    List<string> list40 = instance.providesShuttles;
                    int field40 = source.FieldNumber;
                    do
                    {
                        list40.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field40));
                    continue;
                case 42:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // extraStoneCap is read with the SignedVariant hint, the same as the other
                    // ints on this type.
                    source.Hint(WireType.SignedVariant);
                    instance.extraStoneCap = source.ReadInt32();
                    continue;
                case 43:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // resourceStorageType uses the same ResourceType mapping as field 18, so wire
                    // value 9 throws here too.
                    int raw43 = source.ReadInt32();
                    switch (raw43)
                    {
                        case 0:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.NA;
                            break;
                        case 1:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Platinum;
                            break;
                        case 2:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Premium;
                            break;
                        case 3:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Stones;
                            break;
                        case 4:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Honour;
                            break;
                        case 5:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Gold;
                            break;
                        case 6:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Onyx;
                            break;
                        case 7:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.ContestPoints;
                            break;
                        case 8:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Morale;
                            break;
                        case 10:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.PlayerXp;
                            break;
                        case 11:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Custom;
                            break;
                        case 12:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Alloy;
                            break;
                        case 13:
                            instance.resourceStorageType = global::com.torvinex.wolf.config.ResourceType.Spark;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw43);
                            break;
                    }
                    continue;
                case 44:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.renderScale = source.ReadSingle();
                    continue;
                case 45:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.randomRotationFactor = source.ReadSingle();
                    continue;
                case 46:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // bonusStartMana is the last known field and is read with the SignedVariant
                    // hint.
                    source.Hint(WireType.SignedVariant);
                    instance.bonusStartMana = source.ReadInt32();
                    continue;
            }
            // A field number with no case, for example 26 or 33, is kept as extension data on the
            // instance.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty BuildingTemplateTO sub-item yields a new object whose members all keep their
        // initial values.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.BuildingTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a BuildingType as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.BuildingType value, ProtoWriter writer)
    {
        // As with BooleanOrDontCare, this writes its own header 1 before the value, so the enum is
        // framed as a one-field message.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member is mapped to a fixed number from 0 to 17, the same table used for field 32
        // of BuildingTemplateTO.
        switch (value)
        {
            case global::com.torvinex.wolf.config.BuildingType.UndefinedBuildingType:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Default:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Production:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Storage:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.TroopOutpost:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.TroopUnlock:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.TroopUpgrade:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.TroopPortal:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.TitanDefence:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Castle:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Chargable:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Obstacle:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.TitanBattleTroop:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.AlliancePortal:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.Shuttle:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.SpaceBridge:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.UnusedType16:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case global::com.torvinex.wolf.config.BuildingType.UnusedType17:
                ProtoWriter.WriteInt32(17, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a BuildingType from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.BuildingType Read(global::com.torvinex.wolf.config.BuildingType value, ProtoReader source)
    {
        // The value parameter does not affect which member is returned; only the number read from
        // the stream does.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.BuildingType.UndefinedBuildingType;
            case 1:
                return global::com.torvinex.wolf.config.BuildingType.Default;
            case 2:
                return global::com.torvinex.wolf.config.BuildingType.Production;
            case 3:
                return global::com.torvinex.wolf.config.BuildingType.Storage;
            case 4:
                return global::com.torvinex.wolf.config.BuildingType.TroopOutpost;
            case 5:
                return global::com.torvinex.wolf.config.BuildingType.TroopUnlock;
            case 6:
                return global::com.torvinex.wolf.config.BuildingType.TroopUpgrade;
            case 7:
                return global::com.torvinex.wolf.config.BuildingType.TroopPortal;
            case 8:
                return global::com.torvinex.wolf.config.BuildingType.TitanDefence;
            case 9:
                return global::com.torvinex.wolf.config.BuildingType.Castle;
            case 10:
                return global::com.torvinex.wolf.config.BuildingType.Chargable;
            case 11:
                return global::com.torvinex.wolf.config.BuildingType.Obstacle;
            case 12:
                return global::com.torvinex.wolf.config.BuildingType.TitanBattleTroop;
            case 13:
                return global::com.torvinex.wolf.config.BuildingType.AlliancePortal;
            case 14:
                return global::com.torvinex.wolf.config.BuildingType.Shuttle;
            case 15:
                return global::com.torvinex.wolf.config.BuildingType.SpaceBridge;
            case 16:
                return global::com.torvinex.wolf.config.BuildingType.UnusedType16;
            case 17:
                return global::com.torvinex.wolf.config.BuildingType.UnusedType17;
        }
        // Numbers outside 0 to 17 throw here, and the return after the call only gives the method
        // a value on every path.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BuildingType), num);
        return value;
    }

    /// <summary>
    /// Writes a CampaignCompleteRequirementTO: fields 1 and 2 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CampaignCompleteRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CampaignCompleteRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CampaignCompleteRequirementTO), obj.GetType());
        // campaign is left out when null or empty, unlike the id fields of several other types.
        string v1 = obj.campaign;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // numNodesComplete is an unsigned varint, so values up to 127 fit in one byte and the
        // value can never be negative.
        uint v2 = obj.numNodesComplete;
        if (v2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CampaignCompleteRequirementTO (fields 1 and 2) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CampaignCompleteRequirementTO Read(global::com.torvinex.wolf.config.CampaignCompleteRequirementTO instance, ProtoReader source)
    {
        int num;
        // Only fields 1 and 2 have cases. An empty sub-item yields a default object, made after
        // the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignCompleteRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.campaign = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignCompleteRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt32 matches the unsigned encoding used for field 2.
                    instance.numNodesComplete = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CampaignCompleteRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CampaignCompleteRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CampaignGroupTO: fields 1 to 7, 9 to 13, 16 to 20 and 100 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CampaignGroupTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CampaignGroupTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CampaignGroupTO), obj.GetType());
        // id is written whenever it is not null, so an empty id is sent as a zero-length field 1.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.requirements;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Each campaign node is a CampaignNodeTO sub-item under field 3, in list order.
        List<global::com.torvinex.wolf.config.CampaignNodeTO> v3 = obj.campaignNodes;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.config.CampaignNodeTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // The map position is stored as two separate Fixed32 floats, fields 4 and 5, rather than
        // as a nested Vector2fTO. Each coordinate is left out when it is exactly 0.
        float v4 = obj.mapPositionX;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.mapPositionY;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        string v6 = obj.mapViewPrefab;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.mapUiPrefab;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        // Field 8 is not used, so name follows mapUiPrefab directly as field 9.
        string v9 = obj.name;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        string v10 = obj.showRequirements;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        string v11 = obj.location;
        if (v11 != null && v11 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(v11, writer);
        }
        string v12 = obj.overlayColour;
        if (v12 != null && v12 != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        string v13 = obj.mapPrefab;
        if (v13 != null && v13 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(v13, writer);
        }
        // Fields 14 and 15 are not used. If they appear in a stream, Read keeps them as extension
        // data.
        string v16 = obj.uiIcon;
        if (v16 != null && v16 != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(v16, writer);
        }
        string v17 = obj.description;
        if (v17 != null && v17 != "")
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            ProtoWriter.WriteString(v17, writer);
        }
        string v18 = obj.uiImage;
        if (v18 != null && v18 != "")
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(v18, writer);
        }
        // battleCost is a single ResourceTO sub-item under field 19.
        global::com.torvinex.wolf.config.ResourceTO v19 = obj.battleCost;
        if (v19 != null)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            SubItemToken token19 = ProtoWriter.StartSubItem(v19, writer);
            Write(v19, writer);
            ProtoWriter.EndSubItem(token19, writer);
        }
        // Each faction sprite is a separate FactionScalingSpriteTO sub-item under field 20.
        List<global::com.torvinex.wolf.config.FactionScalingSpriteTO> v20 = obj.uiImageByFaction;
        if (v20 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionScalingSpriteTO item20 in v20)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token20 = ProtoWriter.StartSubItem(item20, writer);
                Write(item20, writer);
                ProtoWriter.EndSubItem(token20, writer);
            }
        }
        // The extensions list sits at field 100 on this type.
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
    /// Reads a CampaignGroupTO (fields 1 to 7, 9 to 13, 16 to 20 and 100) into instance, or into a
    /// new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CampaignGroupTO Read(global::com.torvinex.wolf.config.CampaignGroupTO instance, ProtoReader source)
    {
        int num;
        // Single-valued fields overwrite on repeat, and fields 3, 20 and 100 append to the lists
        // the instance already holds.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requirements = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each node is a fresh CampaignNodeTO appended to campaignNodes, which must
                    // already exist on the instance.
                    List<global::com.torvinex.wolf.config.CampaignNodeTO> list3 = instance.campaignNodes;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CampaignNodeTO item3 = Read((global::com.torvinex.wolf.config.CampaignNodeTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The two coordinates are read independently, so a stream carrying only field
                    // 5 leaves mapPositionX untouched.
                    instance.mapPositionX = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mapPositionY = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mapViewPrefab = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mapUiPrefab = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.showRequirements = source.ReadString();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.location = source.ReadString();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.overlayColour = source.ReadString();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mapPrefab = source.ReadString();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiIcon = source.ReadString();
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiImage = source.ReadString();
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token19 = ProtoReader.StartSubItem(source);
                    // The nested ResourceTO read merges into any existing battleCost, and the
                    // reference is replaced only when the result is not null.
                    global::com.torvinex.wolf.config.ResourceTO v19 = Read(instance.battleCost, source);
                    ProtoReader.EndSubItem(token19, source);
                    if (v19 != null)
                    {
                        instance.battleCost = v19;
                    }
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Faction sprites are appended as new FactionScalingSpriteTO objects in stream
                    // order.
                    List<global::com.torvinex.wolf.config.FactionScalingSpriteTO> list20 = instance.uiImageByFaction;
                    int field20 = source.FieldNumber;
                    do
                    {
                        SubItemToken token20 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FactionScalingSpriteTO item20 = Read((global::com.torvinex.wolf.config.FactionScalingSpriteTO)null, source);
                        ProtoReader.EndSubItem(token20, source);
                        list20.Add(item20);
                    }
                    while (source.TryReadFieldHeader(field20));
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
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
            // A field number with no case, for example 8, 14 or 15, is stored as extension data on
            // the instance.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty CampaignGroupTO sub-item yields a new object with all its lists left as the
        // constructor set them.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CampaignGroupTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a CampaignLevelTO: fields 1, 2, 5 to 7, 10 to 12 and 14 to 16 in field order, then
    /// any extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CampaignLevelTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CampaignLevelTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CampaignLevelTO), obj.GetType());
        // id is written whenever it is not null, so an empty level id still travels.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // layout is a single VillageLayoutTO sub-item under field 2.
        global::com.torvinex.wolf.config.VillageLayoutTO v2 = obj.layout;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Each trigger is a WorldTriggerTO sub-item under field 5, in list order.
        List<global::com.torvinex.wolf.config.WorldTriggerTO> v5 = obj.triggers;
        if (v5 != null)
        {
            foreach (global::com.torvinex.wolf.config.WorldTriggerTO item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item5, writer);
                Write(item5, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        string v6 = obj.name;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // loot is a list of ResourceTO entries under field 7, one sub-item per entry.
        List<global::com.torvinex.wolf.config.ResourceTO> v7 = obj.loot;
        if (v7 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item7 in v7)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token7 = ProtoWriter.StartSubItem(item7, writer);
                Write(item7, writer);
                ProtoWriter.EndSubItem(token7, writer);
            }
        }
        // extensions sits at field 10 on this type.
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
        // simulateBattle and userIsDefender are written only when true, each as the varint 1 after
        // its header.
        bool v11 = obj.simulateBattle;
        if (v11)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v11, writer);
        }
        bool v12 = obj.userIsDefender;
        if (v12)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v12, writer);
        }
        // The test is inverted: true is the omitted value, and only false is written, as the
        // varint 0 after header 14. A reader that never sees field 14 keeps its own initial
        // preRegisterViews, so false survives a round trip only because it is written.
        bool v14 = obj.preRegisterViews;
        if (!v14)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v14, writer);
        }
        // canvas is left out when null or empty.
        string v15 = obj.canvas;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        // Each troop name is a separate field 16 string entry.
        List<string> v16 = obj.troopList;
        if (v16 != null)
        {
            foreach (string item16 in v16)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                ProtoWriter.WriteString(item16, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CampaignNodeType from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.CampaignNodeType Read(global::com.torvinex.wolf.config.CampaignNodeType value, ProtoReader source)
    {
        // Numbers 0 to 12 map one to one onto the listed members. 13 and above, or a negative
        // number, throws below.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnknownCampaignNodeType;
            case 1:
                return global::com.torvinex.wolf.config.CampaignNodeType.PvE_Attack;
            case 2:
                return global::com.torvinex.wolf.config.CampaignNodeType.PvP;
            case 3:
                return global::com.torvinex.wolf.config.CampaignNodeType.Story;
            case 4:
                return global::com.torvinex.wolf.config.CampaignNodeType.PvE_Defense;
            case 5:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType1;
            case 6:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType2;
            case 7:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType3;
            case 8:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType4;
            case 9:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType5;
            case 10:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType6;
            case 11:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType7;
            case 12:
                return global::com.torvinex.wolf.config.CampaignNodeType.UnusedCampaignNodeType8;
        }
        // The return after the throw call gives the method a value on every path; the value
        // returned is the caller's argument, not a decoded member.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.CampaignNodeType), num);
        return value;
    }

    /// <summary>
    /// Writes a CanvasConfigTO: fields 1 to 4 and 100 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.CanvasConfigTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.CanvasConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CanvasConfigTO), obj.GetType());
        // id is written whenever it is not null, so an empty canvas id is sent as a zero-length
        // field 1.
        string v1 = obj.id;
        if (v1 != null)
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
        // Each environmental effect is an EnvironmentalEffectTemplateTO sub-item under field 3.
        List<global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO> v3 = obj.environmentalEffects;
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
        // Each faction prefab is a FactionPrefabTO sub-item under field 4, in list order.
        List<global::com.torvinex.wolf.config.FactionPrefabTO> v4 = obj.factionPrefab;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionPrefabTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // extensions sits at field 100 on this type.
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
    /// Reads a CanvasConfigTO (fields 1 to 4 and 100) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.CanvasConfigTO Read(global::com.torvinex.wolf.config.CanvasConfigTO instance, ProtoReader source)
    {
        int num;
        // Fields 1 and 2 overwrite, while fields 3, 4 and 100 append to lists the instance must
        // already hold.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each effect is built fresh from null and appended, so existing effects on a
                    // supplied instance are kept.
                    List<global::com.torvinex.wolf.config.EnvironmentalEffectTemplateTO> list3 = instance.environmentalEffects;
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
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Faction prefabs are appended one per field 4 entry, with consecutive entries
                    // consumed by the inner loop.
                    List<global::com.torvinex.wolf.config.FactionPrefabTO> list4 = instance.factionPrefab;
                    int field4 = source.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FactionPrefabTO item4 = Read((global::com.torvinex.wolf.config.FactionPrefabTO)null, source);
                        ProtoReader.EndSubItem(token4, source);
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Key/value pairs for field 100 are appended to extensions in stream order.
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
            // Any other field number is kept as extension data for a later Write to emit after
            // field 100.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty CanvasConfigTO sub-item yields a new object, never null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.CanvasConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
