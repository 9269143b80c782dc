#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a RewardSourceType as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.RewardSourceType value, ProtoWriter writer)
    {
        // The tag written here is (1 << 3) | 0 = 0x08. A plain varint follows it, and every wire
        // number below is under 128, so each member takes exactly one payload byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Wire numbers come from these cases, not from casting the enum to int. Reordering or
        // renumbering members in the enum declaration therefore leaves the stream unchanged. A new
        // member needs a case here and a matching case in Read, or writing it throws.
        switch (value)
        {
            case global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType:
                // For example, UnknownRewardSourceType goes out as the two bytes 0x08 0x00.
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
            // SrcDispatchMission has the highest wire number, 16. Read must return it for 16, or a
            // stream written here cannot be read back.
            case global::com.torvinex.wolf.config.RewardSourceType.SrcDispatchMission:
                ProtoWriter.WriteInt32(16, writer);
                break;
            // This branch is reached by any value without a case above, such as an int outside the
            // members cast to the enum. The field header has already been written by then.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a RewardSourceType from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.RewardSourceType Read(global::com.torvinex.wolf.config.RewardSourceType value, ProtoReader source)
    {
        // The caller has already consumed the tag, so only the varint payload remains. It is
        // decoded as a plain varint, not zigzag, which matches the Variant wire type that Write
        // uses.
        int num = source.ReadInt32();
        // Each case is the inverse of one Write case. A payload of 5 returns
        // PersonalTournamentReward, and Write turns that back into 5.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType;
            case 1:
                return global::com.torvinex.wolf.config.RewardSourceType.Chest;
            case 2:
                return global::com.torvinex.wolf.config.RewardSourceType.IAP;
            case 3:
                return global::com.torvinex.wolf.config.RewardSourceType.Admin;
            case 4:
                return global::com.torvinex.wolf.config.RewardSourceType.AllianceWarReward;
            case 5:
                return global::com.torvinex.wolf.config.RewardSourceType.PersonalTournamentReward;
            case 6:
                return global::com.torvinex.wolf.config.RewardSourceType.KingdomLeagueReward;
            case 7:
                return global::com.torvinex.wolf.config.RewardSourceType.EliteModeReward;
            case 8:
                return global::com.torvinex.wolf.config.RewardSourceType.CampaignReward;
            case 9:
                return global::com.torvinex.wolf.config.RewardSourceType.Quest;
            case 10:
                return global::com.torvinex.wolf.config.RewardSourceType.AllianceProjectDonation;
            case 11:
                return global::com.torvinex.wolf.config.RewardSourceType.TroopDonation;
            case 12:
                return global::com.torvinex.wolf.config.RewardSourceType.PromoCode;
            case 13:
                return global::com.torvinex.wolf.config.RewardSourceType.SrcBuildingUpgrade;
            case 14:
                return global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUpgrade;
            case 15:
                return global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUnlock;
            case 16:
                return global::com.torvinex.wolf.config.RewardSourceType.SrcDispatchMission;
        }
        // This line is reached for any number without a case, such as 17 or a negative value.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.RewardSourceType), num);
        // Every path has to end in a return for the method to compile. The value passed in is
        // given back unchanged.
        return value;
    }

    /// <summary>
    /// Writes a RewardsPerResourceTO: fields 1 and 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.RewardsPerResourceTO obj, ProtoWriter writer)
    {
        // The runtime type is compared exactly, so an instance of a derived class is rejected even
        // though the parameter type accepts it. This writer only knows the fields of this one
        // class.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.RewardsPerResourceTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.RewardsPerResourceTO), obj.GetType());
        // donationFraction is a nested message. It goes out as field 1 with wire type String (tag
        // 0x0A), followed by a length prefix and its own fields.
        global::com.torvinex.wolf.config.ResourceTO v1 = obj.donationFraction;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so the writer can supply the
            // length prefix for the bytes written between them. Every token must be ended once,
            // and inner tokens must be ended before outer ones.
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            // The compiler picks the ResourceTO overload from the static type of v1, so the nested
            // object is written by its own Write method in this class.
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // Field 2 is not used by this type. The list goes out as field 3, after field 1.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v3 = obj.rewardsPerFraction;
        if (v3 != null)
        {
            // Every element gets its own header and length prefix. A null or empty list writes
            // nothing, and a list of three writes three separate field-3 entries.
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // This call comes last, so unknown fields kept by Read are written after the known ones. A
        // read-then-write round trip therefore keeps data this code has no member for.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RewardsPerResourceTO (fields 1 and 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.RewardsPerResourceTO Read(global::com.torvinex.wolf.config.RewardsPerResourceTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
        // sub-item. That return value is what stops this loop when the object is nested.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created on the first field of any kind. An instance passed in
                    // by the caller is filled in place and never replaced.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.RewardsPerResourceTO();
                        // The new object is registered with the reader straight after creation,
                        // before any of its content is read.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // This bounds the reader to the nested message's declared length, so the
                    // nested Read's header loop stops at the end of that message.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // Passing the current member lets the nested Read merge into an existing
                    // ResourceTO instead of starting a new one. Fields present in the stream
                    // overwrite it, and the rest stay as they were.
                    global::com.torvinex.wolf.config.ResourceTO v1 = Read(instance.donationFraction, source);
                    ProtoReader.EndSubItem(token1, source);
                    // A null result leaves the member as it was, rather than clearing it.
                    if (v1 != null)
                    {
                        instance.donationFraction = v1;
                    }
                    // continue skips the extension-data step below. A case ending in break would
                    // also hand the already-consumed field to AppendExtensionData.
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.RewardsPerResourceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken from the object, not created here, so the object must
                    // already hold a list. Items are appended after any the list already contains.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list3 = instance.rewardsPerFraction;
                    // The field number is saved so the loop below can keep taking items while the
                    // next header carries the same number.
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // Every element starts from null, so a fresh BaseRewardTO is built for
                        // each one and no element is merged into an earlier one.
                        global::com.torvinex.wolf.config.BaseRewardTO item3 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            // Any field number without a case ends up here, including field 2, which this type
            // does not use.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.RewardsPerResourceTO();
                ProtoReader.NoteObject(instance, source);
            }
            // The unread field's raw bytes are stored with the object so that Write's
            // AppendExtensionData can put them back later.
            source.AppendExtensionData(instance);
        }
        // This branch runs when the message had no fields at all, for example a zero-length
        // sub-item. An empty object is returned, never null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.RewardsPerResourceTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ScalingSpriteTO: fields 1 to 3 and 10 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ScalingSpriteTO obj, ProtoWriter writer)
    {
        // The same exact-type rule applies: subclasses of ScalingSpriteTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ScalingSpriteTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ScalingSpriteTO), obj.GetType());
        string v1 = obj.id;
        // Both null and empty strings are skipped. A reader fed this output keeps whatever id the
        // newly created object starts with.
        if (v1 != null && v1 != "")
        {
            // The tag is 0x0A (field 1, length-delimited). The string follows as its UTF-8 byte
            // count and then the bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.sprite;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // bounds is field 3. It is nested like any message, so its own fields are framed by the
        // length prefix of this sub-item.
        global::com.torvinex.wolf.config.BoundsTO v3 = obj.bounds;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        // extensions is field 10. Its tag is (10 << 3) | 2 = 82, which still fits in the single
        // byte 0x52.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v10 = obj.extensions;
        if (v10 != null)
        {
            // Each key-value pair becomes its own field-10 sub-item, written by the
            // StringKeyStringValuePairTO overload.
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
    /// Reads a ScalingSpriteTO (fields 1 to 3 and 10) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ScalingSpriteTO Read(global::com.torvinex.wolf.config.ScalingSpriteTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ScalingSpriteTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears more than once, the last occurrence wins, because each
                    // occurrence simply overwrites id.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ScalingSpriteTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sprite = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ScalingSpriteTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    // Like donationFraction above, bounds is merged into the existing value when
                    // the object already has one.
                    global::com.torvinex.wolf.config.BoundsTO v3 = Read(instance.bounds, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (v3 != null)
                    {
                        instance.bounds = v3;
                    }
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ScalingSpriteTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // As with every list field here, the object must already hold the extensions
                    // list, and pairs are appended to it.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list10 = instance.extensions;
                    int field10 = source.FieldNumber;
                    do
                    {
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        // Every pair is built from null, so pairs read from the stream never share
                        // an instance.
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        list10.Add(item10);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ScalingSpriteTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown numbers, such as 4 to 9, are kept here so a later Write can emit them again.
            source.AppendExtensionData(instance);
        }
        // A sprite sub-item with no bytes still yields a usable ScalingSpriteTO.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ScalingSpriteTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ScreenShakeScale as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ScreenShakeScale value, ProtoWriter writer)
    {
        // Tag 0x08, as in the RewardSourceType writer; only the payload differs.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The wire numbers are NoScreenShake 0, AutoShake 1, LowShake 2, MidShake 3 and HighShake
        // 4. They are fixed here, independent of the enum declaration.
        switch (value)
        {
            case global::com.torvinex.wolf.config.ScreenShakeScale.NoScreenShake:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.ScreenShakeScale.AutoShake:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.ScreenShakeScale.LowShake:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.ScreenShakeScale.MidShake:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.ScreenShakeScale.HighShake:
                ProtoWriter.WriteInt32(4, writer);
                break;
            // Values outside the five members throw after the header has been written.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a ScreenShakeScale from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.ScreenShakeScale Read(global::com.torvinex.wolf.config.ScreenShakeScale value, ProtoReader source)
    {
        // Plain varint decoding, matching the Variant wire type. A payload of 3 returns MidShake.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.ScreenShakeScale.NoScreenShake;
            case 1:
                return global::com.torvinex.wolf.config.ScreenShakeScale.AutoShake;
            case 2:
                return global::com.torvinex.wolf.config.ScreenShakeScale.LowShake;
            case 3:
                return global::com.torvinex.wolf.config.ScreenShakeScale.MidShake;
            case 4:
                return global::com.torvinex.wolf.config.ScreenShakeScale.HighShake;
        }
        // Any number above 4, or below 0, reaches this throw.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ScreenShakeScale), num);
        // This return only exists to close the path for the compiler. The incoming value is
        // returned unchanged.
        return value;
    }

    /// <summary>
    /// Writes a SecondRangeTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SecondRangeTO obj, ProtoWriter writer)
    {
        // Exact-type check, as in the writers above.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SecondRangeTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SecondRangeTO), obj.GetType());
        long v1 = obj.min;
        // A zero min is skipped, and Read then leaves min as the new object has it.
        if (v1 != 0L)
        {
            // SignedVariant uses zigzag encoding: 0 becomes 0, -1 becomes 1, 1 becomes 2, -2
            // becomes 3. So -3 is sent as 5 in one byte, while a plain varint would spend ten
            // bytes on any negative long. On the wire the tag is still varint type: (1 << 3) | 0 =
            // 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt64(v1, writer);
        }
        long v2 = obj.max;
        if (v2 != 0L)
        {
            // max uses the same zigzag encoding under tag 0x10. A max of 60 is sent as 120, which
            // is still one byte.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SecondRangeTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SecondRangeTO Read(global::com.torvinex.wolf.config.SecondRangeTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SecondRangeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Hint switches the reader to zigzag decoding for this varint. Without it, the
                    // -3 from the example above would come back as 5. The hint has to match the
                    // writer's SignedVariant.
                    source.Hint(WireType.SignedVariant);
                    instance.min = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SecondRangeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    // Same hint for max. Both fields need it because each header resets how the
                    // value is decoded.
                    instance.max = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SecondRangeTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SecondRangeTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SetDeployZoneTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SetDeployZoneTO obj, ProtoWriter writer)
    {
        // Subclasses of SetDeployZoneTO are refused, as elsewhere.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SetDeployZoneTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SetDeployZoneTO), obj.GetType());
        // x and y are both IntRangeTO sub-messages, under fields 1 and 2 respectively.
        global::com.torvinex.wolf.config.IntRangeTO v1 = obj.x;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            // The IntRangeTO overload writes the range's own fields inside this length-prefixed
            // block.
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // If y is null, the object goes out with only field 1, and the reader then leaves y as the
        // new object has it.
        global::com.torvinex.wolf.config.IntRangeTO v2 = obj.y;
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
    /// Reads a SetDeployZoneTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SetDeployZoneTO Read(global::com.torvinex.wolf.config.SetDeployZoneTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetDeployZoneTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The range read is merged into any existing x rather than replacing it
                    // outright.
                    global::com.torvinex.wolf.config.IntRangeTO v1 = Read(instance.x, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The null guard keeps an existing x if the nested read gives back null.
                    if (v1 != null)
                    {
                        instance.x = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetDeployZoneTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // y is handled exactly as x, under field 2.
                    global::com.torvinex.wolf.config.IntRangeTO v2 = Read(instance.y, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.y = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SetDeployZoneTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SetDeployZoneTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SetHudActionTO: fields 5 to 7 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SetHudActionTO obj, ProtoWriter writer)
    {
        // Subclasses of SetHudActionTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SetHudActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SetHudActionTO), obj.GetType());
        // This type's fields start at 5; numbers 1 to 4 are not used by it.
        global::com.torvinex.wolf.config.HudType v5 = obj.type;
        // NoHud (wire 0) is never written. A missing field 5 is read back as whatever type the
        // object starts with.
        if (v5 != global::com.torvinex.wolf.config.HudType.NoHud)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            // Same explicit mapping as the standalone enum writers: NoHud 0, Battle 1, Selectable
            // 2. Battle is sent as 0x28 0x01, since (5 << 3) | 0 = 40.
            switch (v5)
            {
                case global::com.torvinex.wolf.config.HudType.NoHud:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.HudType.Battle:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.HudType.Selectable:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                // Values outside the three members throw after the header has been written.
                default:
                    ProtoWriter.ThrowEnumException(writer, v5);
                    break;
            }
        }
        // canExit is written only when it is false; true produces no bytes. The reader therefore
        // leaves canExit as the new object has it whenever the field is absent.
        bool v6 = obj.canExit;
        if (!v6)
        {
            // False goes out as 0x30 0x00, since (6 << 3) | 0 = 48.
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v6, writer);
        }
        bool v7 = obj.hidden;
        // hidden follows the opposite rule: it is written only when true, as 0x38 0x01.
        if (v7)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v7, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SetHudActionTO (fields 5 to 7) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SetHudActionTO Read(global::com.torvinex.wolf.config.SetHudActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetHudActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum is decoded inline here rather than through a separate overload,
                    // using the same numbers as the writer above.
                    int raw5 = source.ReadInt32();
                    switch (raw5)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.config.HudType.NoHud;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.config.HudType.Battle;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.config.HudType.Selectable;
                            break;
                        default:
                            // A number outside 0 to 2 throws, and type is left unchanged.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.HudType), raw5);
                            break;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetHudActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The value is set from the stream. A later field 6 overwrites an earlier one.
                    instance.canExit = source.ReadBoolean();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetHudActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // hidden is set only when field 7 is present, which the writer guarantees only
                    // for true.
                    instance.hidden = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SetHudActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SetHudActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SetSwitchActionTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SetSwitchActionTO obj, ProtoWriter writer)
    {
        // Subclasses of SetSwitchActionTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SetSwitchActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SetSwitchActionTO), obj.GetType());
        string v1 = obj.key;
        // A null or empty key is not written, so it can't be told apart from a missing one.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Like canExit, value is written only when false. True is the state that produces no
        // bytes.
        bool v2 = obj.value;
        if (!v2)
        {
            // The tag is (2 << 3) | 0 = 0x10, followed by 0x00 for false.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SetSwitchActionTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SetSwitchActionTO Read(global::com.torvinex.wolf.config.SetSwitchActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetSwitchActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.key = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SetSwitchActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Without field 2, value stays as the object was created or passed in.
                    instance.value = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SetSwitchActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SetSwitchActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ShakeCameraActionTO: fields 2 and 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShakeCameraActionTO obj, ProtoWriter writer)
    {
        // Subclasses of ShakeCameraActionTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ShakeCameraActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShakeCameraActionTO), obj.GetType());
        // The skip value for intensity is 0.1 rather than 0. Exactly 0.1F writes nothing, and any
        // other value, including 0, is written.
        float v2 = obj.intensity;
        if (v2 != 0.1F)
        {
            // Fixed32 writes the tag (2 << 3) | 5 = 0x15 and then the float's four IEEE 754 bytes
            // in little-endian order: five bytes per field.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.time;
        // time is skipped only when it equals 0.25F. Its tag is (3 << 3) | 5 = 0x1D.
        if (v3 != 0.25F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ShakeCameraActionTO (fields 2 and 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShakeCameraActionTO Read(global::com.torvinex.wolf.config.ShakeCameraActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShakeCameraActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the four-byte payload back into a float. An absent field
                    // leaves intensity as the object already has it.
                    instance.intensity = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShakeCameraActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // time follows the same rule under field 3.
                    instance.time = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ShakeCameraActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ShakeCameraActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ShopCategoryItemTO: fields 1 to 6 and 100 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShopCategoryItemTO obj, ProtoWriter writer)
    {
        // Subclasses of ShopCategoryItemTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ShopCategoryItemTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShopCategoryItemTO), obj.GetType());
        // The three string references building, resourceBundle and chest are fields 1 to 3. Each
        // is skipped when null or empty.
        string v1 = obj.building;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.resourceBundle;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.chest;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // scaleToFit is written only when true, as field 4.
        bool v4 = obj.scaleToFit;
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        // Fields 5 and 6 follow the same null-or-empty rule as the strings above.
        string v5 = obj.inAppPurchaseTimeline;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.inAppPurchaseBundle;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // debug is field 100. Its tag (100 << 3) | 0 = 800 needs two varint bytes, 0xA0 0x06, so a
        // true value costs three bytes.
        bool v100 = obj.debug;
        if (v100)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v100, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ShopCategoryItemTO (fields 1 to 6 and 100) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShopCategoryItemTO Read(global::com.torvinex.wolf.config.ShopCategoryItemTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each string case overwrites the member directly; strings are never merged.
                    instance.building = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.resourceBundle = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.chest = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.scaleToFit = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.inAppPurchaseTimeline = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.inAppPurchaseBundle = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 100 is matched explicitly, so it never falls through to extension
                    // data.
                    instance.debug = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ShopCategoryItemTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ShopCategoryTO: fields 1 to 5 and 10 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShopCategoryTO obj, ProtoWriter writer)
    {
        // Subclasses of ShopCategoryTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ShopCategoryTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShopCategoryTO), obj.GetType());
        string v1 = obj.id;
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
        string v3 = obj.uiImage;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // items is field 4. Each item is a sub-item written by the ShopCategoryItemTO overload
        // above, so a category holds a list of nested items with their own fields 1 to 6 and 100.
        List<global::com.torvinex.wolf.config.ShopCategoryItemTO> v4 = obj.items;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.ShopCategoryItemTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // requirement is field 5 and goes out after every item because fields are sent in number
        // order.
        string v5 = obj.requirement;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        // extensions is field 10, sent as repeated key-value sub-items.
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
    /// Reads a SleepingGuardEffectTO (fields 1 to 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SleepingGuardEffectTO Read(global::com.torvinex.wolf.config.SleepingGuardEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SleepingGuardEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // This Read has three cases. sleepingAbility is field 1, and a repeat of it
                    // replaces the earlier value.
                    instance.sleepingAbility = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SleepingGuardEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // awakeRange is read as a float with ReadSingle, which expects a Fixed32
                    // payload for field 2.
                    instance.awakeRange = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SleepingGuardEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // awakingAbility is field 3. Any other field goes to extension data below.
                    instance.awakingAbility = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SleepingGuardEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SleepingGuardEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpaceBridgeSequenceKeyframeTemplateTO: fields 1 to 5, 7 and 8 in field order, then
    /// any extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpaceBridgeSequenceKeyframeTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO), obj.GetType());
        // startTime is skipped when it is 0. Because -0F == 0F in C#, negative zero is skipped as
        // well.
        float v1 = obj.startTime;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        // endTime has the same zero rule under field 2, tag 0x15.
        float v2 = obj.endTime;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        string v3 = obj.prefab;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // showReward and highlightReward are each written only when true.
        bool v4 = obj.showReward;
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        bool v5 = obj.highlightReward;
        if (v5)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v5, writer);
        }
        // Field 6 is not used by this type. moveCamera is field 7, a nested
        // MoveCameraSpaceBridgeActionTO.
        global::com.torvinex.wolf.config.MoveCameraSpaceBridgeActionTO v7 = obj.moveCamera;
        if (v7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token7 = ProtoWriter.StartSubItem(v7, writer);
            Write(v7, writer);
            ProtoWriter.EndSubItem(token7, writer);
        }
        // soundEvent is field 8, the last one written before the extension data.
        string v8 = obj.soundEvent;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpaceBridgeSequenceKeyframeTemplateTO (fields 1 to 5, 7 and 8) into instance, or
    /// into a new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO Read(global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each time field simply overwrites the member; startTime is not checked
                    // against endTime here.
                    instance.startTime = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.endTime = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.showReward = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.highlightReward = source.ReadBoolean();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token7 = ProtoReader.StartSubItem(source);
                    // The incoming moveCamera is merged into the existing one, if any, rather than
                    // replaced.
                    global::com.torvinex.wolf.config.MoveCameraSpaceBridgeActionTO v7 = Read(instance.moveCamera, source);
                    ProtoReader.EndSubItem(token7, source);
                    // A null result from the nested read keeps the current moveCamera.
                    if (v7 != null)
                    {
                        instance.moveCamera = v7;
                    }
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // soundEvent is a plain string, with no sub-item framing needed.
                    instance.soundEvent = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpaceBridgeSequenceTemplateTO: fields 1 and 2 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpaceBridgeSequenceTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO), obj.GetType());
        int v1 = obj.maxStarsRequired;
        // maxStarsRequired is zigzag-encoded: 3 goes out as 6, and -1 as 1.
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        // keyframes is field 2. Each keyframe is written by the overload above inside its own
        // sub-item, so the stream nests sequence, then keyframe, then moveCamera.
        List<global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO> v2 = obj.keyframes;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpaceBridgeSequenceTemplateTO (fields 1 and 2) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO Read(global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint makes the reader undo the zigzag; without it, 6 would be read where
                    // 3 was written.
                    source.Hint(WireType.SignedVariant);
                    instance.maxStarsRequired = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Keyframes are appended to the object's existing list, in stream order.
                    List<global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO> list2 = instance.keyframes;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Each keyframe is read from null into a new object, limited by its own
                        // sub-item length.
                        global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO item2 = Read((global::com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpaceBridgeTemplateTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpaceBridgeTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpaceBridgeTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpaceBridgeTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpaceBridgeTemplateTO), obj.GetType());
        // sequences is field 1. Each entry carries a whole sequence, including its keyframes, as
        // one length-prefixed block.
        List<global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO> v1 = obj.sequences;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        float v2 = obj.cameraResetSpeed;
        // cameraResetSpeed is skipped at 0. Otherwise it is written with tag 0x15 and four float
        // bytes.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpaceBridgeTemplateTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpaceBridgeTemplateTO Read(global::com.torvinex.wolf.config.SpaceBridgeTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Sequences are appended to the list already on the object.
                    List<global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO> list1 = instance.sequences;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each sequence starts from null, so its keyframes list comes from the
                        // newly created sequence object.
                        global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO item1 = Read((global::com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceBridgeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 is a bare float, and a repeat overwrites it.
                    instance.cameraResetSpeed = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpaceBridgeTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpaceBridgeTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpaceshipRoomTO: fields 1 to 4 and 100 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpaceshipRoomTO obj, ProtoWriter writer)
    {
        // Subclasses of SpaceshipRoomTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpaceshipRoomTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpaceshipRoomTO), obj.GetType());
        // id, name and faction are fields 1 to 3, each skipped when null or empty.
        string v1 = obj.id;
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
        string v3 = obj.faction;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // sortOrder is zigzag-encoded and skipped at 0. -1 goes out as 1 and 2 as 4.
        int v4 = obj.sortOrder;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        // extensions is field 100. Each pair's header is (100 << 3) | 2 = 802, sent as the two
        // bytes 0xA2 0x06.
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
    /// Reads a SpaceshipRoomTO (fields 1 to 4 and 100) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpaceshipRoomTO Read(global::com.torvinex.wolf.config.SpaceshipRoomTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.faction = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint undoes the zigzag, so the 4 on the wire becomes sortOrder 2.
                    source.Hint(WireType.SignedVariant);
                    instance.sortOrder = source.ReadInt32();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pairs for field 100 are appended to the object's own list, which must
                    // already exist.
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
                instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpaceshipRoomTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpawnCanvasEnvironmentalVfxActionTO: field 1 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO obj, ProtoWriter writer)
    {
        // Subclasses of SpawnCanvasEnvironmentalVfxActionTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO), obj.GetType());
        // vfxPrefabs is a list of strings. Each one goes out as a separate field-1 entry, not
        // packed together.
        List<string> v1 = obj.vfxPrefabs;
        if (v1 != null)
        {
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Strings are already length-delimited, so no sub-item token is needed around
                // them.
                ProtoWriter.WriteString(item1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpawnCanvasEnvironmentalVfxActionTO (field 1) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO Read(global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Entries are appended to the object's existing list, so reading into an
                    // instance that already holds prefabs extends that list rather than replacing
                    // it.
                    List<string> list1 = instance.vfxPrefabs;
                    int field1 = source.FieldNumber;
                    do
                    {
                        // Each string is read directly, with no StartSubItem, mirroring the
                        // writer.
                        list1.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpeechBubbleGroupTemplateTO: fields 1, 6, 7 and 100 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpeechBubbleGroupTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // speechBubbles is field 6; numbers 2 to 5 are not used by this type. Each bubble is
        // written by the SpeechBubbleTemplateTO overload.
        List<global::com.torvinex.wolf.config.SpeechBubbleTemplateTO> v6 = obj.speechBubbles;
        if (v6 != null)
        {
            foreach (global::com.torvinex.wolf.config.SpeechBubbleTemplateTO item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item6, writer);
                Write(item6, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // trigger is field 7 and is sent between the bubbles and the extensions.
        string v7 = obj.trigger;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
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
    /// Reads a SpeechBubbleGroupTemplateTO (fields 1, 6, 7 and 100) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO Read(global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Bubbles are appended to the object's existing list.
                    List<global::com.torvinex.wolf.config.SpeechBubbleTemplateTO> list6 = instance.speechBubbles;
                    int field6 = source.FieldNumber;
                    do
                    {
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        // Each bubble is built from null, so the defaults it starts with are those
                        // of a new SpeechBubbleTemplateTO.
                        global::com.torvinex.wolf.config.SpeechBubbleTemplateTO item6 = Read((global::com.torvinex.wolf.config.SpeechBubbleTemplateTO)null, source);
                        ProtoReader.EndSubItem(token6, source);
                        list6.Add(item6);
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // trigger is a plain string, and a repeat of it overwrites the earlier value.
                    instance.trigger = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO();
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
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpeechBubbleTemplateTO: fields 1, 3 and 4 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpeechBubbleTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpeechBubbleTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpeechBubbleTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpeechBubbleTemplateTO), obj.GetType());
        float v1 = obj.chance;
        // chance is skipped at 1, not 0. A chance of 1 writes nothing, while 0.5 is written as
        // 0x0D and four float bytes.
        if (v1 != 1F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        // text is field 3; number 2 is not used.
        string v3 = obj.text;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        float v4 = obj.duration;
        // duration is skipped at -1. A duration of 0 is therefore written, and -1 produces no
        // bytes.
        if (v4 != -1F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpeechBubbleTemplateTO (fields 1, 3 and 4) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpeechBubbleTemplateTO Read(global::com.torvinex.wolf.config.SpeechBubbleTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An absent field 1 leaves chance as the object already has it.
                    instance.chance = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.text = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // duration is read back only when the writer sent it, that is, when it
                    // differed from -1.
                    instance.duration = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpeechBubbleTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpeechBubbleTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpeechBubbleTriggerTemplateTO: fields 1 to 5 and 100 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpeechBubbleTriggerTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // events is field 2. Each WorldEventTO is written by its own overload inside a sub-item.
        List<global::com.torvinex.wolf.config.WorldEventTO> v2 = obj.events;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.config.WorldEventTO item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // max is zigzag-encoded and skipped at 0.
        int v3 = obj.max;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // canvas and battle are each written only when true.
        bool v4 = obj.canvas;
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        bool v5 = obj.battle;
        if (v5)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v5, writer);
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
    /// Reads a SpeechBubbleTriggerTemplateTO (fields 1 to 5 and 100) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO Read(global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Events are appended to the existing list. Other fields between event entries
                    // do not stop later events from being added.
                    List<global::com.torvinex.wolf.config.WorldEventTO> list2 = instance.events;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.WorldEventTO item2 = Read((global::com.torvinex.wolf.config.WorldEventTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint restores the signed max from its zigzag form.
                    source.Hint(WireType.SignedVariant);
                    instance.max = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.canvas = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.battle = source.ReadBoolean();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 100 pairs are appended in the same way as the events.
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
                instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpeedEffectTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpeedEffectTO obj, ProtoWriter writer)
    {
        // Subclasses of SpeedEffectTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpeedEffectTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpeedEffectTO), obj.GetType());
        float v1 = obj.walkSpeedMulti;
        // walkSpeedMulti is skipped at 0. A zero multiplier therefore reads back as whatever the
        // new object starts with, not necessarily 0.
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.castSpeedMulti;
        // castSpeedMulti follows the same rule under field 2.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpeedEffectTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpeedEffectTO Read(global::com.torvinex.wolf.config.SpeedEffectTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeedEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle decodes the four Fixed32 bytes, so 1.5 comes back exactly as 1.5.
                    instance.walkSpeedMulti = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpeedEffectTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.castSpeedMulti = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpeedEffectTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpeedEffectTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpellLevelTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpellLevelTO obj, ProtoWriter writer)
    {
        // Subclasses of SpellLevelTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpellLevelTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpellLevelTO), obj.GetType());
        // abilities is field 1, a repeated string. An empty list writes nothing.
        List<string> v1 = obj.abilities;
        if (v1 != null)
        {
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item1, writer);
            }
        }
        // modifier is field 2, a nested CastModifierTO.
        global::com.torvinex.wolf.config.CastModifierTO v2 = obj.modifier;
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
    /// Reads a SpellLevelTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpellLevelTO Read(global::com.torvinex.wolf.config.SpellLevelTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Ability names are appended to the level's existing list.
                    List<string> list1 = instance.abilities;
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
                        instance = new global::com.torvinex.wolf.config.SpellLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // modifier is merged into the existing value, and the guard below keeps it if
                    // null comes back.
                    global::com.torvinex.wolf.config.CastModifierTO v2 = Read(instance.modifier, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.modifier = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpellLevelTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpellLevelTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SpellTemplateTO: fields 1 to 12, 15 and 16 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SpellTemplateTO obj, ProtoWriter writer)
    {
        // Subclasses of SpellTemplateTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.SpellTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SpellTemplateTO), obj.GetType());
        string v1 = obj.id;
        // Unlike the other strings in this file, id is skipped only when null. An empty id is
        // still sent, as 0x0A 0x00.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // mana is zigzag-encoded and skipped at 0; a mana of 5 is sent as 10.
        int v2 = obj.mana;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        // abilities is field 3 here, each entry a bare string.
        List<string> v3 = obj.abilities;
        if (v3 != null)
        {
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item3, writer);
            }
        }
        string v4 = obj.name;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.uiImage;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        // levels is field 6. Each SpellLevelTO carries its own abilities and modifier inside its
        // sub-item.
        List<global::com.torvinex.wolf.config.SpellLevelTO> v6 = obj.levels;
        if (v6 != null)
        {
            foreach (global::com.torvinex.wolf.config.SpellLevelTO item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item6, writer);
                Write(item6, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // tags is field 7, sent like abilities.
        List<string> v7 = obj.tags;
        if (v7 != null)
        {
            foreach (string item7 in v7)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(item7, writer);
            }
        }
        string v8 = obj.flavourText;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        string v9 = obj.detailText;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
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
        // displayDamages is field 11. Each DamageInfoTO is written by its own overload.
        List<global::com.torvinex.wolf.config.DamageInfoTO> v11 = obj.displayDamages;
        if (v11 != null)
        {
            foreach (global::com.torvinex.wolf.config.DamageInfoTO item11 in v11)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token11 = ProtoWriter.StartSubItem(item11, writer);
                Write(item11, writer);
                ProtoWriter.EndSubItem(token11, writer);
            }
        }
        // displayDurations is field 12. Each float gets its own tag, (12 << 3) | 5 = 101 or 0x65,
        // plus four bytes, so three durations cost 15 bytes.
        List<float> v12 = obj.displayDurations;
        if (v12 != null)
        {
            foreach (float item12 in v12)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item12, writer);
            }
        }
        // Numbers 13 and 14 are not used by this type. precastEffect is field 15.
        string v15 = obj.precastEffect;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        // pickOneRandomAbility is field 16, written only when true. Its tag (16 << 3) | 0 = 128
        // needs two bytes, 0x80 0x01.
        bool v16 = obj.pickOneRandomAbility;
        if (v16)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v16, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SpellTemplateTO (fields 1 to 12, 15 and 16) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.SpellTemplateTO Read(global::com.torvinex.wolf.config.SpellTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The hint turns the zigzag 10 back into mana 5.
                    source.Hint(WireType.SignedVariant);
                    instance.mana = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Abilities are appended to the existing list, one string per entry.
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
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiImage = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.SpellLevelTO> list6 = instance.levels;
                    int field6 = source.FieldNumber;
                    do
                    {
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        // Each level is built from null, so levels never share an instance.
                        global::com.torvinex.wolf.config.SpellLevelTO item6 = Read((global::com.torvinex.wolf.config.SpellLevelTO)null, source);
                        ProtoReader.EndSubItem(token6, source);
                        list6.Add(item6);
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list7 = instance.tags;
                    int field7 = source.FieldNumber;
                    do
                    {
                        list7.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field7));
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.flavourText = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.detailText = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Extension pairs for field 10 are appended like the other lists.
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
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Damage entries are read from null, one sub-item each.
                    List<global::com.torvinex.wolf.config.DamageInfoTO> list11 = instance.displayDamages;
                    int field11 = source.FieldNumber;
                    do
                    {
                        SubItemToken token11 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.DamageInfoTO item11 = Read((global::com.torvinex.wolf.config.DamageInfoTO)null, source);
                        ProtoReader.EndSubItem(token11, source);
                        list11.Add(item11);
                    }
                    while (source.TryReadFieldHeader(field11));
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Durations are appended to the existing float list.
                    List<float> list12 = instance.displayDurations;
                    int field12 = source.FieldNumber;
                    do
                    {
                        // Each float is read with ReadSingle, one Fixed32 value per header,
                        // matching the unpacked writer.
                        list12.Add(source.ReadSingle());
                    }
                    while (source.TryReadFieldHeader(field12));
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.precastEffect = source.ReadString();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An absent field 16 leaves pickOneRandomAbility as the object already has it.
                    instance.pickOneRandomAbility = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.SpellTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StatByTimeRequirementTO: fields 1 to 4 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.StatByTimeRequirementTO obj, ProtoWriter writer)
    {
        // Subclasses of StatByTimeRequirementTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.StatByTimeRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.StatByTimeRequirementTO), obj.GetType());
        // stat is field 1, skipped when null or empty.
        string v1 = obj.stat;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // min, days and max are fields 2, 3 and 4, each zigzag-encoded and skipped at 0. A min of
        // -5 is sent as 9.
        int v2 = obj.min;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        // days is sent between min and max because fields go out in number order.
        int v3 = obj.days;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // max is field 4, so it comes after days in the stream.
        int v4 = obj.max;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StatByTimeRequirementTO (fields 1 to 4) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.StatByTimeRequirementTO Read(global::com.torvinex.wolf.config.StatByTimeRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatByTimeRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stat = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatByTimeRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each of the three int fields needs its own hint. Without them, the 9 on the
                    // wire would stay 9 instead of returning to -5.
                    source.Hint(WireType.SignedVariant);
                    instance.min = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatByTimeRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.days = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatByTimeRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // max is read back with the same zigzag decoding.
                    source.Hint(WireType.SignedVariant);
                    instance.max = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.StatByTimeRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.StatByTimeRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StatRangeNameTO: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.StatRangeNameTO obj, ProtoWriter writer)
    {
        // Subclasses of StatRangeNameTO are refused.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.StatRangeNameTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.StatRangeNameTO), obj.GetType());
        // statName is field 1, skipped when null or empty.
        string v1 = obj.statName;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // valueRange is field 2, a nested FloatRangeTO written by its own overload.
        global::com.torvinex.wolf.config.FloatRangeTO v2 = obj.valueRange;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // statValueText is field 3, skipped when null or empty.
        string v3 = obj.statValueText;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StatRangeNameTO (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.StatRangeNameTO Read(global::com.torvinex.wolf.config.StatRangeNameTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatRangeNameTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // statName is overwritten by each field-1 occurrence.
                    instance.statName = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatRangeNameTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The range is merged into any existing valueRange.
                    global::com.torvinex.wolf.config.FloatRangeTO v2 = Read(instance.valueRange, source);
                    ProtoReader.EndSubItem(token2, source);
                    // A null result keeps the current range.
                    if (v2 != null)
                    {
                        instance.valueRange = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.StatRangeNameTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // statValueText is a plain string under field 3.
                    instance.statValueText = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.StatRangeNameTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.StatRangeNameTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
