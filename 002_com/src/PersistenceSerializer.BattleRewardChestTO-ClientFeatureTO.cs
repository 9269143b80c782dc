public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a BattleRewardChestTO from the reader by pulling field headers until
    /// ReadFieldHeader returns 0, which marks the end of the message or of the current sub-item. A
    /// caller may pass an existing instance to merge into, or null. With null, whichever field
    /// arrives first creates the object, and nested reads always pass null.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.BattleRewardChestTO Read(global::com.torvinex.wolf.serverconfig.BattleRewardChestTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation because any field may come first.
                    // NoteObject registers the new object with the reader before its fields are
                    // filled, so the reader's object tracking sees it at the same point whatever
                    // the field order.
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleRewardChestTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp0 = instance;
                    // A null result leaves id as it was, so merging into an existing instance
                    // keeps its id unless the stream carries one; an empty string from the stream
                    // does overwrite it.
                    var tmp1 = source.ReadString();
                    if(tmp1!=null)
                        tmp0.id = tmp1;
                    break;
                case 2:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleRewardChestTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp2 = instance;
                    var tmp3 = source.ReadString();
                    if(tmp3!=null)
                        tmp2.rewardChest = tmp3;
                    break;
                case 3:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleRewardChestTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Field 3 is decoded as a plain unsigned varint, with no zigzag hint, unlike
                    // the signed fields in BattleValidatorConfigTO.
                    instance.triggerOnOffenceWin = source.ReadUInt32();
                    break;
                case 99:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleRewardChestTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Field 99 is repeated and holds StringKeyStringValuePairTO messages,
                    // collected into the instance's existing list when one is present.
                    var tmp4 = instance.extensions ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                    // The current field number is kept so that the loop below can keep consuming
                    // back-to-back entries of the same field without returning to the outer
                    // switch.
                    int field = source.FieldNumber;
                    do {
                        var tmp5 = tmp4;
                        // StartSubItem and EndSubItem bracket one length-prefixed nested message.
                        // The token must be handed back to EndSubItem so the reader restores the
                        // outer message's limits. The nested Read gets null so it creates its own
                        // pair object.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp6 = Read((global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp5.Add(tmp6);
                    } while (source.TryReadFieldHeader(field));
                    break;
                default:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleRewardChestTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Unrecognised field numbers are stored as extension data on the instance
                    // rather than dropped, so a Write that calls AppendExtensionData can emit them
                    // again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, with no fields at all, still yields a fresh, noted instance, so this
        // method never returns null.
        if (instance == null)
        {
            var newObj = new global::com.torvinex.wolf.serverconfig.BattleRewardChestTO();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            instance = newObj;
        }
        return instance;
    }
    /// <summary>
    /// Serialises a BattleValidatorConfigTO as fields in ascending number order. Each scalar is
    /// skipped when it equals its fixed default, and lists are skipped when null. When nested, the
    /// caller has already opened the sub-item around this call.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws here instead of being
        // written with just the base fields.
        if (((object)instance).GetType() != typeof(global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO), ((object)instance).GetType());
        var tmp7 = instance.validatePercentageWin;
            // The comparison with 0.0F also skips -0.0F, because it compares equal. NaN compares
            // unequal and is therefore written.
            if(tmp7 != 0.0F) {
                // Fixed32 writes the single as four bytes; Read case 1 must read it back with
                // ReadSingle.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp7, dest);
            }
        var tmp8 = instance.validatePercentageRaid;
            if(tmp8 != 0.0F) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp8, dest);
            }
        var tmp9 = instance.timeoutMillis;
            // A value of 3000 is not written, and a reader seeing no field 3 leaves the member
            // untouched. A round trip therefore reproduces 3000 only if a freshly constructed
            // instance already holds 3000; the same holds for every default compared below.
            if(tmp9 != 3000u) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp9, dest);
            }
        var tmp10 = instance.numInputsWarning;
            if(tmp10 != 150u) {
                // Numbering jumps from 3 to 5. No field 4 is written, and an incoming field 4
                // falls into Read's default branch as extension data.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp10, dest);
            }
        var tmp11 = instance.numInputsHack;
            if(tmp11 != 500u) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp11, dest);
            }
        {
            // Each list element gets its own field-7 header and a length-prefixed body. A null
            // list and an empty list both write nothing, so a reader cannot tell them apart.
            var tmpItr = instance.hardFail;
            if (tmpItr != null)
            {
                foreach (var item in tmpItr)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks Write by the element's static type,
                    // EnvironmentBoolTO.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            var tmpItr = instance.waitForValidationResult;
            if (tmpItr != null)
            {
                foreach (var item in tmpItr)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        var tmp12 = instance.hackScoreHardFailLimit;
            if(tmp12 != 21) {
                // SignedVariant uses zigzag encoding, so small negatives stay short: -2 becomes 3,
                // one byte, where a plain varint would take ten. Read must hint SignedVariant for
                // fields 9 to 12 to decode this correctly.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);
            }
        var tmp13 = instance.hackPoints;
            if(tmp13 != 10) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
            }
        var tmp14 = instance.okPoints;
            // A value of -1 is omitted here. Any other value, for example 0, is written, encoding
            // as zigzag 0.
            if(tmp14 != -1) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, dest);
            }
        var tmp15 = instance.hackScoreMax;
            if(tmp15 != 30) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);
            }
        {
            var tmpItr = instance.extensions;
            if (tmpItr != null)
            {
                foreach (var item in tmpItr)
                {
                    // The extension entries use field 99, after field 12, which keeps the known
                    // fields in ascending order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Fields kept from an earlier Read that were unknown then are emitted last, so their
        // numbers may be lower than ones already written. Protobuf readers accept fields in any
        // order.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: the same field numbers and wire formats, with lazy creation and
    /// merging into a passed instance as in the BattleRewardChestTO reader.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO Read(global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // ReadSingle expects the four-byte Fixed32 form that Write uses for field 1.
                    instance.validatePercentageWin = source.ReadSingle();
                    break;
                case 2:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    instance.validatePercentageRaid = source.ReadSingle();
                    break;
                case 3:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    instance.timeoutMillis = source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    instance.numInputsWarning = source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    instance.numInputsHack = source.ReadUInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Field 7 collects EnvironmentBoolTO entries, reusing the instance's hardFail
                    // list when it exists.
                    var tmp16 = instance.hardFail ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.EnvironmentBoolTO>();
                    int field = source.FieldNumber;
                    do {
                        var tmp17 = tmp16;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp18 = Read((global::com.torvinex.wolf.serverconfig.EnvironmentBoolTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp17.Add(tmp18);
                    } while (source.TryReadFieldHeader(field));
                    break;
                case 8:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp19 = instance.waitForValidationResult ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.EnvironmentBoolTO>();
                    // A distinct variable name is needed because all sections of a C# switch share
                    // one declaration space; a second "field" would clash with case 7's.
                    int field2 = source.FieldNumber;
                    do {
                        var tmp20 = tmp19;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp21 = Read((global::com.torvinex.wolf.serverconfig.EnvironmentBoolTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp20.Add(tmp21);
                    } while (source.TryReadFieldHeader(field2));
                    break;
                case 9:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp22 = instance;
                    // The hint tells the reader that the Variant it meets is zigzag-encoded.
                    // Without it, ReadInt32 would return the raw 3 instead of -2.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    tmp22.hackScoreHardFailLimit = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp23 = instance;
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    tmp23.hackPoints = source.ReadInt32();
                    break;
                case 11:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp24 = instance;
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    tmp24.okPoints = source.ReadInt32();
                    break;
                case 12:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp25 = instance;
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    tmp25.hackScoreMax = source.ReadInt32();
                    break;
                case 99:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp26 = instance.extensions ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                    int field3 = source.FieldNumber;
                    do {
                        var tmp27 = tmp26;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp28 = Read((global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp27.Add(tmp28);
                    } while (source.TryReadFieldHeader(field3));
                    break;
                default:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // This includes field 4 and any number the switch does not list. Such fields
                    // are kept as extension data and re-emitted by Write's final
                    // AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still produces a new instance, so the caller always gets a non-null
        // result.
        if (instance == null)
        {
            var newObj = new global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            instance = newObj;
        }
        return instance;
    }
    /// <summary>
    /// Writes one optional unsigned value and the field-99 extension list, then re-emits any kept
    /// unknown fields.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.CacheConfigTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::com.torvinex.wolf.serverconfig.CacheConfigTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.CacheConfigTO), ((object)instance).GetType());
        var tmp29 = instance.allianceRecommendationsExpirySeconds;
            // A value of 60 is omitted, so a reader keeps whatever its instance already holds for
            // field 1.
            if(tmp29 != 60u) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp29, dest);
            }
        {
            var tmpItr = instance.extensions;
            if (tmpItr != null)
            {
                foreach (var item in tmpItr)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 as a varint and field 99 as repeated pairs; everything else is kept as
    /// extension data.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.CacheConfigTO Read(global::com.torvinex.wolf.serverconfig.CacheConfigTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.CacheConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Field 1 is a plain unsigned varint, matching the Variant wire type used by
                    // Write.
                    instance.allianceRecommendationsExpirySeconds = source.ReadUInt32();
                    break;
                case 99:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.CacheConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Consecutive field-99 sub-messages are read in one pass, the same way as in
                    // the other readers.
                    var tmp30 = instance.extensions ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                    int field = source.FieldNumber;
                    do {
                        var tmp31 = tmp30;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp32 = Read((global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp31.Add(tmp32);
                    } while (source.TryReadFieldHeader(field));
                    break;
                default:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.CacheConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            var newObj = new global::com.torvinex.wolf.serverconfig.CacheConfigTO();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            instance = newObj;
        }
        return instance;
    }
    /// <summary>
    /// Writes id, the repeated rewardSets, and extension entries. In this type the extension
    /// entries use field 100, not 99, and the reader below matches that.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.ChestConfigTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::com.torvinex.wolf.serverconfig.ChestConfigTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.ChestConfigTO), ((object)instance).GetType());
        var tmp33 = instance.id;
            // Both null and the empty string are omitted, so an empty id does not survive as a
            // distinct value; the reader then keeps its existing id.
            if(tmp33!=null && tmp33!="") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp33, dest);
            }
        {
            var tmpItr = instance.rewardSets;
            if (tmpItr != null)
            {
                foreach (var item in tmpItr)
                {
                    // Each ChestSetConfigTO is written as its own length-prefixed field-2 entry,
                    // in list order. The reader appends them in the same order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            var tmpItr = instance.extensions;
            if (tmpItr != null)
            {
                foreach (var item in tmpItr)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads id, rewardSets and the field-100 extensions; any other number, 99 included, goes to
    /// extension data.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.ChestConfigTO Read(global::com.torvinex.wolf.serverconfig.ChestConfigTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp34 = instance;
                    var tmp35 = source.ReadString();
                    // A null string leaves the existing id in place.
                    if(tmp35!=null)
                        tmp34.id = tmp35;
                    break;
                case 2:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Consecutive field-2 headers are drained into the rewardSets list in one
                    // pass, with each element built by the ChestSetConfigTO reader.
                    var tmp36 = instance.rewardSets ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.ChestSetConfigTO>();
                    int field = source.FieldNumber;
                    do {
                        var tmp37 = tmp36;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp38 = Read((global::com.torvinex.wolf.serverconfig.ChestSetConfigTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp37.Add(tmp38);
                    } while (source.TryReadFieldHeader(field));
                    break;
                case 100:
                    // This must stay 100 to match Write. A field 99 arriving here lands in the
                    // default branch instead.
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp39 = instance.extensions ?? new global::System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                    int field2 = source.FieldNumber;
                    do {
                        var tmp40 = tmp39;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp41 = Read((global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp40.Add(tmp41);
                    } while (source.TryReadFieldHeader(field2));
                    break;
                default:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            var newObj = new global::com.torvinex.wolf.serverconfig.ChestConfigTO();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            instance = newObj;
        }
        return instance;
    }
    /// <summary>
    /// Writes weight and set, and has no extension list, only kept unknown fields. Write and Read
    /// both treat weight 0 and an empty set as absent.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.ChestSetConfigTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::com.torvinex.wolf.serverconfig.ChestSetConfigTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.ChestSetConfigTO), ((object)instance).GetType());
        var tmp42 = instance.weight;
            // As with the validator floats, 0.0F and -0.0F are skipped and NaN is written.
            if(tmp42 != 0.0F) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp42, dest);
            }
        var tmp43 = instance.@set;
            // The @ prefix only escapes the identifier in C#; the member is named set.
            if(tmp43!=null && tmp43!="") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp43, dest);
            }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 as a Fixed32 single and field 2 as a string; other numbers are kept as
    /// extension data.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.ChestSetConfigTO Read(global::com.torvinex.wolf.serverconfig.ChestSetConfigTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestSetConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    // Weight is taken as read, with no range check, so negative or NaN values pass
                    // through unchanged.
                    instance.weight = source.ReadSingle();
                    break;
                case 2:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestSetConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    var tmp44 = instance;
                    var tmp45 = source.ReadString();
                    // A null string keeps the current set value.
                    if(tmp45!=null)
                        tmp44.@set = tmp45;
                    break;
                default:
                    if (instance == null)
                    {
                        var newObj = new global::com.torvinex.wolf.serverconfig.ChestSetConfigTO();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields still returns a new instance with the type's initial values.
        if (instance == null)
        {
            var newObj = new global::com.torvinex.wolf.serverconfig.ChestSetConfigTO();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            instance = newObj;
        }
        return instance;
    }
    /// <summary>
    /// Writes the feature name and minimum version as optional strings, each omitted when null or
    /// empty, then any kept unknown fields.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.ClientFeatureTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::com.torvinex.wolf.serverconfig.ClientFeatureTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.ClientFeatureTO), ((object)instance).GetType());
        var tmp46 = instance.feature;
            if(tmp46!=null && tmp46!="") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp46, dest);
            }
        var tmp47 = instance.minClientVersion;
            // minClientVersion is written as text, unchanged and unparsed; field 2 carries the
            // string exactly as stored.
            if(tmp47!=null && tmp47!="") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp47, dest);
            }
        // Kept unknown fields are appended after fields 1 and 2 so they survive a read-then-write
        // cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
