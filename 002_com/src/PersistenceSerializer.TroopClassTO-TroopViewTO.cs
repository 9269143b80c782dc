#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a TroopClassTO: fields 1 to 5 and 100 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopClassTO obj, ProtoWriter writer)
    {
        // The check compares the exact runtime type, so a subclass of TroopClassTO throws here
        // instead of being written with only the base members. Every Write overload in this file
        // opens with the same guard. Because GetType is called on obj, a null argument fails with
        // a NullReferenceException before any byte reaches the writer. Callers therefore pass only
        // non-null objects, which is why the parent writers null-check nested members before
        // calling in.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopClassTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopClassTO), obj.GetType());
        string v1 = obj.id;
        // Null and empty strings are both skipped, so nothing reaches the wire for either. A
        // reader then leaves id at whatever the target object already held, which means an empty
        // id and a null id cannot be told apart after a round trip. The same two-part test guards
        // every optional string in this file, except the few id members that are only
        // null-checked.
        if (v1 != null && v1 != "")
        {
            // Field 1 with wire type String gives the tag byte 0x0A, from (1 << 3) | 2.
            // WriteString then emits the UTF-8 byte length as a varint followed by the bytes, so
            // the id "ab" becomes the four bytes 0A 02 61 62. A string longer than 127 bytes needs
            // a two-byte length prefix.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.name;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        bool v3 = obj.isLeader;
        // Only true is written and false leaves no bytes, so false is the value a reader meets as
        // an absent field. Field 3 as a varint has tag 0x18 and true is the single byte 01, so the
        // whole field is the two bytes 18 01.
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        int v4 = obj.sortOrder;
        // Zero is skipped. The header uses SignedVariant, so the value is zigzag-encoded: 3 goes
        // out as 6, -3 as 5 and -1 as 1. Small negative sort orders therefore stay one byte long,
        // where a plain varint of a negative int32 would take ten bytes. The Read below has to
        // give the matching hint to decode these numbers.
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        string v5 = obj.icon;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        // These key/value pairs are a declared member at field 100, and are kept apart from the
        // unknown-field store that AppendExtensionData writes at the end.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v100 = obj.extensions;
        if (v100 != null)
        {
            // Each pair goes out as its own field-100 entry rather than as one packed block, so
            // three pairs give three headers. Field 100 with wire type String has the tag 802,
            // which needs the two varint bytes A2 06 in front of every pair. List order is wire
            // order.
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 in v100)
            {
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                // StartSubItem opens a length-delimited block. The pair's own bytes come from the
                // StringKeyStringValuePairTO overload, and EndSubItem closes the block so that its
                // length prefix covers exactly those bytes. The token returned here must go back
                // to EndSubItem for the same block, so the three calls stay together and in this
                // order.
                SubItemToken token100 = ProtoWriter.StartSubItem(item100, writer);
                Write(item100, writer);
                ProtoWriter.EndSubItem(token100, writer);
            }
        }
        // Unknown fields that an earlier Read stored on obj are written last, after every known
        // field. Field numbers on the wire are therefore not strictly ascending when the stored
        // data holds low numbers. With nothing stored this adds no bytes.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopClassTO (fields 1 to 5 and 100) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopClassTO Read(global::com.torvinex.wolf.config.TroopClassTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the current
        // sub-item or stream, which ends the loop. Fields may arrive in any order. A scalar field
        // seen twice keeps the later value, because each copy simply overwrites the member.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case creates the object lazily, so a caller passing null gets a fresh
                    // object from the first field read. A caller passing an existing instance gets
                    // the wire fields merged into it, and the members that are absent from the
                    // wire stay as they were.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopClassTO();
                        // NoteObject registers the new object with the reader as soon as it
                        // exists, before any of its fields are read. Every creation path in these
                        // Read methods pairs the constructor with this call, including the
                        // fallbacks after the switch and after the loop.
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopClassTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopClassTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The writer only ever sends true. A false value therefore arrives as an
                    // absent field, which leaves isLeader untouched when merging into an existing
                    // object that already holds true.
                    instance.isLeader = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopClassTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Hint marks this varint as zigzag-encoded, matching the SignedVariant header
                    // the writer uses. Without the hint, the 6 the writer sends for a sort order
                    // of 3 would be read back as 6, and the 5 sent for -3 would be read back as 5.
                    source.Hint(WireType.SignedVariant);
                    instance.sortOrder = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopClassTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.icon = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopClassTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Items are appended to the list the object already holds, so this step needs
                    // instance.extensions to be a list before reading begins. Merging into an
                    // existing instance adds new pairs after its old ones instead of replacing
                    // them.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list100 = instance.extensions;
                    // The current field number is kept so that TryReadFieldHeader below only
                    // consumes the next header when it is another field 100. Any other header is
                    // left in place for the outer loop to read.
                    int field100 = source.FieldNumber;
                    do
                    {
                        SubItemToken token100 = ProtoReader.StartSubItem(source);
                        // Every pair is read from null, so each entry is a fresh object and is
                        // never merged into an earlier element of the list.
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token100, source);
                        list100.Add(item100);
                    }
                    while (source.TryReadFieldHeader(field100));
                    continue;
            }
            // Only field numbers not matched above reach this point, because every case ends with
            // continue. An unknown field is still a reason to create the object, so even a message
            // made only of unknown fields yields a registered instance.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopClassTO();
                ProtoReader.NoteObject(instance, source);
            }
            // The unknown field, with its wire type and payload, is stored on instance instead of
            // being skipped. The matching Write then sends it out again through
            // AppendExtensionData, so fields this code does not know survive a read and write
            // cycle.
            source.AppendExtensionData(instance);
        }
        // This is reached when the caller passed null and the message held no fields at all, such
        // as an empty sub-item. The object is still made and registered, which is why callers
        // never receive null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopClassTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopDonationTemplateTO: fields 1, 3 and 4 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopDonationTemplateTO obj, ProtoWriter writer)
    {
        // This type has no field 2. If Read meets a field 2, it falls through to extension data
        // and is written back after field 4 by the AppendExtensionData call at the end.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopDonationTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopDonationTemplateTO), obj.GetType());
        // Each cost is written as its own field-1 sub-item, tag 0x0A, by the ResourceTO overload.
        // Null and empty lists both write nothing. List order becomes wire order, and Read appends
        // the items in that same order.
        List<global::com.torvinex.wolf.config.ResourceTO> v1 = obj.costs;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        // The troop name is written as field 3, tag 0x1A, and is skipped when null or empty in the
        // same way as the other optional strings.
        string v3 = obj.troop;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // Each reward is written by the BaseRewardTO overload, which is picked from the static
        // element type of the list, inside its own field-4 sub-item with tag 0x22. Repeats are not
        // packed, so every reward carries its own header and length prefix.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v4 = obj.donationRewards;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopDonationTemplateTO (fields 1, 3 and 4) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopDonationTemplateTO Read(global::com.torvinex.wolf.config.TroopDonationTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopDonationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The costs are appended to the list the object already holds, so costs must
                    // already be a list. Reading into an existing object adds to its earlier costs
                    // rather than replacing them.
                    List<global::com.torvinex.wolf.config.ResourceTO> list1 = instance.costs;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each cost is read from null, so every element is a new ResourceTO. The
                        // token must be handed back to EndSubItem before the next header is tried,
                        // because EndSubItem returns the reader to the outer message.
                        global::com.torvinex.wolf.config.ResourceTO item1 = Read((global::com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopDonationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A second field 3 on the wire overwrites the first, so the last troop value
                    // read wins.
                    instance.troop = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopDonationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Rewards are appended to the existing donationRewards list, which must
                    // already be a list before reading begins.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list4 = instance.donationRewards;
                    int field4 = source.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item4 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token4, source);
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopDonationTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // A field 2, or any number other than 1, 3 or 4, is kept on the object as extension
            // data instead of being dropped.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopDonationTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopIdentityTemplateTO: fields 1 to 5 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopIdentityTemplateTO obj, ProtoWriter writer)
    {
        // The same exact-type guard applies here. The five string members below are all optional
        // and are skipped when null or empty, so an object whose strings are all empty and whose
        // list is empty writes only its stored unknown fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopIdentityTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopIdentityTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Fields 2 to 5 are written in number order with tags 0x12, 0x1A, 0x22 and 0x2A. Each
        // field is independent, so a reader that meets only some of them leaves the rest
        // unchanged.
        string v2 = obj.defensiveRangedAbility;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.canvasVehicleBehaviour;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.personality;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.portraitSprite;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        // These key/value pairs use field 100 with tag bytes A2 06, as they do in TroopClassTO,
        // and each pair is its own sub-item.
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
        // Unknown fields kept by an earlier Read are written after field 100, so their order
        // relative to the known fields is not preserved.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopIdentityTemplateTO (fields 1 to 5 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopIdentityTemplateTO Read(global::com.torvinex.wolf.config.TroopIdentityTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Strings read here replace earlier values, including with the empty string if
                    // a sender wrote one explicitly.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.defensiveRangedAbility = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.canvasVehicleBehaviour = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.personality = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.portraitSprite = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pairs are appended to instance.extensions, which must already be a list.
                    // Merging into an existing object keeps its old pairs in front of the new
                    // ones.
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
                instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field outside 1 to 5 and 100 is stored as extension data on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopIdentityTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopOnTroopAttackType as field 1, a varint holding the member's wire value. A
    /// value that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopOnTroopAttackType value, ProtoWriter writer)
    {
        // The header is written before the value is checked, so an undefined value throws after
        // the tag byte 0x08 for field 1 is already in the writer. The attack type member of
        // TroopReactionAnimationTO is written by its own inline copy of this switch at field 3,
        // not through this overload.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The switch maps each member to a fixed wire number from 0 to 7 instead of casting. The
        // wire value follows this table whatever numeric values the enum itself declares, so
        // AtkMedium always goes out as 2 and TroopOnTroopAttackTypeUnused4 as 7.
        switch (value)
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
                // An integer cast to the enum that matches no case lands here. ThrowEnumException
                // throws, so no value bytes follow the header.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a TroopOnTroopAttackType from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopOnTroopAttackType Read(global::com.torvinex.wolf.config.TroopOnTroopAttackType value, ProtoReader source)
    {
        // The varint is read as a plain Int32 with no zigzag hint, matching the Variant header the
        // writer uses. Any number that is negative or greater than 7 falls through to the throw
        // below.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone;
            case 1:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkLow;
            case 2:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkMedium;
            case 3:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkHigh;
            case 4:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused1;
            case 5:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused2;
            case 6:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused3;
            case 7:
                return global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused4;
        }
        // ThrowEnumException throws, so the return below it is never reached. It stays only
        // because C# requires every path of a non-void method to return a value.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.TroopOnTroopAttackType), num);
        return value;
    }

    /// <summary>
    /// Writes a TroopPersonalityTemplateTO: fields 1, 2 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopPersonalityTemplateTO obj, ProtoWriter writer)
    {
        // This type carries an id, a list of plain strings and the key/value pairs at field 100.
        // Stored unknown fields still come last.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopPersonalityTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopPersonalityTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Each group name goes out as its own field-2 entry with tag 0x12. Only the list itself is
        // null-checked, so list entries are written even when they are empty strings, and an empty
        // entry costs two bytes, 12 00.
        List<string> v2 = obj.speechBubbleGroups;
        if (v2 != null)
        {
            foreach (string item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        // Here the key/value list is written after the string list, as field 100, in keeping with
        // the ascending order of field numbers.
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
    /// Reads a TroopPersonalityTemplateTO (fields 1, 2 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopPersonalityTemplateTO Read(global::com.torvinex.wolf.config.TroopPersonalityTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopPersonalityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopPersonalityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Group names are appended to speechBubbleGroups, which must already be a
                    // list. An empty string on the wire becomes an empty entry rather than being
                    // dropped, matching the writer, which keeps empty entries.
                    List<string> list2 = instance.speechBubbleGroups;
                    int field2 = source.FieldNumber;
                    do
                    {
                        // Strings are read straight from the current field with no sub-item,
                        // because each entry is a bare length-prefixed string rather than a nested
                        // message.
                        list2.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopPersonalityTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // As in the other types, the pairs are appended, so reading twice into the
                    // same object doubles the list.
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
                instance = new global::com.torvinex.wolf.config.TroopPersonalityTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopPersonalityTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopQuantitySelectorTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopQuantitySelectorTO obj, ProtoWriter writer)
    {
        // Only two known fields exist here. The nested selector goes through the TroopSelectorTO
        // overload, whose own exact-type check applies to it as well.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopQuantitySelectorTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopQuantitySelectorTO), obj.GetType());
        // A null selector writes nothing. When one is set, it becomes a field-1 sub-item with tag
        // 0x0A, holding the selector's troop class and level range.
        global::com.torvinex.wolf.config.TroopSelectorTO v1 = obj.troopSelector;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // amount is unsigned and uses a plain Variant header with no zigzag. After the tag 0x10,
        // the value 300 goes out as the two bytes AC 02, and zero is skipped.
        uint v2 = obj.amount;
        if (v2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopQuantitySelectorTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopQuantitySelectorTO Read(global::com.torvinex.wolf.config.TroopQuantitySelectorTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopQuantitySelectorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The selector is read into the object's current selector, if there is one.
                    // Repeated field-1 blocks therefore merge into a single selector rather than
                    // replacing it, and the TroopSelectorTO Read makes a new one only when the
                    // current value is null.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.TroopSelectorTO v1 = Read(instance.troopSelector, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The TroopSelectorTO Read in this file never returns null, so this test
                    // always passes and the member is always assigned, even when it is assigned
                    // the object it already held.
                    if (v1 != null)
                    {
                        instance.troopSelector = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopQuantitySelectorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt32 without a hint matches the plain Variant header, so the bytes AC
                    // 02 read back as 300.
                    instance.amount = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopQuantitySelectorTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopQuantitySelectorTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopReactionAnimationGroupTO: fields 1, 2 and 999 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO obj, ProtoWriter writer)
    {
        // Here the list comes first because it holds the lower field number. The animations at
        // field 1 are written before the id at field 2.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO), obj.GetType());
        // Each animation name is its own field-1 entry with tag 0x0A. Empty names are kept,
        // because only the list itself is null-checked.
        List<string> v1 = obj.animations;
        if (v1 != null)
        {
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item1, writer);
            }
        }
        string v2 = obj.id;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // In this type the key/value list sits at field 999 rather than 100. Its tag is 7994,
        // which takes the two varint bytes BA 3E, and each pair is a separate sub-item.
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
    /// Reads a TroopReactionAnimationGroupTO (fields 1, 2 and 999) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO Read(global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Animation names are appended to the existing animations list, which must
                    // already be a list. Names that arrive apart from one another, split by an id
                    // field, still end up in wire order.
                    List<string> list1 = instance.animations;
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
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 999:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 999 maps to the same extensions member that other types keep at field
                    // 100. A field 100 sent to this type is therefore unknown and goes to
                    // extension data.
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
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number other than 1, 2 or 999 is kept as extension data on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopReactionAnimationTO: fields 1 to 3 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopReactionAnimationTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopReactionAnimationTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopReactionAnimationTO), obj.GetType());
        string v1 = obj.id;
        // Unlike the other strings, id is only null-checked. An empty id is therefore still
        // written, as the two bytes 0A 00, and reads back as the empty string rather than leaving
        // the target's value alone.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.animationToPlay;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        global::com.torvinex.wolf.config.TroopOnTroopAttackType v3 = obj.attackType;
        // AtkNone counts as the default and is skipped. A reader merging into an object that
        // already holds another attack type therefore keeps that type when the wire carries
        // AtkNone. Every other member goes out as a field-3 varint with tag 0x18.
        if (v3 != global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // This switch uses the same 0-to-7 table as the enum's own Write overload. The AtkNone
            // branch inside it sits behind the outer test and is covered by that test's skip.
            switch (v3)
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
                    // An undefined value throws here after the field-3 header has already been
                    // written to the writer.
                    ProtoWriter.ThrowEnumException(writer, v3);
                    break;
            }
        }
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
    /// Reads a TroopReactionAnimationTO (fields 1 to 3 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopReactionAnimationTO Read(global::com.torvinex.wolf.config.TroopReactionAnimationTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.animationToPlay = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw varint is mapped inline through the same table as the enum's own
                    // Read overload. For example, 2 becomes AtkMedium and 0 becomes AtkNone, even
                    // though the writer never sends 0.
                    int raw3 = source.ReadInt32();
                    switch (raw3)
                    {
                        case 0:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone;
                            break;
                        case 1:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkLow;
                            break;
                        case 2:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkMedium;
                            break;
                        case 3:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkHigh;
                            break;
                        case 4:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused1;
                            break;
                        case 5:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused2;
                            break;
                        case 6:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused3;
                            break;
                        case 7:
                            instance.attackType = global::com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused4;
                            break;
                        default:
                            // A number outside 0 to 7 throws, so a bad attack type stops the whole
                            // read instead of being kept as extension data the way unknown fields
                            // are.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.TroopOnTroopAttackType), raw3);
                            break;
                    }
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopReactionAnimationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pairs are appended to the object's existing extensions list, which must
                    // already be a list.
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
                instance = new global::com.torvinex.wolf.config.TroopReactionAnimationTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number other than 1, 2, 3 or 100 is kept as extension data on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopReactionAnimationTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopRequirementTO: fields 1 to 6 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopRequirementTO obj, ProtoWriter writer)
    {
        // The guard is the same exact-type check used above. This type mixes three nested
        // IntRangeTO values with three optional strings.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopRequirementTO), obj.GetType());
        // The ranges at fields 1, 5 and 6 are each written as their own sub-item by the IntRangeTO
        // overload, with tags 0x0A, 0x2A and 0x32. A null range leaves no bytes, so it stays null,
        // or keeps its old value, when read.
        global::com.torvinex.wolf.config.IntRangeTO v1 = obj.quantityRequired;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // Fields 2 to 4 are plain strings with tags 0x12, 0x1A and 0x22, each skipped when null or
        // empty.
        string v2 = obj.specificTroopRequired;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.troopIdentityRequired;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.troopClassRequired;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        global::com.torvinex.wolf.config.IntRangeTO v5 = obj.levelRangeRequired;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        global::com.torvinex.wolf.config.IntRangeTO v6 = obj.rarityStarRequired;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        // Unknown fields stored by a previous Read are written after field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopRequirementTO (fields 1 to 6) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopRequirementTO Read(global::com.torvinex.wolf.config.TroopRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The range is read into the existing quantityRequired. An object that already
                    // has a range gets the wire values merged over it rather than a fresh range.
                    global::com.torvinex.wolf.config.IntRangeTO v1 = Read(instance.quantityRequired, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The previous range is kept if the nested read returns null. Otherwise the
                    // result replaces it, which is the same object whenever a range was already
                    // set.
                    if (v1 != null)
                    {
                        instance.quantityRequired = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.specificTroopRequired = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdentityRequired = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopClassRequired = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    // The same merge into the existing range applies to levelRangeRequired at
                    // field 5.
                    global::com.torvinex.wolf.config.IntRangeTO v5 = Read(instance.levelRangeRequired, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (v5 != null)
                    {
                        instance.levelRangeRequired = v5;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    // The rarityStarRequired range at field 6 is also merged in place. Repeated
                    // field-6 blocks combine into one range object.
                    global::com.torvinex.wolf.config.IntRangeTO v6 = Read(instance.rarityStarRequired, source);
                    ProtoReader.EndSubItem(token6, source);
                    if (v6 != null)
                    {
                        instance.rarityStarRequired = v6;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number outside 1 to 6 is kept as extension data on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopSelectorTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopSelectorTO obj, ProtoWriter writer)
    {
        // This is the writer that TroopQuantitySelectorTO uses for its nested selector, so the
        // exact-type check below also guards that path.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopSelectorTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopSelectorTO), obj.GetType());
        // troopClass is field 1, tag 0x0A, and is skipped when null or empty.
        string v1 = obj.troopClass;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // The level range is a field-2 sub-item, tag 0x12, written by the IntRangeTO overload. A
        // null range writes nothing.
        global::com.torvinex.wolf.config.IntRangeTO v2 = obj.troopLevel;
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
    /// Reads a TroopSelectorTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopSelectorTO Read(global::com.torvinex.wolf.config.TroopSelectorTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopSelectorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A later field 1 overwrites the earlier troopClass.
                    instance.troopClass = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopSelectorTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The range is merged into any existing troopLevel. Repeated field-2 blocks
                    // therefore combine into one range rather than the last one winning outright.
                    global::com.torvinex.wolf.config.IntRangeTO v2 = Read(instance.troopLevel, source);
                    ProtoReader.EndSubItem(token2, source);
                    // The existing range is kept if the nested read returns null.
                    if (v2 != null)
                    {
                        instance.troopLevel = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopSelectorTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 or 2 is kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopSelectorTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopSparkRewardTO: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopSparkRewardTO obj, ProtoWriter writer)
    {
        // This type has one optional string and two signed counts. The counts use zigzag encoding,
        // like every SignedVariant int in this file.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopSparkRewardTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopSparkRewardTO), obj.GetType());
        string v1 = obj.troopUpgradePath;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // spark is skipped at 0. Otherwise it goes out zigzag-encoded after the tag 0x10, so 5
        // becomes 0A and -2 becomes 03.
        int v2 = obj.spark;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        // sparkChunkCount follows the same rule as spark, at field 3 with tag 0x18.
        int v3 = obj.sparkChunkCount;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopSparkRewardTO (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopSparkRewardTO Read(global::com.torvinex.wolf.config.TroopSparkRewardTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopSparkRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopUpgradePath = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopSparkRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint undoes the zigzag encoding, so the 0A written for 5 reads back as 5
                    // rather than 10.
                    source.Hint(WireType.SignedVariant);
                    instance.spark = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopSparkRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The same hint applies to sparkChunkCount. Without it, every value would read
                    // back doubled or shifted.
                    source.Hint(WireType.SignedVariant);
                    instance.sparkChunkCount = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopSparkRewardTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopSparkRewardTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopStageTO: field 2 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopStageTO obj, ProtoWriter writer)
    {
        // Only field 2 is known here. A field 1 met by Read becomes extension data and is written
        // back at the end.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopStageTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopStageTO), obj.GetType());
        // upgradeTimeSeconds is a 64-bit value written zigzag and skipped at 0. For example, 3600
        // goes out as 7200, which is the two varint bytes A0 38 after the tag 0x10.
        long v2 = obj.upgradeTimeSeconds;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopStageTO (field 2) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopStageTO Read(global::com.torvinex.wolf.config.TroopStageTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopStageTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt64 with the zigzag hint turns 7200 back into 3600. Only case 2
                    // exists, so every other field number goes to extension data.
                    source.Hint(WireType.SignedVariant);
                    instance.upgradeTimeSeconds = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopStageTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopStageTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopTemplateTO: fields 1, 2, 4 to 7, 9 to 15, 20, 21, 26 to 28 and 30 to 34 in
    /// field order, then any extension data. Null members, and members equal to their default, are
    /// left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopTemplateTO obj, ProtoWriter writer)
    {
        // This is the largest writer in the file. It skips unused numbers such as 3, 8 and 16 to
        // 19, and any of those met by Read become extension data.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopTemplateTO), obj.GetType());
        string v1 = obj.id;
        // id is only null-checked, so an empty id is still written, as 0A 00.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // The entity is a nested sub-item at field 2, tag 0x12, written by the EntityTemplateTO
        // overload.
        global::com.torvinex.wolf.config.EntityTemplateTO v2 = obj.entity;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // xpRequired is skipped at 0 and otherwise zigzag-encoded after the tag 0x20.
        int v4 = obj.xpRequired;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        string v5 = obj.uiImage;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.portrait;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // offensivePower follows the same zigzag rule at field 7, tag 0x38.
        int v7 = obj.offensivePower;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        float v9 = obj.buildingPathPointHealth;
        // This member is skipped when it equals 100, not 0, so a value of 0 is written explicitly.
        // NaN never equals 100 and is always written. Read sets nothing for a missing field 9, so
        // a value of 100 comes back as 100 only if the target object already holds 100.
        if (v9 != 100F)
        {
            // Fixed32 writes the float as four little-endian IEEE-754 bytes after the tag 0x4D.
            // The value 50 becomes 00 00 48 42.
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v9, writer);
        }
        // In this type the key/value pairs sit at field 10, between the floats at 9 and 11. Each
        // pair is its own sub-item with tag 0x52.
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
        float v11 = obj.flightHeight;
        // flightHeight is skipped at 0. Negative zero also compares equal to 0, so it is skipped
        // too and reads back as whatever the target held.
        if (v11 != 0F)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v11, writer);
        }
        string v12 = obj.deployFx;
        if (v12 != null && v12 != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        string v13 = obj.spawnFx;
        if (v13 != null && v13 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(v13, writer);
        }
        // Each animation transition is its own field-14 sub-item, tag 0x72, written by the
        // AnimationTransitionTO overload.
        List<global::com.torvinex.wolf.config.AnimationTransitionTO> v14 = obj.uiDetailAnimations;
        if (v14 != null)
        {
            foreach (global::com.torvinex.wolf.config.AnimationTransitionTO item14 in v14)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token14 = ProtoWriter.StartSubItem(item14, writer);
                Write(item14, writer);
                ProtoWriter.EndSubItem(token14, writer);
            }
        }
        // troopStage is written by the TroopStageTO overload above, as a field-15 sub-item with
        // tag 0x7A, and is skipped when null.
        global::com.torvinex.wolf.config.TroopStageTO v15 = obj.troopStage;
        if (v15 != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token15 = ProtoWriter.StartSubItem(v15, writer);
            Write(v15, writer);
            ProtoWriter.EndSubItem(token15, writer);
        }
        string v20 = obj.view;
        if (v20 != null && v20 != "")
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(v20, writer);
        }
        string v21 = obj.detailPrefab;
        if (v21 != null && v21 != "")
        {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            ProtoWriter.WriteString(v21, writer);
        }
        string v26 = obj.entrance;
        if (v26 != null && v26 != "")
        {
            ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
            ProtoWriter.WriteString(v26, writer);
        }
        int v27 = obj.xpPerSpark;
        // xpPerSpark is skipped only at 10, so 0 is written explicitly. Field 27 gives the tag
        // 216, which takes the two varint bytes D8 01. The value 0 then adds the single byte 00,
        // and 12 adds 18.
        if (v27 != 10)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v27, writer);
        }
        // Each upgrade reward is a field-28 sub-item written by the BaseRewardTO overload. Its tag
        // 226 takes the two bytes E2 01.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v28 = obj.upgradeRewards;
        if (v28 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item28 in v28)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                SubItemToken token28 = ProtoWriter.StartSubItem(item28, writer);
                Write(item28, writer);
                ProtoWriter.EndSubItem(token28, writer);
            }
        }
        string v30 = obj.backstoryParagraph;
        if (v30 != null && v30 != "")
        {
            ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
            ProtoWriter.WriteString(v30, writer);
        }
        string v31 = obj.mainVFXSet;
        if (v31 != null && v31 != "")
        {
            ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
            ProtoWriter.WriteString(v31, writer);
        }
        string v32 = obj.altVFXSet;
        if (v32 != null && v32 != "")
        {
            ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
            ProtoWriter.WriteString(v32, writer);
        }
        // Each ability name is its own field-33 string. Only the list is null-checked, so empty
        // names are written too.
        List<string> v33 = obj.abilitiesVsEnemyTroops;
        if (v33 != null)
        {
            foreach (string item33 in v33)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                ProtoWriter.WriteString(item33, writer);
            }
        }
        string v34 = obj.abilityAfterEntrance;
        if (v34 != null && v34 != "")
        {
            ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
            ProtoWriter.WriteString(v34, writer);
        }
        // Unknown fields are written after field 34.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopTemplateTO (fields 1, 2, 4 to 7, 9 to 15, 20, 21, 26 to 28 and 30 to 34) into
    /// instance, or into a new object made on the first field when instance is null. Unknown fields
    /// are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopTemplateTO Read(global::com.torvinex.wolf.config.TroopTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites id, and an explicit empty string sets it to
                    // empty.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The entity is read into the existing entity, if there is one, so repeated
                    // field-2 blocks merge into a single object.
                    global::com.torvinex.wolf.config.EntityTemplateTO v2 = Read(instance.entity, source);
                    ProtoReader.EndSubItem(token2, source);
                    // The previous entity is kept if the nested read returns null.
                    if (v2 != null)
                    {
                        instance.entity = v2;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.xpRequired = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiImage = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.portrait = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.offensivePower = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle reads the four Fixed32 bytes back. A missing field 9 leaves the
                    // object's current value, and the writer's skip at 100 depends on that.
                    instance.buildingPathPointHealth = source.ReadSingle();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pairs at field 10 are appended to the existing extensions list, which
                    // must already be a list.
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
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.flightHeight = source.ReadSingle();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.deployFx = source.ReadString();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.spawnFx = source.ReadString();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Animation transitions are appended to uiDetailAnimations, and each one is
                    // read from null as a fresh object.
                    List<global::com.torvinex.wolf.config.AnimationTransitionTO> list14 = instance.uiDetailAnimations;
                    int field14 = source.FieldNumber;
                    do
                    {
                        SubItemToken token14 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AnimationTransitionTO item14 = Read((global::com.torvinex.wolf.config.AnimationTransitionTO)null, source);
                        ProtoReader.EndSubItem(token14, source);
                        list14.Add(item14);
                    }
                    while (source.TryReadFieldHeader(field14));
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token15 = ProtoReader.StartSubItem(source);
                    // The TroopStageTO Read merges into any existing troopStage and never returns
                    // null, so the member is always assigned after a field 15.
                    global::com.torvinex.wolf.config.TroopStageTO v15 = Read(instance.troopStage, source);
                    ProtoReader.EndSubItem(token15, source);
                    if (v15 != null)
                    {
                        instance.troopStage = v15;
                    }
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.view = source.ReadString();
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.detailPrefab = source.ReadString();
                    continue;
                case 26:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.entrance = source.ReadString();
                    continue;
                case 27:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint matches the writer's zigzag encoding. A missing field 27 leaves
                    // xpPerSpark as it was, which the writer's skip at 10 relies on.
                    source.Hint(WireType.SignedVariant);
                    instance.xpPerSpark = source.ReadInt32();
                    continue;
                case 28:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Upgrade rewards are appended to the existing list, each read from null.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list28 = instance.upgradeRewards;
                    int field28 = source.FieldNumber;
                    do
                    {
                        SubItemToken token28 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item28 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token28, source);
                        list28.Add(item28);
                    }
                    while (source.TryReadFieldHeader(field28));
                    continue;
                case 30:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.backstoryParagraph = source.ReadString();
                    continue;
                case 31:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mainVFXSet = source.ReadString();
                    continue;
                case 32:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.altVFXSet = source.ReadString();
                    continue;
                case 33:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Ability names are appended to abilitiesVsEnemyTroops, including empty ones,
                    // in wire order.
                    List<string> list33 = instance.abilitiesVsEnemyTroops;
                    int field33 = source.FieldNumber;
                    do
                    {
                        list33.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field33));
                    continue;
                case 34:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.abilityAfterEntrance = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number not in the case list is kept as extension data, which also covers the
            // unused numbers 3 and 8.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopUnlockRewardTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopUnlockRewardTO obj, ProtoWriter writer)
    {
        // This type has a single known string. Everything else on the wire passes through as
        // extension data.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopUnlockRewardTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopUnlockRewardTO), obj.GetType());
        // troopUpgradePath is field 1, tag 0x0A, and is skipped when null or empty.
        string v1 = obj.troopUpgradePath;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopUnlockRewardTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopUnlockRewardTO Read(global::com.torvinex.wolf.config.TroopUnlockRewardTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopUnlockRewardTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites the earlier path.
                    instance.troopUpgradePath = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.TroopUnlockRewardTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is kept as extension data, so a TroopSparkRewardTO read
            // through this method would keep its fields 2 and 3 this way.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopUnlockRewardTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopUpgradeLimitTO: fields 1 to 4 and 1000 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopUpgradeLimitTO obj, ProtoWriter writer)
    {
        // In this type the key/value list sits at field 1000, after four plain fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopUpgradeLimitTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopUpgradeLimitTO), obj.GetType());
        string v1 = obj.id;
        // id is only null-checked, so an empty id is still written as 0A 00.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.workshop;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.troopClass;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // maxLevel is skipped at 0 and otherwise zigzag-encoded after the tag 0x20, so 30 goes out
        // as 3C.
        int v4 = obj.maxLevel;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        // Field 1000 gives the tag 8002, which takes the two varint bytes C2 3E. Each pair is a
        // separate sub-item.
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
    /// Reads a TroopUpgradeLimitTO (fields 1 to 4 and 1000) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopUpgradeLimitTO Read(global::com.torvinex.wolf.config.TroopUpgradeLimitTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.workshop = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopClass = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint undoes the zigzag encoding, so 3C reads back as 30.
                    source.Hint(WireType.SignedVariant);
                    instance.maxLevel = source.ReadInt32();
                    continue;
                case 1000:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pairs are appended to the existing extensions list, which must already
                    // be a list.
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
                instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number outside 1 to 4 and 1000 is kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.TroopUpgradeLimitTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopViewTO: fields 1 to 8 and 10 to 18 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TroopViewTO obj, ProtoWriter writer)
    {
        // Most floats in this type are skipped at 1 rather than 0. For each such member, a target
        // object holding another value keeps that value when the field is absent.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.TroopViewTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TroopViewTO), obj.GetType());
        // id here is skipped when null or empty, unlike the id of TroopReactionAnimationTO, which
        // is only null-checked.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        float v2 = obj.scaleFactor;
        // scaleFactor is skipped at 1, so 0 is written explicitly. After the tag 0x15, the value 2
        // goes out as 00 00 00 40.
        if (v2 != 1F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.walkPlaybackSpeedBattle;
        // walkPlaybackSpeedBattle uses the same skip at 1, with tag 0x1D.
        if (v3 != 1F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        // transitionPriority is skipped at 0 and otherwise zigzag-encoded, so -1 becomes 01 after
        // the tag 0x20.
        int v4 = obj.transitionPriority;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        float v5 = obj.transitionLength;
        // transitionLength is skipped at 1, with tag 0x2D.
        if (v5 != 1F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        float v6 = obj.maxPendingTime;
        // maxPendingTime is skipped at 1, with tag 0x35.
        if (v6 != 1F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        bool v7 = obj.forceTransition;
        // Only true is written, as 38 01, so false is the value a reader meets as an absent field.
        if (v7)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v7, writer);
        }
        List<int> v8 = obj.maxInHomeCanvas;
        if (v8 != null)
        {
            // Each int is its own field-8 entry with a zigzag varint rather than a packed block,
            // so the list [1, -1] gives 40 02 40 01. A null list and an empty list both write
            // nothing.
            foreach (int item8 in v8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item8, writer);
            }
        }
        // The key/value pairs sit at field 10 here, with tag 0x52, and each is a sub-item.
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
        float v11 = obj.healthBarOffset;
        // healthBarOffset is skipped at 0, with tag 0x5D.
        if (v11 != 0F)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v11, writer);
        }
        float v12 = obj.healthBarSize;
        // healthBarSize is skipped at 1, with tag 0x65.
        if (v12 != 1F)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v12, writer);
        }
        bool v13 = obj.useBatching;
        // The check is inverted: useBatching is written only when false, as 68 00. True is the
        // value a reader meets as an absent field.
        if (!v13)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v13, writer);
        }
        float v14 = obj.deathRemovalDelay;
        // deathRemovalDelay is skipped at 0, with tag 0x75.
        if (v14 != 0F)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v14, writer);
        }
        string v15 = obj.deathRemovalOverlay;
        // deathRemovalOverlay is field 15, tag 0x7A, and is skipped when null or empty.
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        float v16 = obj.walkPlaybackSpeedCanvas;
        // walkPlaybackSpeedCanvas is skipped at 0.5 rather than 1. Field 16 takes the two-byte tag
        // 85 01, and the value 1 then goes out as 00 00 80 3F.
        if (v16 != 0.5F)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v16, writer);
        }
        float v17 = obj.walkMoveMultiplierCanvas;
        // walkMoveMultiplierCanvas is also skipped at 0.5, with the tag 8D 01.
        if (v17 != 0.5F)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v17, writer);
        }
        string v18 = obj.walkSFX;
        // walkSFX is field 18, tag 92 01, and is skipped when null or empty.
        if (v18 != null && v18 != "")
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(v18, writer);
        }
        // Unknown fields kept on the object are written after field 18.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
