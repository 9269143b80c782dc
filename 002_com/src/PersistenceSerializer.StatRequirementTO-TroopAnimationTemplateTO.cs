#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a StatRequirementTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.StatRequirementTO obj, ProtoWriter writer)
    {
        // Only the exact type passes: an instance of a class derived from StatRequirementTO is
        // refused through ThrowUnexpectedSubtype before anything is written, because this method
        // knows only this type's own fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.StatRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.StatRequirementTO), obj.GetType());
        string v1 = obj.stat;
        // Null and the empty string both count as absent here. With stat = "hp" the output is the
        // tag byte 10 ((1 << 3) | 2, field 1 as a length-delimited value), the length 2 and the
        // two UTF-8 bytes; with "" nothing is written, and a reader leaves stat as a new object
        // sets it.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        uint v2 = obj.value;
        // value is a plain unsigned varint under tag 16 ((2 << 3) | 0). Zero is skipped; 5 costs
        // one byte after the tag, 300 costs two (0xAC 0x02), and uint.MaxValue costs five.
        if (v2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // Extension data goes last, so fields that an earlier Read could not match come out after
        // fields 1 and 2 no matter where they sat in the input. A StatRequirementTO with stat
        // empty, value 0 and no extensions writes zero bytes.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StatRequirementTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.StatRequirementTO Read(global::com.torvinex.wolf.config.StatRequirementTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or, when this message is nested, at
        // the end of the length its parent opened with StartSubItem; that zero is the only way out
        // of the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creation waits for a field so that an instance passed in by the caller is
                    // filled in place rather than replaced; NoteObject then records the new object
                    // with the reader before any member is set.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each occurrence overwrites the member, so if field 1 appears twice the last
                    // string wins. Fields may also arrive in any order, since every case assigns
                    // only its own member.
                    instance.stat = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Reads back the varint written under tag 16; a value of 300 consumes the two
                    // bytes 0xAC 0x02.
                    instance.value = source.ReadUInt32();
                    continue;
            }
            // Field numbers other than 1 and 2 leave the switch and arrive here with their header
            // already consumed; AppendExtensionData stores that field on the object and moves the
            // reader past its payload, so the next ReadFieldHeader starts at the following field.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.StatRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Reached with a null instance only when no field at all was read, for example a nested
        // message of length zero; the result then holds just its constructor values.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.StatRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StoreDirectionActionTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.StoreDirectionActionTO obj, ProtoWriter writer)
    {
        // Derived types are refused here as in every Write overload of this class, before the
        // writer is touched.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.StoreDirectionActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.StoreDirectionActionTO), obj.GetType());
        string v1 = obj.building;
        // building goes out under tag 10 as length-prefixed UTF-8; "ab" therefore costs four
        // bytes: 10, 2 and the two characters.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.requirement;
        // requirement uses tag 18 ((2 << 3) | 2). Because null and "" are both skipped, the stream
        // cannot say which of the two the writer held; a reader ends up with whatever a new
        // StoreDirectionActionTO starts with.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StoreDirectionActionTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.StoreDirectionActionTO Read(global::com.torvinex.wolf.config.StoreDirectionActionTO instance, ProtoReader source)
    {
        int num;
        // Fields are matched only by number, so a field 2 that arrives before field 1 still lands
        // in requirement.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StoreDirectionActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString consumes the length prefix and then that many UTF-8 bytes; a
                    // length of 0 gives the empty string.
                    instance.building = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StoreDirectionActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requirement = source.ReadString();
                    continue;
            }
            // Any other number, such as a field 3, is kept on the object, so a later Write of this
            // instance reproduces it after building and requirement.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.StoreDirectionActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.StoreDirectionActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StringKeyStringValuePairTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.StringKeyStringValuePairTO obj, ProtoWriter writer)
    {
        // Subtype check as in the other overloads; the two fields below use different tests for
        // absence.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.StringKeyStringValuePairTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.StringKeyStringValuePairTO), obj.GetType());
        string v1 = obj.key;
        // Unlike value, key is skipped only when null: an empty key is still written as the two
        // bytes 10 and 0, so it reads back as "" instead of falling back to the constructor's
        // value.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.value;
        // value keeps the usual null-or-empty test under tag 18. A pair with key "" and value ""
        // writes exactly two bytes before any extension data; one with key null and value ""
        // writes none.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StringKeyStringValuePairTO (fields 1 and 2) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.StringKeyStringValuePairTO Read(global::com.torvinex.wolf.config.StringKeyStringValuePairTO instance, ProtoReader source)
    {
        int num;
        // Every caller in this file passes null from inside a parent's sub-item, so this loop
        // stops at that one pair's length boundary rather than at the end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StringKeyStringValuePairTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An empty key on the wire yields "" here, which is what lets the writer's
                    // null-only check carry an empty key through a round trip.
                    instance.key = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StringKeyStringValuePairTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A value missing from the input leaves the member as the constructor set it;
                    // only an explicit field 2 changes it.
                    instance.value = source.ReadString();
                    continue;
            }
            // Numbers other than 1 and 2 are kept rather than dropped, so a pair that is read and
            // written again carries them along.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.StringKeyStringValuePairTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.StringKeyStringValuePairTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StunEffectTO: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.StunEffectTO obj, ProtoWriter writer)
    {
        // Subtypes are rejected first; knockback is then the only known field.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.StunEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.StunEffectTO), obj.GetType());
        global::com.torvinex.wolf.config.FloatRangeTO v1 = obj.knockback;
        // A non-null knockback always costs at least two bytes, the tag 10 and a length, even when
        // FloatRangeTO's own Write emits nothing; a null knockback writes nothing at all.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens the length-prefixed body, the FloatRangeTO overload of Write
            // fills it, and EndSubItem with the same token completes the length; anything written
            // between those two calls would count as part of knockback.
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StunEffectTO (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.StunEffectTO Read(global::com.torvinex.wolf.config.StunEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StunEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // StartSubItem reads the length and limits the reader to it, so the nested
                    // Read stops at knockback's last byte; EndSubItem must follow before the outer
                    // loop reads StunEffectTO's next header.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The current knockback is passed in, so a second field 1 in the input merges
                    // into the object built by the first occurrence instead of starting over; on
                    // the first occurrence it is whatever the constructor left there.
                    global::com.torvinex.wolf.config.FloatRangeTO v1 = Read(instance.knockback, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The member is replaced only by a non-null result, so an existing knockback
                    // stays in place if the nested read returns null.
                    if (v1 != null)
                    {
                        instance.knockback = v1;
                    }
                    continue;
            }
            // Every field number except 1 reaches this point and is kept with its header for the
            // next Write.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.StunEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.StunEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SwitchOwnerEffectTO: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SwitchOwnerEffectTO obj, ProtoWriter writer)
    {
        // SwitchOwnerEffectTO has no known fields, so after the subtype check its whole encoding
        // is the extension data it carries; an instance without any produces zero bytes.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SwitchOwnerEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SwitchOwnerEffectTO), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SwitchOwnerEffectTO (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SwitchOwnerEffectTO Read(global::com.torvinex.wolf.config.SwitchOwnerEffectTO instance, ProtoReader source)
    {
        int num;
        // With no known field numbers there is no switch: every header read here, whatever its
        // number, goes to the extension data, in input order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is still created lazily on the first header, so an instance passed in
            // collects the fields instead of a new one.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SwitchOwnerEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // A zero-length body, which is what Write produces for an instance without extension data,
        // ends the loop at once and reaches this point with instance still null when none was
        // passed in.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SwitchOwnerEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SwitchRequirementTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SwitchRequirementTO obj, ProtoWriter writer)
    {
        // Subtype check first; switchId and value follow, with opposite rules for which boolean is
        // omitted.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SwitchRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SwitchRequirementTO), obj.GetType());
        string v1 = obj.switchId;
        // switchId is field 1, tag 10, omitted when null or empty.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        bool v2 = obj.value;
        // value is written only when false, as the two bytes 16 and 0; a true value is left out,
        // so after a round trip true comes back only as the initial value a new
        // SwitchRequirementTO gives the field.
        if (!v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SwitchRequirementTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SwitchRequirementTO Read(global::com.torvinex.wolf.config.SwitchRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SwitchRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Overwrites switchId; with two field 1 records the last one wins.
                    instance.switchId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SwitchRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The matching Write only ever sends 0 under this field, so on its output this
                    // case always sets false; true is never assigned here and comes from the
                    // object's initial state.
                    instance.value = source.ReadBoolean();
                    continue;
            }
            // Numbers other than 1 and 2 are stored with their header and written back after
            // value.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SwitchRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SwitchRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SwitchRewardTO: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SwitchRewardTO obj, ProtoWriter writer)
    {
        // Subtypes are refused before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SwitchRewardTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SwitchRewardTO), obj.GetType());
        string v1 = obj.playerSwitch;
        // playerSwitch is the only known field, tag 10; when it is null or "" the message holds
        // nothing but its extension data.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SwitchRewardTO (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SwitchRewardTO Read(global::com.torvinex.wolf.config.SwitchRewardTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 is the only case; every other number goes to the extension data path
                // below the switch.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SwitchRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Repeated field 1 records overwrite each other, leaving the last string.
                    instance.playerSwitch = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SwitchRewardTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty body ends here; playerSwitch then keeps its constructor value.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SwitchRewardTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueAirTO: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueAirTO obj, ProtoWriter writer)
    {
        // Subtype check, then two float fields and one int field in ascending number.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueAirTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueAirTO), obj.GetType());
        float v1 = obj.flightPathRadius;
        // Floats use wire type Fixed32, so a written value costs five bytes: tag 13 ((1 << 3) | 5)
        // plus four little-endian bytes. The != 0F test also treats -0.0F as zero, because the two
        // compare equal, while NaN compares unequal to 0F and is written.
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.flightHeight;
        // flightHeight goes under tag 21 at the same five-byte cost.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        int v3 = obj.numHits;
        // numHits is an int written as SignedVariant, which zigzag-encodes it under wire type 0
        // (tag 24): -1 becomes 1, 1 becomes 2 and -3 becomes 5, so small negative numbers take one
        // byte instead of the ten a plain negative varint needs.
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueAirTO (fields 1 to 3) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueAirTO Read(global::com.torvinex.wolf.config.TechniqueAirTO instance, ProtoReader source)
    {
        int num;
        // Fields arrive in any order; a repeated scalar simply overwrites the previous value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueAirTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the four bytes that WriteSingle produced for tag 13.
                    instance.flightPathRadius = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueAirTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.flightHeight = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueAirTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint must come before ReadInt32 so the zigzag value from Write is
                    // decoded; without it the 5 that stands for -3 would be taken as 5.
                    source.Hint(WireType.SignedVariant);
                    instance.numHits = source.ReadInt32();
                    continue;
            }
            // A field 4 or higher from the input reaches this point and is written back after
            // numHits.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueAirTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueAirTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueGunnerTO: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueGunnerTO obj, ProtoWriter writer)
    {
        // Subtype check, then three float fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueGunnerTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueGunnerTO), obj.GetType());
        // numHits is a float in this type, written as Fixed32 under tag 13, while the int numHits
        // of TechniqueAirTO and TechniqueWarriorTO uses zigzag varints; each type's encoding has
        // to be kept on its own.
        float v1 = obj.numHits;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.delayBeforeFiring;
        // delayBeforeFiring: tag 21, five bytes when non-zero.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.delayAfterFiring;
        // delayAfterFiring: tag 29 ((3 << 3) | 5), five bytes when non-zero; with all three fields
        // at zero only the extension data remains.
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueGunnerTO (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueGunnerTO Read(global::com.torvinex.wolf.config.TechniqueGunnerTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueGunnerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Read with ReadSingle, matching the Fixed32 encoding the writer uses for this
                    // float field.
                    instance.numHits = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueGunnerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.delayBeforeFiring = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueGunnerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.delayAfterFiring = source.ReadSingle();
                    continue;
            }
            // A field 4 or higher is stored here and written back after delayAfterFiring.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueGunnerTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueGunnerTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueHealerTO: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueHealerTO obj, ProtoWriter writer)
    {
        // Subtype check, then one int and two float fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueHealerTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueHealerTO), obj.GetType());
        int v1 = obj.maxNumCasts;
        // maxNumCasts is zigzag-encoded under tag 8: 2 goes out as 4 and -2 as 3, one byte each
        // after the tag.
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        float v2 = obj.delayBeforeSpawning;
        // delayBeforeSpawning uses tag 21 and delayAfterSpawning tag 29, both Fixed32, so each
        // non-zero value costs five bytes.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.delayAfterSpawning;
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueHealerTO (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueHealerTO Read(global::com.torvinex.wolf.config.TechniqueHealerTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueHealerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // SignedVariant is hinted before reading, so the zigzag 4 sent for 2 decodes
                    // back to 2 and not 4.
                    source.Hint(WireType.SignedVariant);
                    instance.maxNumCasts = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueHealerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The two float fields read their four bytes directly, with no hint.
                    instance.delayBeforeSpawning = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueHealerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.delayAfterSpawning = source.ReadSingle();
                    continue;
            }
            // Any field number outside 1 to 3 ends up here.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueHealerTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueHealerTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueLevelTemplateTO: fields 2 to 8 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueLevelTemplateTO obj, ProtoWriter writer)
    {
        // Subtype check; this type's known fields start at 2.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueLevelTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueLevelTemplateTO), obj.GetType());
        // level goes out as tag 16 ((2 << 3) | 0). Nothing here writes a field 1; a field 1 found
        // in the input is kept by the reader as extension data and written back after field 8.
        uint v2 = obj.level;
        if (v2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        uint v3 = obj.xpToReach;
        // xpToReach is an unsigned varint under tag 24; 1000, for instance, takes two bytes, 0xE8
        // 0x07.
        if (v3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        List<global::com.torvinex.wolf.config.ResourceTO> v4 = obj.costsPerSparkToReach;
        // Each element gets its own tag 34 and length prefix; the list is not packed. A null list
        // and an empty list both write nothing, so the stream cannot tell them apart.
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // Each ResourceTO body is written through its own Write overload between
                // StartSubItem and EndSubItem, so a list of three items appears as three separate
                // field 4 records, each with its own length.
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        float v5 = obj.statValue;
        // statValue: Fixed32 under tag 45, skipped when 0F or -0.0F.
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        global::com.torvinex.wolf.config.CastModifierTO v6 = obj.modifier;
        // modifier is a single optional sub-object under tag 50; a non-null one costs at least the
        // tag and a length byte even when its body is empty.
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        uint v7 = obj.stepsToReach;
        // stepsToReach: unsigned varint under tag 56.
        if (v7 != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v7, writer);
        }
        List<global::com.torvinex.wolf.config.ResourceTO> v8 = obj.costsPerStep;
        // costsPerStep mirrors costsPerSparkToReach under tag 66 and is written after fields 5 to
        // 7, although the reader accepts its records anywhere.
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
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueLevelTemplateTO (fields 2 to 8) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueLevelTemplateTO Read(global::com.torvinex.wolf.config.TechniqueLevelTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // There is no case 1, so a field 1 in the input reaches AppendExtensionData below.
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.xpToReach = source.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken from the object as constructed and only added to, never
                    // created here, so it has to be non-null; reading into an instance that
                    // already holds items appends to them rather than replacing them.
                    List<global::com.torvinex.wolf.config.ResourceTO> list4 = instance.costsPerSparkToReach;
                    // FieldNumber is saved so the inner loop can check whether the next header
                    // repeats this same field.
                    int field4 = source.FieldNumber;
                    // The do-while drains consecutive field 4 records without returning to the
                    // switch, because TryReadFieldHeader consumes the next header only when it
                    // carries field 4. For headers 4, 4, 5, 4 the first two items are read here,
                    // field 5 goes through the switch, and the last 4 re-enters this case and
                    // becomes the third item.
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        // Each element is read from null, so every item is a new ResourceTO rather
                        // than a merge into the previous one.
                        global::com.torvinex.wolf.config.ResourceTO item4 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token4, source);
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.statValue = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    // The existing modifier is passed in, so a repeated field 6 merges into one
                    // CastModifierTO, unlike the list elements, which always start from null.
                    global::com.torvinex.wolf.config.CastModifierTO v6 = Read(instance.modifier, source);
                    ProtoReader.EndSubItem(token6, source);
                    // A null result leaves any current modifier as it was.
                    if (v6 != null)
                    {
                        instance.modifier = v6;
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stepsToReach = source.ReadUInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // costsPerStep follows the same rules as costsPerSparkToReach: it must already
                    // exist, it is appended to, and it collects consecutive field 8 records in one
                    // pass.
                    List<global::com.torvinex.wolf.config.ResourceTO> list8 = instance.costsPerStep;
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
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueLevelTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueScoutTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueScoutTO obj, ProtoWriter writer)
    {
        // Subtype check, then two float fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueScoutTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueScoutTO), obj.GetType());
        // returnDistance is Fixed32 under tag 13 and driftFactor under tag 21; each costs five
        // bytes when non-zero.
        float v1 = obj.returnDistance;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.driftFactor;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueScoutTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueScoutTO Read(global::com.torvinex.wolf.config.TechniqueScoutTO instance, ProtoReader source)
    {
        int num;
        // Two cases cover the known fields; every other number skips the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueScoutTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle consumes exactly four bytes for each of these fields.
                    instance.returnDistance = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueScoutTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.driftFactor = source.ReadSingle();
                    continue;
            }
            // A field 3 or higher lands here and is written back after driftFactor.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueScoutTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueScoutTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueSpawnerTO: fields 4 to 6 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueSpawnerTO obj, ProtoWriter writer)
    {
        // Subtype check; this type's known fields start at 4.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueSpawnerTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueSpawnerTO), obj.GetType());
        // travelSpeed is tag 37 ((4 << 3) | 5), activationTime tag 45 and distanceFromSpawner tag
        // 53; fields 1 to 3 are never written by this method.
        float v4 = obj.travelSpeed;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.activationTime;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        float v6 = obj.distanceFromSpawner;
        if (v6 != 0F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueSpawnerTO (fields 4 to 6) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueSpawnerTO Read(global::com.torvinex.wolf.config.TechniqueSpawnerTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Only 4, 5 and 6 are matched; a field 1, 2 or 3 in the input falls through to the
                // extension data and is later written after field 6.
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueSpawnerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.travelSpeed = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueSpawnerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.activationTime = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueSpawnerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.distanceFromSpawner = source.ReadSingle();
                    continue;
            }
            // Field numbers outside 4 to 6 end up here.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueSpawnerTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueSpawnerTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueTemplateTO: fields 1 to 11, 13 to 17, 80 to 85 and 100 in field order,
    /// then any extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueTemplateTO obj, ProtoWriter writer)
    {
        // Subtype check, then the fields in ascending number: scalars 1 to 17, the sub-objects 80
        // to 85 and the pair list 100.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueTemplateTO), obj.GetType());
        // id, changeForm and abilityToCast are strings under tags 10, 18 and 26, each omitted when
        // null or empty.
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
        string v3 = obj.abilityToCast;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // techniqueRange uses Fixed32 tag 37 and moveSpeed tag 45; each non-zero value costs five
        // bytes.
        float v4 = obj.techniqueRange;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.moveSpeed;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        // name, description and icon are fields 6 to 8, tags 50, 58 and 66.
        string v6 = obj.name;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.description;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v8 = obj.icon;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        // maxNumUses is zigzag-encoded under tag 72; -1 is sent as 1 and 10 as 20.
        int v9 = obj.maxNumUses;
        if (v9 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v9, writer);
        }
        bool v10 = obj.keepTargetAfterTechnique;
        // Booleans here are written only when true, as tag 80 followed by the byte 1; false is
        // left out and reads back as the constructor's value.
        if (v10)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v10, writer);
        }
        bool v11 = obj.targetsLocation;
        // targetsLocation: tag 88, written only when true.
        if (v11)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v11, writer);
        }
        // Field 12 is not used by this method; techniqueCost is field 13, tag 104, zigzag-encoded
        // like maxNumUses.
        int v13 = obj.techniqueCost;
        if (v13 != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v13, writer);
        }
        List<global::com.torvinex.wolf.config.TechniqueLevelTemplateTO> v14 = obj.techniqueLevels;
        // Each TechniqueLevelTemplateTO goes out as its own tag 114 record, and its Write in turn
        // writes nested ResourceTO and CastModifierTO sub-items, so the output can be
        // length-prefixed three levels deep.
        if (v14 != null)
        {
            foreach (global::com.torvinex.wolf.config.TechniqueLevelTemplateTO item14 in v14)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token14 = ProtoWriter.StartSubItem(item14, writer);
                Write(item14, writer);
                ProtoWriter.EndSubItem(token14, writer);
            }
        }
        // statName is field 15, tag 122, the last tag in this type that fits in one byte.
        string v15 = obj.statName;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        bool v16 = obj.canTargetAllies;
        // From field 16 on, tags need two varint bytes: canTargetAllies = true costs three bytes,
        // 0x80 0x01 for tag 128 and then 1.
        if (v16)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v16, writer);
        }
        string v17 = obj.dummyTarget;
        // dummyTarget uses tag 138, sent as 0x8A 0x01, before its length and bytes.
        if (v17 != null && v17 != "")
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            ProtoWriter.WriteString(v17, writer);
        }
        // Fields 80 to 85 each hold one optional sub-object of a different type; every non-null
        // one is written, so several can be present at once. Field 80's tag 642 takes two bytes,
        // 0x82 0x05, before the length prefix.
        global::com.torvinex.wolf.config.TechniqueAirTO v80 = obj.TechniqueAir;
        if (v80 != null)
        {
            ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
            SubItemToken token80 = ProtoWriter.StartSubItem(v80, writer);
            Write(v80, writer);
            ProtoWriter.EndSubItem(token80, writer);
        }
        // TechniqueScout is field 81, tag 650.
        global::com.torvinex.wolf.config.TechniqueScoutTO v81 = obj.TechniqueScout;
        if (v81 != null)
        {
            ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
            SubItemToken token81 = ProtoWriter.StartSubItem(v81, writer);
            Write(v81, writer);
            ProtoWriter.EndSubItem(token81, writer);
        }
        // TechniqueWarrior is field 82, tag 658.
        global::com.torvinex.wolf.config.TechniqueWarriorTO v82 = obj.TechniqueWarrior;
        if (v82 != null)
        {
            ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
            SubItemToken token82 = ProtoWriter.StartSubItem(v82, writer);
            Write(v82, writer);
            ProtoWriter.EndSubItem(token82, writer);
        }
        // TechniqueGunner is field 83, tag 666.
        global::com.torvinex.wolf.config.TechniqueGunnerTO v83 = obj.TechniqueGunner;
        if (v83 != null)
        {
            ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
            SubItemToken token83 = ProtoWriter.StartSubItem(v83, writer);
            Write(v83, writer);
            ProtoWriter.EndSubItem(token83, writer);
        }
        // TechniqueHealer is field 84, tag 674.
        global::com.torvinex.wolf.config.TechniqueHealerTO v84 = obj.TechniqueHealer;
        if (v84 != null)
        {
            ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
            SubItemToken token84 = ProtoWriter.StartSubItem(v84, writer);
            Write(v84, writer);
            ProtoWriter.EndSubItem(token84, writer);
        }
        // TechniqueSpawner is field 85, tag 682.
        global::com.torvinex.wolf.config.TechniqueSpawnerTO v85 = obj.TechniqueSpawner;
        if (v85 != null)
        {
            ProtoWriter.WriteFieldHeader(85, WireType.String, writer);
            SubItemToken token85 = ProtoWriter.StartSubItem(v85, writer);
            Write(v85, writer);
            ProtoWriter.EndSubItem(token85, writer);
        }
        // extensions is a list of key/value pairs under field 100, tag 802 (0xA2 0x06); it is
        // ordinary field data, separate from the unknown-field extension data written after it.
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
        // Unknown fields kept from an earlier read, including any field 12, come out here after
        // field 100.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueTemplateTO (fields 1 to 11, 13 to 17, 80 to 85 and 100) into instance, or
    /// into a new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueTemplateTO Read(global::com.torvinex.wolf.config.TechniqueTemplateTO instance, ProtoReader source)
    {
        int num;
        // Fields may arrive in any order and any mix; the switch maps each known number to its
        // member, the repeated ones drain consecutive duplicates, and other numbers such as 12 or
        // 18 fall through to extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The string fields 1 to 3, 6 to 8, 15 and 17 each overwrite their member, so
                    // the last occurrence of a number wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeForm = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.abilityToCast = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 4 and 5 are Fixed32 floats read as four bytes each.
                    instance.techniqueRange = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.moveSpeed = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.icon = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint is needed before ReadInt32 because Write zigzag-encoded maxNumUses:
                    // the 1 sent for -1 decodes back to -1 only with it.
                    source.Hint(WireType.SignedVariant);
                    instance.maxNumUses = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 10 present in the input sets the flag; when it is absent the
                    // constructor's value stays.
                    instance.keepTargetAfterTechnique = source.ReadBoolean();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.targetsLocation = source.ReadBoolean();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // techniqueCost needs the same SignedVariant hint as maxNumUses.
                    source.Hint(WireType.SignedVariant);
                    instance.techniqueCost = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist on the object; consecutive field 14 records are
                    // appended in input order, each through a fresh TechniqueLevelTemplateTO read
                    // inside its own sub-item, whose own lists are in turn filled from its nested
                    // records.
                    List<global::com.torvinex.wolf.config.TechniqueLevelTemplateTO> list14 = instance.techniqueLevels;
                    int field14 = source.FieldNumber;
                    do
                    {
                        SubItemToken token14 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TechniqueLevelTemplateTO item14 = Read((global::com.torvinex.wolf.config.TechniqueLevelTemplateTO)null, source);
                        ProtoReader.EndSubItem(token14, source);
                        list14.Add(item14);
                    }
                    while (source.TryReadFieldHeader(field14));
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.statName = source.ReadString();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // canTargetAllies arrives under the two-byte tag 128.
                    instance.canTargetAllies = source.ReadBoolean();
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dummyTarget = source.ReadString();
                    continue;
                case 80:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token80 = ProtoReader.StartSubItem(source);
                    // Passing the existing TechniqueAir merges a repeated field 80 into one
                    // object; cases 81 to 85 follow the same pattern for their own members.
                    global::com.torvinex.wolf.config.TechniqueAirTO v80 = Read(instance.TechniqueAir, source);
                    ProtoReader.EndSubItem(token80, source);
                    // Only a non-null result replaces the member.
                    if (v80 != null)
                    {
                        instance.TechniqueAir = v80;
                    }
                    continue;
                case 81:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token81 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TechniqueScoutTO v81 = Read(instance.TechniqueScout, source);
                    ProtoReader.EndSubItem(token81, source);
                    if (v81 != null)
                    {
                        instance.TechniqueScout = v81;
                    }
                    continue;
                case 82:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token82 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TechniqueWarriorTO v82 = Read(instance.TechniqueWarrior, source);
                    ProtoReader.EndSubItem(token82, source);
                    if (v82 != null)
                    {
                        instance.TechniqueWarrior = v82;
                    }
                    continue;
                case 83:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token83 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TechniqueGunnerTO v83 = Read(instance.TechniqueGunner, source);
                    ProtoReader.EndSubItem(token83, source);
                    if (v83 != null)
                    {
                        instance.TechniqueGunner = v83;
                    }
                    continue;
                case 84:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token84 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TechniqueHealerTO v84 = Read(instance.TechniqueHealer, source);
                    ProtoReader.EndSubItem(token84, source);
                    if (v84 != null)
                    {
                        instance.TechniqueHealer = v84;
                    }
                    continue;
                case 85:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token85 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TechniqueSpawnerTO v85 = Read(instance.TechniqueSpawner, source);
                    ProtoReader.EndSubItem(token85, source);
                    if (v85 != null)
                    {
                        instance.TechniqueSpawner = v85;
                    }
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pair list must already exist on the object; consecutive field 100
                    // records are appended, each pair read from null inside its own sub-item.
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
            // Field 12, field 18 and any other unmatched number end up here.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TechniqueWarriorTO: fields 1 to 6 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TechniqueWarriorTO obj, ProtoWriter writer)
    {
        // Subtype check, then one int and five float fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TechniqueWarriorTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TechniqueWarriorTO), obj.GetType());
        // numHits is an int, zigzag-encoded under tag 8, so 4 is sent as 8 and -4 as 7.
        int v1 = obj.numHits;
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        // turnSpeed, driveThroughDamage, finalWait, bounceTime and bounceSize are Fixed32 under
        // tags 21, 29, 37, 45 and 53. Each non-zero one costs five bytes, so with all six fields
        // set and numHits between -64 and 63 the body is 27 bytes plus any extension data.
        float v2 = obj.turnSpeed;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.driveThroughDamage;
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        float v4 = obj.finalWait;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.bounceTime;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        float v6 = obj.bounceSize;
        if (v6 != 0F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TechniqueWarriorTO (fields 1 to 6) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TechniqueWarriorTO Read(global::com.torvinex.wolf.config.TechniqueWarriorTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // SignedVariant hint first, so the 7 written for -4 decodes back to -4.
                    source.Hint(WireType.SignedVariant);
                    instance.numHits = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The five float cases read four bytes each.
                    instance.turnSpeed = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.driveThroughDamage = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.finalWait = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bounceTime = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bounceSize = source.ReadSingle();
                    continue;
            }
            // Any field number above 6 ends up here.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TechniqueWarriorTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TickingEffectTO: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TickingEffectTO obj, ProtoWriter writer)
    {
        // Subtype check, then four fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TickingEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TickingEffectTO), obj.GetType());
        // intervalSeconds: Fixed32 under tag 13, skipped at zero.
        float v1 = obj.intervalSeconds;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        global::com.torvinex.wolf.config.DamageInfoTO v2 = obj.damage;
        // damage is a single sub-object under tag 18, written through the DamageInfoTO overload
        // inside its own length prefix.
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        List<string> v3 = obj.abilities;
        // abilities writes one tag 26 record per entry, not packed, in list order. Every entry
        // goes out, including empty strings, and the reader appends them in the same order, so
        // order and duplicates survive a round trip.
        if (v3 != null)
        {
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item3, writer);
            }
        }
        bool v4 = obj.useOriginalCaster;
        // useOriginalCaster is written only when false, as tag 32 and the byte 0; true is left
        // out, and a reader leaves the field at a new TickingEffectTO's initial value.
        if (!v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TickingEffectTO (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TickingEffectTO Read(global::com.torvinex.wolf.config.TickingEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TickingEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // intervalSeconds reads four bytes.
                    instance.intervalSeconds = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TickingEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The existing damage is passed in, so a repeated field 2 merges into one
                    // DamageInfoTO.
                    global::com.torvinex.wolf.config.DamageInfoTO v2 = Read(instance.damage, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        // A null result leaves the current damage untouched.
                        instance.damage = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TickingEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist. Each string is a plain length-delimited value,
                    // so it is read directly with no sub-item.
                    List<string> list3 = instance.abilities;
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
                        instance = new global::com.torvinex.wolf.config.TickingEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The matching Write only sends 0 here, so on its output this case always sets
                    // false.
                    instance.useOriginalCaster = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TickingEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TickingEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TimedAbilityEffectTimingTO: fields 1 to 5 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO obj, ProtoWriter writer)
    {
        // Subtype check, then five fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO), obj.GetType());
        // minTime: Fixed32 under tag 13.
        float v1 = obj.minTime;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        List<string> v2 = obj.abilities;
        // abilities under tag 18 and targetableFlags under tag 26 are repeated strings, one record
        // per entry.
        if (v2 != null)
        {
            foreach (string item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        List<string> v3 = obj.targetableFlags;
        if (v3 != null)
        {
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item3, writer);
            }
        }
        float v4 = obj.targetableRange;
        // targetableRange: Fixed32 under tag 37.
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        uint v5 = obj.targetableCount;
        // targetableCount is an unsigned varint under tag 40; 0 is left out and 200 costs two
        // bytes (0xC8 0x01).
        if (v5 != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TimedAbilityEffectTimingTO (fields 1 to 5) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO Read(global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.minTime = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // abilities must already exist and collects the field 2 records.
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
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // targetableFlags gathers the field 3 records the same way. If the input
                    // interleaves 2 and 3, each record still goes to its own list, and each list
                    // keeps its own relative order.
                    List<string> list3 = instance.targetableFlags;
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
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.targetableRange = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // targetableCount reads the varint back; fields may come in any order.
                    instance.targetableCount = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TimedAbilityEffectTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TimedAbilityEffectTO obj, ProtoWriter writer)
    {
        // Subtype check, then a list of sub-objects and a list of strings.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TimedAbilityEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TimedAbilityEffectTO), obj.GetType());
        List<global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO> v1 = obj.timings;
        // Each TimedAbilityEffectTimingTO is its own tag 10 record with a length prefix; its
        // nested string lists are written inside that length.
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        List<string> v2 = obj.fallbackAbility;
        // fallbackAbility is a List<string>, one tag 18 record per entry, written after all the
        // timings.
        if (v2 != null)
        {
            foreach (string item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TimedAbilityEffectTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TimedAbilityEffectTO Read(global::com.torvinex.wolf.config.TimedAbilityEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // timings must already exist on the object and is appended to.
                    List<global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO> list1 = instance.timings;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each timing is read from null inside its own sub-item, so two records
                        // never merge into one entry.
                        global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO item1 = Read((global::com.torvinex.wolf.config.TimedAbilityEffectTimingTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        // Items are appended in the order read, keeping the writer's list order.
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // fallbackAbility collects consecutive field 2 strings; a later run after
                    // another field is appended to the same list.
                    List<string> list2 = instance.fallbackAbility;
                    int field2 = source.FieldNumber;
                    do
                    {
                        list2.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TimedAbilityEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TimedPathTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TimedPathTO obj, ProtoWriter writer)
    {
        // Subtype check, then positions and duration.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TimedPathTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TimedPathTO), obj.GetType());
        // positions writes one tag 10 record per Vector3fTO, in list order, each with its own
        // length; the reader appends them in the same order, so the sequence is kept.
        List<global::com.torvinex.wolf.config.Vector3fTO> v1 = obj.positions;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.Vector3fTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        float v2 = obj.duration;
        // duration is compared with 2.5F rather than zero: exactly 2.5F is left out and reads back
        // as whatever a new TimedPathTO holds, while 0F differs and is written as tag 21 plus four
        // bytes.
        if (v2 != 2.5F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TimedPathTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TimedPathTO Read(global::com.torvinex.wolf.config.TimedPathTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedPathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // positions must already exist; each record becomes a new Vector3fTO appended
                    // to it.
                    List<global::com.torvinex.wolf.config.Vector3fTO> list1 = instance.positions;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.Vector3fTO item1 = Read((global::com.torvinex.wolf.config.Vector3fTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TimedPathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Only an explicit field 2 changes duration.
                    instance.duration = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TimedPathTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TimedPathTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TooltipConfigTO: fields 1 to 6 and 100 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TooltipConfigTO obj, ProtoWriter writer)
    {
        // Subtype check, then fields 1 to 6 and the pair list 100.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TooltipConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TooltipConfigTO), obj.GetType());
        // id, title and description are strings under tags 10, 18 and 26, omitted when null or
        // empty.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.title;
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
        List<global::com.torvinex.wolf.config.BaseActionTO> v4 = obj.actions;
        // Each action is written as its own tag 34 record through the BaseActionTO overload of
        // Write.
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseActionTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        string v5 = obj.prefab;
        // prefab goes under tag 42 and ctaText under tag 50.
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.ctaText;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v100 = obj.extensions;
        // extensions comes last among the known fields, one tag 802 record per pair.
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
    /// Reads a TooltipConfigTO (fields 1 to 6 and 100) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TooltipConfigTO Read(global::com.torvinex.wolf.config.TooltipConfigTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.title = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // actions must already exist; each record is read through the BaseActionTO
                    // overload with null, so every entry is a fresh object.
                    List<global::com.torvinex.wolf.config.BaseActionTO> list4 = instance.actions;
                    int field4 = source.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseActionTO item4 = Read((global::com.torvinex.wolf.config.BaseActionTO)null, source);
                        ProtoReader.EndSubItem(token4, source);
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ctaText = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Pairs collect in extensions; numbers not listed in the switch go to the
                    // extension data path below.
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
                instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TooltipConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopAnimationGroupTO: fields 1 to 13 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopAnimationGroupTO obj, ProtoWriter writer)
    {
        // Subtype check, then fields 1 to 13 and the pair list.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopAnimationGroupTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopAnimationGroupTO), obj.GetType());
        string v1 = obj.id;
        // id is skipped only when null; an empty id is still written as 10 and 0 and reads back as
        // "".
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.travelCanvas;
        // Fields 2 to 12 are all strings with the usual null-or-empty test, under tags 18 up to 98
        // in steps of 8.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.travelBattle;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.death;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.celebrate;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.changeMainToAlt;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.changeAltToMain;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v8 = obj.canvasIdle;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        string v9 = obj.work;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        string v10 = obj.activate;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        string v11 = obj.deactivate;
        if (v11 != null && v11 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(v11, writer);
        }
        string v12 = obj.takeOff;
        if (v12 != null && v12 != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        bool v13 = obj.changeFormAnimationLivesOnAlt;
        // changeFormAnimationLivesOnAlt is written only when true, as tag 104 and the byte 1.
        if (v13)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v13, writer);
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v100 = obj.extensions;
        // Each pair goes out as a tag 802 record, after field 13.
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
    /// Reads a TroopAnimationGroupTO (fields 1 to 13 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopAnimationGroupTO Read(global::com.torvinex.wolf.config.TroopAnimationGroupTO instance, ProtoReader source)
    {
        int num;
        // Cases 1 to 13 each assign one member and 100 fills the pair list; every other number
        // skips the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An empty id read here stays "", matching the null-only test in Write.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.travelCanvas = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.travelBattle = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.death = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.celebrate = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeMainToAlt = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeAltToMain = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.canvasIdle = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.work = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.activate = source.ReadString();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.deactivate = source.ReadString();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.takeOff = source.ReadString();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // When field 13 is absent from the input, the flag keeps its constructor
                    // value.
                    instance.changeFormAnimationLivesOnAlt = source.ReadBoolean();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pair list must already exist and is appended to.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list100 = instance.extensions;
                    int field100 = source.FieldNumber;
                    do
                    {
                        SubItemToken token100 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token100, source);
                        // Pairs are appended in input order.
                        list100.Add(item100);
                    }
                    while (source.TryReadFieldHeader(field100));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopAnimationGroupTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopAnimationTemplateTO: fields 1 to 3 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopAnimationTemplateTO obj, ProtoWriter writer)
    {
        // Subtype check, then id, the prefix list, wraps and the pair list.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopAnimationTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopAnimationTemplateTO), obj.GetType());
        string v1 = obj.id;
        // As in TroopAnimationGroupTO, id is omitted only when null, so "" survives a round trip.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        List<string> v2 = obj.animationPrefixes;
        // animationPrefixes writes one tag 18 record per entry, in order, empty strings included.
        if (v2 != null)
        {
            foreach (string item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        bool v3 = obj.wraps;
        // wraps is written only when true: tag 24 and the byte 1.
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v100 = obj.extensions;
        // Pairs go out as tag 802 records after wraps.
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
    /// Reads a TroopAnimationTemplateTO (fields 1 to 3 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopAnimationTemplateTO Read(global::com.torvinex.wolf.config.TroopAnimationTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // animationPrefixes must already exist; consecutive field 2 strings are
                    // appended in input order.
                    List<string> list2 = instance.animationPrefixes;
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
                        instance = new global::com.torvinex.wolf.config.TroopAnimationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 3 sets wraps; when it is absent the constructor value stays.
                    instance.wraps = source.ReadBoolean();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopAnimationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each pair is read from null in its own sub-item and appended.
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
                instance = new global::com.torvinex.wolf.config.TroopAnimationTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty body leaves every member at its constructor value.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopAnimationTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
