public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(com.torvinex.wolf.config.ProfileRequirementTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects a derived instance by throwing, instead of writing it with
        // only the base type's three fields.
        if(instance.GetType()!=typeof(com.torvinex.wolf.config.ProfileRequirementTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ProfileRequirementTO), instance.GetType());
        com.torvinex.wolf.config.BooleanOrDontCare val;
        // A value of 0 is never written, so Read leaves that field untouched and it keeps whatever
        // the constructor gave it. Only the numeric values 1 and 2 actually reach the switch
        // below.
        if(instance.hasName != (com.torvinex.wolf.config.BooleanOrDontCare)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each accepted enum member is written as its plain integer in a varint. A value
            // outside 0–2, such as one cast from 5, reaches the default branch and throws after
            // the field header for 1 has already gone to the writer.
            switch(val = instance.hasName)
            {
                case (com.torvinex.wolf.config.BooleanOrDontCare)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                    break;
                case (com.torvinex.wolf.config.BooleanOrDontCare)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case (com.torvinex.wolf.config.BooleanOrDontCare)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // This has the same zero-skip and 0–2 mapping as field 1, under field number 2.
        if(instance.hasFlag != (com.torvinex.wolf.config.BooleanOrDontCare)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch(val = instance.hasFlag)
            {
                case (com.torvinex.wolf.config.BooleanOrDontCare)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                    break;
                case (com.torvinex.wolf.config.BooleanOrDontCare)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case (com.torvinex.wolf.config.BooleanOrDontCare)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // This has the same zero-skip and 0–2 mapping again, under field number 3.
        if(instance.hasAlliance != (com.torvinex.wolf.config.BooleanOrDontCare)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch(val = instance.hasAlliance)
            {
                case (com.torvinex.wolf.config.BooleanOrDontCare)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                    break;
                case (com.torvinex.wolf.config.BooleanOrDontCare)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case (com.torvinex.wolf.config.BooleanOrDontCare)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // Unknown fields that Read stored through AppendExtensionData are written back after the
        // known ones, so they survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Read pulls field headers until ReadFieldHeader returns 0, which marks the end of the message
    /// or sub-item. It fills the given instance, or creates one lazily on the first field and
    /// registers it with NoteObject. When a field number repeats, the later value overwrites the
    /// earlier one.
    /// </summary>
    private static com.torvinex.wolf.config.ProfileRequirementTO Read(com.torvinex.wolf.config.ProfileRequirementTO instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        int value;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProfileRequirementTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // An integer outside 0–2 throws instead of being stored as an undefined enum
                    // value. For example, a wire value of 3 for field 1 raises the enum exception
                    // and leaves hasName unchanged.
                    switch(value = source.ReadInt32())
                    {
                        case 0:
                            instance.hasName = (com.torvinex.wolf.config.BooleanOrDontCare)0;
                            break;
                        case 1:
                            instance.hasName = (com.torvinex.wolf.config.BooleanOrDontCare)1;
                            break;
                        case 2:
                            instance.hasName = (com.torvinex.wolf.config.BooleanOrDontCare)2;
                            break;
                        default:
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.BooleanOrDontCare), value);
                            break;
                    }
                    break;
                case 2:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProfileRequirementTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    switch(value = source.ReadInt32())
                    {
                        case 0:
                            instance.hasFlag = (com.torvinex.wolf.config.BooleanOrDontCare)0;
                            break;
                        case 1:
                            instance.hasFlag = (com.torvinex.wolf.config.BooleanOrDontCare)1;
                            break;
                        case 2:
                            instance.hasFlag = (com.torvinex.wolf.config.BooleanOrDontCare)2;
                            break;
                        default:
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.BooleanOrDontCare), value);
                            break;
                    }
                    break;
                case 3:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProfileRequirementTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    switch(value = source.ReadInt32())
                    {
                        case 0:
                            instance.hasAlliance = (com.torvinex.wolf.config.BooleanOrDontCare)0;
                            break;
                        case 1:
                            instance.hasAlliance = (com.torvinex.wolf.config.BooleanOrDontCare)1;
                            break;
                        case 2:
                            instance.hasAlliance = (com.torvinex.wolf.config.BooleanOrDontCare)2;
                            break;
                        default:
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.BooleanOrDontCare), value);
                            break;
                    }
                    break;
                // Any other field number, for example 4, is kept as extension data on the instance
                // and not discarded, which is what lets Write emit it again.
                default:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProfileRequirementTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        // An empty message with no fields still yields a new, registered instance, so this method
        // never returns null.
        if(instance == null) { instance = new com.torvinex.wolf.config.ProfileRequirementTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// The chain count is written as an unsigned varint on field 1, and the branching range as a
    /// length-delimited nested message on field 2. Each is omitted at its default, which is 0 or
    /// null.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.ProjectileChainingTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(com.torvinex.wolf.config.ProjectileChainingTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ProjectileChainingTO), instance.GetType());
        uint val;
        // A chain count of 0 is not written, so a reader sees a missing field 1 and keeps its own
        // value.
        if(instance.chainCount != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            val = instance.chainCount;
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)val, dest);
        }
        com.torvinex.wolf.config.IntRangeTO obj;
        // A null branching range writes nothing at all. No empty sub-message is produced in its
        // place.
        if((obj = instance.branching) == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be handed to the matching EndSubItem after the
            // nested Write. This bracketing lets the writer emit the length prefix that
            // WireType.String requires.
            global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            // The call resolves by overload to the Write for IntRangeTO and serializes the range
            // inside the open sub-item.
            Write(obj, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static com.torvinex.wolf.config.ProjectileChainingTO Read(com.torvinex.wolf.config.ProjectileChainingTO instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProjectileChainingTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The value arrives as a varint and is stored unchanged, so a decoded 7
                    // becomes chainCount 7.
                    instance.chainCount = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProjectileChainingTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    com.torvinex.wolf.config.ProjectileChainingTO newref2;
                    object oldref2;
                    {
                        newref2 = instance;
                        // The existing branching object is passed into the nested Read. A second
                        // occurrence of field 2 then merges into the same range object instead of
                        // replacing it.
                        oldref2 = instance.branching;
                        // StartSubItem limits the nested Read to the length-prefixed bytes of this
                        // field. EndSubItem then returns the reader to the outer message.
                        global::ProtoBuf.SubItemToken __t = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.IntRangeTO tmp;
                        tmp = Read((com.torvinex.wolf.config.IntRangeTO)oldref2, source);
                        ProtoBuf.ProtoReader.EndSubItem(__t, source);
                        // The branching reference is assigned only when the nested Read returned
                        // an object; a null result leaves the previous value in place.
                        if(tmp != null) newref2.branching = tmp;
                    }
                    break;
                default:
                    if(instance == null) { instance = new com.torvinex.wolf.config.ProjectileChainingTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) { instance = new com.torvinex.wolf.config.ProjectileChainingTO(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Fields are written in ascending number order: the scalar and nested fields 1–20 first, then
    /// 100 and 101, and finally any retained extension data. Every field is skipped at its default,
    /// but the defaults differ by field, as the checks below show.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.ProjectileTemplateTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(com.torvinex.wolf.config.ProjectileTemplateTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ProjectileTemplateTO), instance.GetType());
        string val;
        // The id is written whenever it is non-null, so an empty id still produces a zero-length
        // string. This differs from the VFX and path strings below, where an empty string is
        // omitted.
        if((val = instance.id) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        com.torvinex.wolf.config.EntityTemplateTO obj;
        if((obj = instance.entity) == null)
        {
        }
        else
        {
            // The entity template is nested as a length-delimited sub-message on field 2 and is
            // left out entirely when null.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
        }
        com.torvinex.wolf.config.ProjectileType val0;
        // For this enum the skipped value is Tracking, not zero. Any other value is written only
        // if its numeric value is 1 or 2, and everything else throws after the header for field 3.
        if(instance.projectileType != com.torvinex.wolf.config.ProjectileType.Tracking)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch(val0 = instance.projectileType)
            {
                case (com.torvinex.wolf.config.ProjectileType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case (com.torvinex.wolf.config.ProjectileType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val0);
                    break;
            }
        }
        float targetOffset;
        // A float is skipped only when it compares equal to 0. Because -0.0f == 0f in C#, a
        // negative zero is dropped as well, while NaN compares unequal and is written.
        if((targetOffset = instance.targetOffset) != default(float))
        {
            // Fixed32 stores the single-precision value as exactly 4 bytes, whatever its
            // magnitude, unlike the variable-length varint fields.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle((float)targetOffset, dest);
        }
        float targetOffsetDegrees;
        if((targetOffsetDegrees = instance.targetOffsetDegrees) != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle((float)targetOffsetDegrees, dest);
        }
        float focusHeight;
        if((focusHeight = instance.focusHeight) != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle((float)focusHeight, dest);
        }
        float focusHeightDistance;
        if((focusHeightDistance = instance.focusHeightDistance) != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle((float)focusHeightDistance, dest);
        }
        com.torvinex.wolf.config.ProjectileChainingTO obj0;
        // The chaining settings are nested on field 8 through the Write for ProjectileChainingTO,
        // which itself nests the branching range one level deeper.
        if((obj0 = instance.chaining) == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
            Write(obj0, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
        }
        System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _exts_;
        // Each list element becomes its own field-10 record, with its own header and
        // length-prefixed sub-item. Neither a null list nor an empty list writes any bytes.
        if((_exts_ = instance.extensions) != null)
        {
            // List<T>.Enumerator is a struct used here without boxing. If the list changes while
            // this loop runs, MoveNext throws InvalidOperationException.
            System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator en = _exts_.GetEnumerator();
            while(en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                Write(en.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
            }
        }
        string spawnVfx;
        // A spawn VFX name is written only when it is neither null nor empty. The same check is
        // applied to the miss VFX, hit VFX, flight path and pool strings.
        if((spawnVfx = instance.spawnVfx) != null && (spawnVfx.Length > 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(spawnVfx, dest);
        }
        string missVfx;
        if((missVfx = instance.missVfx) != null && (missVfx.Length > 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(missVfx, dest);
        }
        string hitVfx;
        if((hitVfx = instance.hitVfx) != null && (hitVfx.Length > 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(hitVfx, dest);
        }
        bool isLandmine;
        // A false value is not written, so only true produces field 14, encoded as a one-byte
        // varint.
        if((isLandmine = instance.isLandmine) != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isLandmine, dest);
        }
        float landmineExplodeTime;
        // The explode time is written whenever it is nonzero, independently of isLandmine.
        if((landmineExplodeTime = instance.landmineExplodeTime) != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle((float)landmineExplodeTime, dest);
        }
        float missChance;
        if((missChance = instance.missChance) != default(float))
        {
            // Field 16 is the first whose header needs two bytes. The tag (16<<3)|5 = 133 exceeds
            // 127, while field 15's tag (15<<3)|5 = 125 still fits in one byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle((float)missChance, dest);
        }
        com.torvinex.wolf.config.FloatRangeTO obj1;
        if((obj1 = instance.missRadius) == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
            Write(obj1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
        }
        string flightPath;
        if((flightPath = instance.flightPath) != null && (flightPath.Length > 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(flightPath, dest);
        }
        System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO> _arr;
        // Each faction prefab for the spawn effect is written as a separate field-19 sub-message,
        // in list order.
        if((_arr = instance.spawnVFXFactionPrefab) != null)
        {
            System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO>.Enumerator en0 = _arr.GetEnumerator();
            while(en0.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(en0.Current, dest);
                Write(en0.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
            }
        }
        System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO> _arr0;
        // The hit-effect faction prefabs follow the same per-element pattern, on field 20.
        if((_arr0 = instance.hitVFXFactionPrefab) != null)
        {
            System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO>.Enumerator en1 = _arr0.GetEnumerator();
            while(en1.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(en1.Current, dest);
                Write(en1.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
            }
        }
        com.torvinex.wolf.config.DamageInfoTO obj2;
        if((obj2 = instance.payloadDamage) == null)
        {
        }
        else
        {
            // The tag for field 100 is (100<<3)|2 = 802, which takes two varint bytes. Only the
            // header grows, and the nested damage payload is framed like any other sub-item.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __t = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
            Write(obj2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__t, dest);
        }
        string vfxPool;
        // The pool name, like the other optional strings, is emitted only when it is non-empty.
        if((vfxPool = instance.vfxPool) != null && (vfxPool.Length > 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(vfxPool, dest);
        }
        // Extension data is appended last, after field 101, so unknown fields read earlier come
        // back after all the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
