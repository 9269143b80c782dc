/*
 * Converts each request-command type in this group to and from protocol buffer bytes. Each type
 * has one static Write and one static Read overload, and overload resolution on the argument's
 * static type picks the right one. Write sends the known fields in ascending number, wraps nested
 * messages in StartSubItem/EndSubItem so they get a length prefix, then appends saved extension
 * bytes. Read loops over field headers until the reader signals the end of the current message,
 * switches on the field number, and stores anything unmatched as extension data for the next Write
 * to re-emit. Both methods for a type must agree on field numbers, wire types and enum integers,
 * or one side's bytes are misread or rejected by the other.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a ReqRequestTroopDonation: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqRequestTroopDonation obj, ProtoWriter writer)
    {
        // The exact-type test rejects derived instances. An object whose runtime type subclasses
        // ReqRequestTroopDonation throws here before any byte is written, instead of being sent
        // with only these two fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqRequestTroopDonation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqRequestTroopDonation), obj.GetType());
        string v1 = obj.comment;
        // Null and the empty string are both skipped. Field 1 is then absent, and a reader leaves
        // comment at whatever value its object already holds. Any other string costs one tag byte,
        // 10 (field 1 shifted left by 3, ORed with wire type 2), then a length varint, then its
        // UTF-8 bytes.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO v2 = obj.spent;
        if (v2 != null)
        {
            // The tag byte here is 18 (2 << 3 | 2). The nested ResourceTO goes out
            // length-delimited, so a reader can skip it as a block even without knowing its inner
            // fields.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so its byte length can sit in
            // front of it. The token must reach the matching EndSubItem, and nested brackets must
            // close in reverse order of opening.
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            // This resolves to the ResourceTO overload through the static type of v2. That
            // overload writes the inner fields between the two sub-item calls.
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Extension data is written last, after every known field. Unknown fields that Read stored
        // on this object therefore follow the known ones in the output.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqRequestTroopDonation (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqRequestTroopDonation Read(global::com.torvinex.wolf.commands.ReqRequestTroopDonation instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the data, or at the end of the enclosing
        // sub-item, and that ends the loop. A positive value is the number of the field whose
        // header it just consumed.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each case creates the object lazily on the first field it meets. A non-null instance
            // passed in by the caller is filled in place; only a null one is replaced by a new
            // object.
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRequestTroopDonation();
                        // NoteObject registers the fresh object with the reader as soon as it
                        // exists, before any member is read into it.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites the earlier value: if the stream holds two
                    // comment records, the last one read wins.
                    instance.comment = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqRequestTroopDonation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The token ties this sub-item to the EndSubItem below. Between the two calls,
                    // the nested Read sees only the bytes inside the length prefix, and its
                    // ReadFieldHeader returns 0 at their end.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // Passing the current spent gives the nested Read an existing object to fill,
                    // rather than always handing it null.
                    global::com.torvinex.wolf.config.ResourceTO v2 = Read(instance.spent, source);
                    ProtoReader.EndSubItem(token2, source);
                    // A null result leaves the current spent untouched instead of clearing it.
                    if (v2 != null)
                    {
                        instance.spent = v2;
                    }
                    continue;
            }
            // Only field numbers with no case reach this point, such as a field 3 in this message.
            // The object must exist before the unknown field can be stored on it.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqRequestTroopDonation();
                ProtoReader.NoteObject(instance, source);
            }
            // The current unknown field is copied into the object's extension store. The
            // AppendExtensionData call at the end of the matching Write sends it out again.
            source.AppendExtensionData(instance);
        }
        // With no fields at all, for example a sub-item of length 0, the loop never runs and a new
        // object is made here. A non-null instance passed in is returned unchanged.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqRequestTroopDonation();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSaveBattle: fields 1 and 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSaveBattle obj, ProtoWriter writer)
    {
        // GetType is called before any null check, so a null obj throws NullReferenceException
        // here rather than writing nothing.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSaveBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSaveBattle), obj.GetType());
        // battleResult goes out as field 1 under tag byte 10, length-delimited. A null
        // battleResult leaves the field out entirely.
        global::com.torvinex.wolf.model.BattleResultTO v1 = obj.battleResult;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // No member uses field 2, so the numbering jumps from 1 to 3. A field 2 met while reading
        // this type is kept as extension data.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v3 = obj.rewards;
        if (v3 != null)
        {
            // Each list entry gets its own field-3 header (tag byte 26) and length prefix, not one
            // packed block. Three rewards produce three separate field-3 records; an empty list
            // writes nothing, the same as null.
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // This runs after the reward loop, so extension bytes always come after the last field-3
        // record.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSaveBattle (fields 1 and 3) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSaveBattle Read(global::com.torvinex.wolf.commands.ReqSaveBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // The cases only say which member a field number feeds. Field 1 may arrive after
                // field 3 in the stream and is still accepted.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSaveBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing battleResult is handed to the nested Read. If that Read returns
                    // null, the member keeps its old value.
                    global::com.torvinex.wolf.model.BattleResultTO v1 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.battleResult = v1;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSaveBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // list3 is taken from the object and never created here, so the instance must
                    // already hold a non-null rewards list. Items are appended after any it
                    // already has: reading into a populated object adds to the list rather than
                    // replacing it.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list3 = instance.rewards;
                    // FieldNumber is the number of the header just consumed, here 3. It is saved
                    // so the loop below can match later headers against it.
                    int field3 = source.FieldNumber;
                    // The do-while reads the first item without checking, because the outer loop
                    // already consumed that item's header.
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // Each item starts from null, so every record becomes its own BaseRewardTO
                        // instead of being merged into the previous one.
                        global::com.torvinex.wolf.config.BaseRewardTO item3 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        // After the add, TryReadFieldHeader consumes the next header only if it is
                        // also field 3. With fields 3, 3, 1 in the stream, two rewards are read
                        // here and field 1 is left for the outer loop.
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSaveBattle();
                ProtoReader.NoteObject(instance, source);
            }
            // A stray field 2 between two field-3 runs lands here, and the rewards after it start
            // a new pass through case 3 that appends to the same list.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSaveBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSaveCampaignBattle: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSaveCampaignBattle obj, ProtoWriter writer)
    {
        // A subclass instance fails this check and throws before the battleLog field is touched.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSaveCampaignBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSaveCampaignBattle), obj.GetType());
        // battleLog has the same type as ReqSaveBattle's battleResult, the same field number 1 and
        // the same tag byte 10. The two messages therefore differ on the wire only by the field-3
        // rewards that this one lacks.
        global::com.torvinex.wolf.model.BattleResultTO v1 = obj.battleLog;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // Extension data follows the single known field.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSaveCampaignBattle (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSaveCampaignBattle Read(global::com.torvinex.wolf.commands.ReqSaveCampaignBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Only field 1 is known to this reader. All other numbers go to the extension
                // store below.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSaveCampaignBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // A second field-1 record in the stream is handed the battleLog already set by
                    // the first one, not null.
                    global::com.torvinex.wolf.model.BattleResultTO v1 = Read(instance.battleLog, source);
                    ProtoReader.EndSubItem(token1, source);
                    // A null result keeps whatever battleLog the object already had.
                    if (v1 != null)
                    {
                        instance.battleLog = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSaveCampaignBattle();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 lands in extension data, including the field-3 rewards of
            // ReqSaveBattle bytes read as this type.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            // A zero-length input still yields an object, so callers never receive null from this
            // method.
            instance = new global::com.torvinex.wolf.commands.ReqSaveCampaignBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSelectFaction: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSelectFaction obj, ProtoWriter writer)
    {
        // A derived runtime type throws here before the faction string is looked at.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSelectFaction)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSelectFaction), obj.GetType());
        string v1 = obj.faction;
        // Only null is skipped, unlike comment in ReqRequestTroopDonation. An empty faction is
        // still written as the two bytes 10 and 0 (tag, then zero length), and a reader sets
        // faction to the empty string.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSelectFaction (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSelectFaction Read(global::com.torvinex.wolf.commands.ReqSelectFaction instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSelectFaction();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString stores whatever text arrives, including the empty string. Its
                    // content is not checked at this layer.
                    instance.faction = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSelectFaction();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 are preserved here, so a later Write of this object sends them
            // back out after faction.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSelectFaction();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSendChat: fields 1 to 5 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSendChat obj, ProtoWriter writer)
    {
        // This exact-type check runs before the always-written scope field, so a subclass instance
        // produces no partial output.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSendChat)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSendChat), obj.GetType());
        string v1 = obj.message;
        // message keeps empty strings because null is its only skip. contestId and targetClide
        // below skip both null and empty.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.model.ChatTO.Scope v2 = obj.scope;
        // Field 2 is written for every object, even when scope is Unknown, costing the two bytes
        // 16 and 0. This differs from the string fields around it, which are left out when unset.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // The switch maps each Scope member to an explicit wire integer instead of casting, so the
        // bytes follow this table alone. Unused9 goes out as 10 and Unused10 as 11.
        switch (v2)
        {
            case global::com.torvinex.wolf.model.ChatTO.Scope.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Global:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Alliance:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.KingdomRaid:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.PersonalTournament:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Whisper:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Lords:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.KingdomLeague:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Autobot:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Decepticon:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Unused9:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.model.ChatTO.Scope.Unused10:
                ProtoWriter.WriteInt32(11, writer);
                break;
            default:
                // Any value outside the twelve named members, such as a Scope cast from 12, throws
                // here. By then the field-2 header has already gone to the writer.
                ProtoWriter.ThrowEnumException(writer, v2);
                break;
        }
        string v3 = obj.contestId;
        // contestId, field 3 (tag byte 26), is written only when it is non-null and not empty.
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.targetClide;
        // targetClide, field 4 (tag byte 34), follows the same null-or-empty skip as contestId.
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // actions are written unpacked: one field-5 record (tag byte 42) per BaseActionTO, each
        // with its own length prefix.
        List<global::com.torvinex.wolf.config.BaseActionTO> v5 = obj.actions;
        if (v5 != null)
        {
            // List order is write order, and Read appends in stream order. Reading into an object
            // with an empty actions list therefore keeps the sequence.
            foreach (global::com.torvinex.wolf.config.BaseActionTO item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item5, writer);
                Write(item5, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSendChat (fields 1 to 5) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSendChat Read(global::com.torvinex.wolf.commands.ReqSendChat instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSendChat();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field-1 record sets message even when its length is 0, so an empty message
                    // survives a round trip.
                    instance.message = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSendChat();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw varint is read first and mapped afterwards. A value such as 12, or a
                    // negative one, falls to the default branch and throws, so an unknown scope
                    // fails the whole read instead of being kept as extension data.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Unknown;
                            break;
                        case 1:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Global;
                            break;
                        case 2:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Alliance;
                            break;
                        case 3:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.KingdomRaid;
                            break;
                        case 4:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.PersonalTournament;
                            break;
                        case 5:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Whisper;
                            break;
                        case 6:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Lords;
                            break;
                        case 7:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.KingdomLeague;
                            break;
                        case 8:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Autobot;
                            break;
                        case 9:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Decepticon;
                            break;
                        case 10:
                            // Wire 10 maps back to Unused9 and 11 to Unused10, the inverse of the
                            // table in Write.
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Unused9;
                            break;
                        case 11:
                            instance.scope = global::com.torvinex.wolf.model.ChatTO.Scope.Unused10;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.ChatTO.Scope), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSendChat();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // contestId is set from any field-3 record that arrives, even an empty one,
                    // although Write never sends one for an empty value.
                    instance.contestId = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSendChat();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // targetClide likewise takes the last field-4 string read, empty or not.
                    instance.targetClide = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSendChat();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // actions must already be a non-null list on the object. Records are appended
                    // after existing entries, never replacing them.
                    List<global::com.torvinex.wolf.config.BaseActionTO> list5 = instance.actions;
                    int field5 = source.FieldNumber;
                    do
                    {
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        // Each BaseActionTO record is read from null into a new object, so no item
                        // is merged with its neighbour.
                        global::com.torvinex.wolf.config.BaseActionTO item5 = Read((global::com.torvinex.wolf.config.BaseActionTO)null, source);
                        ProtoReader.EndSubItem(token5, source);
                        list5.Add(item5);
                    }
                    while (source.TryReadFieldHeader(field5));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSendChat();
                ProtoReader.NoteObject(instance, source);
            }
            // Field numbers 6 and above, and 0-free gaps such as none here, go to the extension
            // store; all of 1 to 5 are known.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSendChat();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSetAllianceFlag: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSetAllianceFlag obj, ProtoWriter writer)
    {
        // The runtime-type test comes first so that a subclass never reaches the nested
        // AllianceFlagTO write.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSetAllianceFlag)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSetAllianceFlag), obj.GetType());
        // flag is an AllianceFlagTO sent as field 1 under tag byte 10. A null flag writes no
        // field, leaving only any extension data.
        global::com.torvinex.wolf.config.AllianceFlagTO v1 = obj.flag;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            // The AllianceFlagTO overload fills the sub-item, and EndSubItem then fixes its
            // length.
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSetAllianceFlag (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSetAllianceFlag Read(global::com.torvinex.wolf.commands.ReqSetAllianceFlag instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSetAllianceFlag();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The current flag is passed in, and a null result keeps it. A stream without
                    // field 1 therefore leaves flag as it was on the object.
                    global::com.torvinex.wolf.config.AllianceFlagTO v1 = Read(instance.flag, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.flag = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSetAllianceFlag();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are kept even though this message has only one known field, so a
            // later Write still emits them.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSetAllianceFlag();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSetAllianceName: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSetAllianceName obj, ProtoWriter writer)
    {
        // Exact type is required, as for every Write in this class.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSetAllianceName)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSetAllianceName), obj.GetType());
        string v1 = obj.name;
        // An empty name is still written, as the bytes 10 and 0; only null is left out.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSetAllianceName (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSetAllianceName Read(global::com.torvinex.wolf.commands.ReqSetAllianceName instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSetAllianceName();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If several field-1 records arrive, the last name read is the one kept.
                    instance.name = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSetAllianceName();
                ProtoReader.NoteObject(instance, source);
            }
            // Any number but 1 goes to the extension store rather than being dropped.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSetAllianceName();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSetInAppPurchaseTimelines: field 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines obj, ProtoWriter writer)
    {
        // GetType on a null obj throws NullReferenceException before the subtype test can decide
        // anything.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines), obj.GetType());
        // The only known field is 2. Field 1 has no member, so a field-1 record met while reading
        // goes to extension data.
        List<global::com.torvinex.wolf.model.TimelineStatusTO> v2 = obj.timers;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.model.TimelineStatusTO item2 in v2)
            {
                // Each item gets tag byte 18 (2 << 3 | 2) and its own length prefix. An empty
                // timers list and a null one both write nothing.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSetInAppPurchaseTimelines (field 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines Read(global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // timers must be a non-null list on the object, and records are appended to
                    // it. Reading the same three-item bytes twice into one object leaves six
                    // items.
                    List<global::com.torvinex.wolf.model.TimelineStatusTO> list2 = instance.timers;
                    // The saved number is 2 here. Only headers repeating field 2 keep the inner
                    // loop going.
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Each TimelineStatusTO starts from null, so every record becomes a
                        // separate object.
                        global::com.torvinex.wolf.model.TimelineStatusTO item2 = Read((global::com.torvinex.wolf.model.TimelineStatusTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines();
                ProtoReader.NoteObject(instance, source);
            }
            // A field-1 record, which no member maps to, is stored here with any other unknown
            // numbers.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSetPersonalFlag: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSetPersonalFlag obj, ProtoWriter writer)
    {
        // A subclass of ReqSetPersonalFlag throws here before its flag is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSetPersonalFlag)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSetPersonalFlag), obj.GetType());
        // Same field number and tag byte 10 as ReqSetAllianceFlag, but the bytes inside the prefix
        // come from the PersonalFlagTO overload instead of the AllianceFlagTO one.
        global::com.torvinex.wolf.config.PersonalFlagTO v1 = obj.flag;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSetPersonalFlag (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSetPersonalFlag Read(global::com.torvinex.wolf.commands.ReqSetPersonalFlag instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSetPersonalFlag();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing flag is handed to the nested Read, so a non-null flag gets
                    // filled rather than swapped out.
                    global::com.torvinex.wolf.config.PersonalFlagTO v1 = Read(instance.flag, source);
                    ProtoReader.EndSubItem(token1, source);
                    // A null result from the nested Read leaves the existing flag in place.
                    if (v1 != null)
                    {
                        instance.flag = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSetPersonalFlag();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSetPersonalFlag();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartCampaignBattle: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartCampaignBattle obj, ProtoWriter writer)
    {
        // The check runs before either id is read from the object.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartCampaignBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartCampaignBattle), obj.GetType());
        // Both ids skip only null. An empty campaignGroupId or campaignNodeId is written as its
        // tag plus a zero length and reads back as an empty string.
        string v1 = obj.campaignGroupId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.campaignNodeId;
        // Field 2 uses tag byte 18. Write always sends 1 before 2, but the reader's switch accepts
        // them in either order.
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartCampaignBattle (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartCampaignBattle Read(global::com.torvinex.wolf.commands.ReqStartCampaignBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartCampaignBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each id is overwritten by any later record with the same number.
                    instance.campaignGroupId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartCampaignBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.campaignNodeId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartCampaignBattle();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields 3 and above have no case and are preserved as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartCampaignBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartContest: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartContest obj, ProtoWriter writer)
    {
        // Exact-type test, then the single string field.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartContest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartContest), obj.GetType());
        // ReqStartContest, ReqStartEliteMode, ReqStartKingdomLeague and ReqStartPersonalTournament
        // all send contestTemplateId as field 1 with the same null-only skip. Their bytes are
        // identical for equal ids, so which type is meant has to be known from outside these
        // bytes.
        string v1 = obj.contestTemplateId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartContest (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartContest Read(global::com.torvinex.wolf.commands.ReqStartContest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartContest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An empty id is stored as the empty string, matching Write, which sends empty
                    // ids.
                    instance.contestTemplateId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartContest();
                ProtoReader.NoteObject(instance, source);
            }
            // Every other field number is kept on the object as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartContest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartDispatchMission: fields 1 to 4 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartDispatchMission obj, ProtoWriter writer)
    {
        // The check must pass before any of the four fields is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartDispatchMission), obj.GetType());
        // slotId skips only null, while missionId below skips null and empty. An empty slotId is
        // therefore sent, and an empty missionId is not.
        string v1 = obj.slotId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.missionId;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // assignedTroops is repeated and unpacked. Each string gets its own tag byte 26 and
        // length, so two one-letter ids take 3 bytes each, 6 in all.
        List<string> v3 = obj.assignedTroops;
        if (v3 != null)
        {
            // Items are not filtered: an empty string in the list is still written as tag plus
            // zero length.
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item3, writer);
            }
        }
        // A missionStartTime of 0 is left out. Any other value is written as a varint, and a
        // negative long always takes the full 10 bytes.
        long v4 = obj.missionStartTime;
        if (v4 != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartDispatchMission (fields 1 to 4) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartDispatchMission Read(global::com.torvinex.wolf.commands.ReqStartDispatchMission instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.slotId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.missionId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is read from the object, not created, and each string is appended
                    // to it. ReadString is called directly because plain strings need no sub-item
                    // bracket.
                    List<string> list3 = instance.assignedTroops;
                    int field3 = source.FieldNumber;
                    do
                    {
                        // Each pass adds exactly one string, and the loop stops at the first
                        // header that is not field 3.
                        list3.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartDispatchMission();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // When field 4 is absent, as Write arranges for 0, missionStartTime keeps the
                    // value the object already had.
                    instance.missionStartTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers outside 1 to 4 go to the extension store.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartEliteMode: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartEliteMode obj, ProtoWriter writer)
    {
        // Exact-type test before the single field, as for ReqStartContest.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartEliteMode)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartEliteMode), obj.GetType());
        // Same field number, tag byte and null-only skip as ReqStartContest's contestTemplateId.
        string v1 = obj.contestTemplateId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartEliteMode (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartEliteMode Read(global::com.torvinex.wolf.commands.ReqStartEliteMode instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartEliteMode();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last field-1 record read sets the id, empty or not.
                    instance.contestTemplateId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartEliteMode();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown numbers are kept so a later Write can re-emit them.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartEliteMode();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartKingdomLeague: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartKingdomLeague obj, ProtoWriter writer)
    {
        // A derived runtime type throws before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartKingdomLeague)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartKingdomLeague), obj.GetType());
        // This message has the same wire form as the other contestTemplateId requests: field 1,
        // tag byte 10, written unless null.
        string v1 = obj.contestTemplateId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartKingdomLeague (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartKingdomLeague Read(global::com.torvinex.wolf.commands.ReqStartKingdomLeague instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartKingdomLeague();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An empty string on the wire sets the id to empty rather than leaving it
                    // unchanged.
                    instance.contestTemplateId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartKingdomLeague();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is stored as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartKingdomLeague();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartPersonalTournament: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartPersonalTournament obj, ProtoWriter writer)
    {
        // Exact-type test, matching the other single-string requests.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartPersonalTournament)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartPersonalTournament), obj.GetType());
        // contestTemplateId again rides in field 1; only null leaves it out.
        string v1 = obj.contestTemplateId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartPersonalTournament (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartPersonalTournament Read(global::com.torvinex.wolf.commands.ReqStartPersonalTournament instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartPersonalTournament();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites the id with the later value.
                    instance.contestTemplateId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartPersonalTournament();
                ProtoReader.NoteObject(instance, source);
            }
            // Every other field number is preserved rather than dropped.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartPersonalTournament();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStartPurchase: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStartPurchase obj, ProtoWriter writer)
    {
        // The check runs before the always-written storeType field, so a subclass produces no
        // partial output.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStartPurchase)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStartPurchase), obj.GetType());
        // bundleId skips only null. An empty bundleId goes out as bytes 10 and 0.
        string v1 = obj.bundleId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.commands.StoreType v2 = obj.storeType;
        // storeType is written unconditionally as field 2 (tag byte 16). The member mapped to 0 is
        // sent as the bytes 16 and 0 rather than being omitted.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Only two members are mapped, to 0 and 1. Any other StoreType value throws after the
        // field-2 header has been written.
        switch (v2)
        {
            case global::com.torvinex.wolf.commands.StoreType.GOOGLE_PLAY:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.StoreType.APP_STORE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, v2);
                break;
        }
        // A purchaseTime of 0 is omitted. A value such as 1,700,000,000,000 needs 41 bits, so 6
        // varint bytes follow the tag byte 24.
        long v3 = obj.purchaseTime;
        if (v3 != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStartPurchase (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStartPurchase Read(global::com.torvinex.wolf.commands.ReqStartPurchase instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartPurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bundleId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartPurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A wire value other than 0 or 1 throws, rather than being stored or kept as
                    // extension data.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.storeType = global::com.torvinex.wolf.commands.StoreType.GOOGLE_PLAY;
                            break;
                        case 1:
                            instance.storeType = global::com.torvinex.wolf.commands.StoreType.APP_STORE;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StoreType), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStartPurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A missing field 3 leaves purchaseTime at the object's existing value, which
                    // is the case Write produces for 0.
                    instance.purchaseTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStartPurchase();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStartPurchase();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqStashReward: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqStashReward obj, ProtoWriter writer)
    {
        // Exact runtime type is required before rewardId is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqStashReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqStashReward), obj.GetType());
        // rewardId, field 1, skips only null, so an empty id is still sent.
        string v1 = obj.rewardId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqStashReward (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqStashReward Read(global::com.torvinex.wolf.commands.ReqStashReward instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqStashReward();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last field-1 string read becomes rewardId.
                    instance.rewardId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqStashReward();
                ProtoReader.NoteObject(instance, source);
            }
            // Unmatched field numbers go into the extension store.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqStashReward();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSwitchBuildingVariant: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant obj, ProtoWriter writer)
    {
        // The check runs before buildingId, which is written unconditionally.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant), obj.GetType());
        // buildingId is written even when 0, as the bytes 8 and 0. A negative id is sign-extended
        // to a 10-byte varint, because WriteInt32 uses a plain varint here, not zigzag.
        int v1 = obj.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.variantId;
        // variantId skips only null.
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSwitchBuildingVariant (fields 1 and 2) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant Read(global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 reverses that encoding, so a 10-byte negative comes back as the
                    // same int.
                    instance.buildingId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last field-2 string read becomes variantId, including the empty string.
                    instance.variantId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields 3 and above are preserved as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqSync: fields 2 to 6 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqSync obj, ProtoWriter writer)
    {
        // Field numbers start at 2 here. Nothing is written for field 1, and a field 1 met while
        // reading is kept as extension data.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqSync)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqSync), obj.GetType());
        int v2 = obj.overrideTutorialGroup;
        // An overrideTutorialGroup of 0 is omitted, unlike buildingId in ReqSwitchBuildingVariant,
        // which is always sent.
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        string v3 = obj.overrideVariant;
        // overrideVariant, countryCode and deviceVer each skip both null and empty, using tag
        // bytes 26, 34 and 50.
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.countryCode;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // trackingId is an AdsTrackingId sent as a sub-item under tag byte 42. A null trackingId
        // writes nothing.
        global::com.torvinex.wolf.model.AdsTrackingId v5 = obj.trackingId;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        string v6 = obj.deviceVer;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqSync (fields 2 to 6) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqSync Read(global::com.torvinex.wolf.commands.ReqSync instance, ProtoReader source)
    {
        int num;
        // A ReqSync with every member at its default encodes as zero bytes plus any extension
        // data. Reading zero bytes then yields a fresh ReqSync from the block after the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSync();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 2 of 0 from another writer is accepted and stored like any other
                    // value.
                    instance.overrideTutorialGroup = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSync();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.overrideVariant = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSync();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.countryCode = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSync();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    // The current trackingId is passed in so the nested Read has an object to
                    // fill.
                    global::com.torvinex.wolf.model.AdsTrackingId v5 = Read(instance.trackingId, source);
                    ProtoReader.EndSubItem(token5, source);
                    // A null result keeps the existing trackingId.
                    if (v5 != null)
                    {
                        instance.trackingId = v5;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqSync();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.deviceVer = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqSync();
                ProtoReader.NoteObject(instance, source);
            }
            // Field 1 and numbers above 6 go to the extension store.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqSync();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUnlockTroop: fields 2, 3 and 7 to 9 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUnlockTroop obj, ProtoWriter writer)
    {
        // The known fields are 2, 3, 7, 8 and 9. Numbers 1, 4, 5 and 6 have no member and go to
        // extension data when read.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUnlockTroop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUnlockTroop), obj.GetType());
        string v2 = obj.troopIdBefore;
        // Both troop ids skip only null, so empty ids are sent.
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.troopIdAfter;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // sparkChunkCountBefore and sparkChunkCountAfter are always written, zero included. A zero
        // count costs two bytes: 56 and 0 for field 7, 64 and 0 for field 8.
        int v7 = obj.sparkChunkCountBefore;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v7, writer);
        int v8 = obj.sparkChunkCountAfter;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v8, writer);
        // rewards use field 9 here (tag byte 74), not field 3 as in ReqSaveBattle.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v9 = obj.rewards;
        if (v9 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item9 in v9)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token9 = ProtoWriter.StartSubItem(item9, writer);
                Write(item9, writer);
                ProtoWriter.EndSubItem(token9, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUnlockTroop (fields 2, 3 and 7 to 9) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUnlockTroop Read(global::com.torvinex.wolf.commands.ReqUnlockTroop instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdBefore = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdAfter = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The two counts are read independently. Nothing here relates Before to After.
                    instance.sparkChunkCountBefore = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sparkChunkCountAfter = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The object must carry a non-null rewards list; items from the stream are
                    // appended after any it already holds.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list9 = instance.rewards;
                    int field9 = source.FieldNumber;
                    do
                    {
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        // Each reward record is read from null into its own object.
                        global::com.torvinex.wolf.config.BaseRewardTO item9 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token9, source);
                        list9.Add(item9);
                    }
                    while (source.TryReadFieldHeader(field9));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields 1, 4, 5, 6 and any above 9 are stored here.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUnlockTroop();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUnlockWorkshopSlot: fields 2 and 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot obj, ProtoWriter writer)
    {
        // A subclass throws before the two always-written counts go out.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot), obj.GetType());
        // Both counts are written unconditionally. With slotsBefore and slotsAfter both 0, the
        // message is the four bytes 16, 0, 24, 0 plus any extension data.
        int v2 = obj.slotsBefore;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        int v3 = obj.slotsAfter;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUnlockWorkshopSlot (fields 2 and 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot Read(global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot instance, ProtoReader source)
    {
        int num;
        // Only fields 2 and 3 have cases. Field 1 and anything above 3 are kept as extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A varint of any int value is accepted; no range is enforced here.
                    instance.slotsBefore = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.slotsAfter = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdateAllianceSettings: fields 1 to 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings obj, ProtoWriter writer)
    {
        // The check comes before the enum switch, so a subclass never reaches it.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings), obj.GetType());
        global::com.torvinex.wolf.model.AllianceTO.AllianceType v1 = obj.type;
        // type is written only when it differs from Open, so Open produces no field 1 and a reader
        // leaves type as its object already had it. Closed goes out as the bytes 8, 1 and
        // ByRequest as 8, 2.
        if (v1 != global::com.torvinex.wolf.model.AllianceTO.AllianceType.Open)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
            {
                case global::com.torvinex.wolf.model.AllianceTO.AllianceType.Open:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.model.AllianceTO.AllianceType.Closed:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.model.AllianceTO.AllianceType.ByRequest:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                // An AllianceType outside the three named members throws after the field-1 header
                // has been written.
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        string v2 = obj.motd;
        // motd and moto skip both null and empty, under tag bytes 18 and 26.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.moto;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpdateAllianceSettings (fields 1 to 3) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings Read(global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Read maps 0, 1 and 2 back to the three members. An explicit field 1 with
                    // value 0 from another writer therefore still sets Open, and any other integer
                    // throws.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.model.AllianceTO.AllianceType.Open;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.model.AllianceTO.AllianceType.Closed;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.model.AllianceTO.AllianceType.ByRequest;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.AllianceTO.AllianceType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Empty strings on the wire are stored as empty, although Write never sends
                    // them.
                    instance.motd = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.moto = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields above 3 are preserved on the object.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdateDisabledNotifications: field 1 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications obj, ProtoWriter writer)
    {
        // The exact-type check precedes the list loop, so a subclass writes no entries.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications), obj.GetType());
        // The list is a repeated enum written unpacked. Each entry gets its own tag byte 8 and a
        // one-byte value, so a list of three preferences takes six bytes.
        List<global::com.torvinex.wolf.config.NotificationPref> v1 = obj.disabledNotifications;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.NotificationPref item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The switch maps the seven named members to 0 through 6. An unnamed value throws
                // partway through the list, after earlier entries have already been written.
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
                        ProtoWriter.ThrowEnumException(writer, item1);
                        break;
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpdateDisabledNotifications (field 1) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications Read(global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Entries are appended to the existing list, which must not be null.
                    // Duplicates are kept: sending DefenceNotification twice leaves it in the list
                    // twice.
                    List<global::com.torvinex.wolf.config.NotificationPref> list1 = instance.disabledNotifications;
                    int field1 = source.FieldNumber;
                    do
                    {
                        // Each varint is mapped before it is added. A value of 7 or more, or a
                        // negative one, throws and leaves any earlier entries from this read in
                        // the list.
                        int raw1 = source.ReadInt32();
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
                                source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationPref), raw1);
                                break;
                        }
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications();
                ProtoReader.NoteObject(instance, source);
            }
            // Any field other than 1 is stored as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdatePreviousBattleSetup: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup obj, ProtoWriter writer)
    {
        // A derived type throws before battleSetup is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup), obj.GetType());
        // battleSetup is a BattleSetupTO under tag byte 10. A null battleSetup writes nothing.
        global::com.torvinex.wolf.model.BattleSetupTO v1 = obj.battleSetup;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpdatePreviousBattleSetup (field 1) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup Read(global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The existing battleSetup is handed to the nested Read, so a non-null one is
                    // filled in place.
                    global::com.torvinex.wolf.model.BattleSetupTO v1 = Read(instance.battleSetup, source);
                    ProtoReader.EndSubItem(token1, source);
                    // A null result leaves battleSetup unchanged.
                    if (v1 != null)
                    {
                        instance.battleSetup = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 go into the extension store.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdatePushNotificationTimes: fields 1 and 2 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes obj, ProtoWriter writer)
    {
        // The check runs before either time is looked at.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes), obj.GetType());
        // Both times are omitted at 0, so an object with both at 0 writes no known fields at all.
        // A value such as 1,700,000,000,000 costs one tag byte plus 6 varint bytes.
        long v1 = obj.pushNotificationConfirmedTime;
        if (v1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v1, writer);
        }
        long v2 = obj.pushNotificationDismissedTime;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpdatePushNotificationTimes (fields 1 and 2) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes Read(global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Fields absent from the stream leave their time at the object's existing
                    // value.
                    instance.pushNotificationConfirmedTime = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.pushNotificationDismissedTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 and 2 are preserved.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdateRateGame: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdateRateGame obj, ProtoWriter writer)
    {
        // Exact-type test, then the two times and the version string.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdateRateGame)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdateRateGame), obj.GetType());
        // As with the push-notification times, a value of 0 is left out for both longs.
        long v1 = obj.rateGameConfirmedTime;
        if (v1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v1, writer);
        }
        long v2 = obj.rateGameDismissedTime;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        string v3 = obj.rateGameClientVersion;
        // rateGameClientVersion skips null and empty, using tag byte 26.
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpdateRateGame (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdateRateGame Read(global::com.torvinex.wolf.commands.ReqUpdateRateGame instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateRateGame();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rateGameConfirmedTime = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateRateGame();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rateGameDismissedTime = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateRateGame();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last field-3 string read becomes the version, empty or not.
                    instance.rateGameClientVersion = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdateRateGame();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields above 3 are stored on the object as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdateRateGame();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdateRoosters: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdateRoosters obj, ProtoWriter writer)
    {
        // A subclass instance throws before any rooster is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdateRoosters)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdateRoosters), obj.GetType());
        // Each RoosterDataTO becomes its own field-1 record under tag byte 10. Write goes in list
        // order and Read appends in stream order, so the order survives a round trip into an empty
        // list.
        List<global::com.torvinex.wolf.model.RoosterDataTO> v1 = obj.roosters;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.RoosterDataTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpdateRoosters (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdateRoosters Read(global::com.torvinex.wolf.commands.ReqUpdateRoosters instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateRoosters();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // roosters must be a non-null list on the object; new records are appended,
                    // not substituted.
                    List<global::com.torvinex.wolf.model.RoosterDataTO> list1 = instance.roosters;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Every record is read from null into a new RoosterDataTO.
                        global::com.torvinex.wolf.model.RoosterDataTO item1 = Read((global::com.torvinex.wolf.model.RoosterDataTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdateRoosters();
                ProtoReader.NoteObject(instance, source);
            }
            // Field numbers other than 1 are kept.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdateRoosters();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpdateSwitches: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpdateSwitches obj, ProtoWriter writer)
    {
        // The exact-type test runs before the switches list is read.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpdateSwitches)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpdateSwitches), obj.GetType());
        // Strings are written one record each. Items are not filtered, so an empty string in the
        // list still goes out as tag 10 and length 0.
        List<string> v1 = obj.switches;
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
    /// Reads a ReqUpdateSwitches (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpdateSwitches Read(global::com.torvinex.wolf.commands.ReqUpdateSwitches instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpdateSwitches();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list comes from the object and must be non-null.
                    List<string> list1 = instance.switches;
                    int field1 = source.FieldNumber;
                    do
                    {
                        // Each string read is appended. A list holding x before a read of one
                        // record y ends as x, y.
                        list1.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpdateSwitches();
                ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 go to the extension store.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpdateSwitches();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpgradeBuilding: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpgradeBuilding obj, ProtoWriter writer)
    {
        // A derived type throws before the always-written buildingId.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpgradeBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpgradeBuilding), obj.GetType());
        // buildingId and startTime are always written, while upgradeTargetTemplateId between them
        // skips null and empty. A buildingId of 0 costs the bytes 8 and 0.
        int v1 = obj.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.upgradeTargetTemplateId;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        long v3 = obj.startTime;
        // A startTime of 0 still costs the bytes 24 and 0, unlike purchaseTime in
        // ReqStartPurchase, which is omitted at 0.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpgradeBuilding (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpgradeBuilding Read(global::com.torvinex.wolf.commands.ReqUpgradeBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Read takes these three fields in any order, whatever order Write used.
                    instance.buildingId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradeTargetTemplateId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeBuilding();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.startTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpgradeBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields above 3 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpgradeBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpgradeTechnique: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpgradeTechnique obj, ProtoWriter writer)
    {
        // The check comes before the four always-written counts.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpgradeTechnique)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpgradeTechnique), obj.GetType());
        string v1 = obj.troopId;
        // troopId skips only null.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        int v2 = obj.techniqueLevelBefore;
        // The four level and step counts are sent unconditionally as fields 2 to 5, with tag bytes
        // 16, 24, 32 and 40. With all four at 0 they take 8 bytes.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        int v3 = obj.techniqueLevelAfter;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v3, writer);
        int v4 = obj.stepsBefore;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v4, writer);
        int v5 = obj.stepsAfter;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v5, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpgradeTechnique (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpgradeTechnique Read(global::com.torvinex.wolf.commands.ReqUpgradeTechnique instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // No relation between the Before and After values is checked here; each is
                    // stored as read.
                    instance.techniqueLevelBefore = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.techniqueLevelAfter = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stepsBefore = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stepsAfter = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields above 5 are stored as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpgradeTechnique();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpgradeTroop: fields 3 to 6 and 9 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpgradeTroop obj, ProtoWriter writer)
    {
        // Known fields are 3 to 6 and 9. Numbers 1, 2, 7 and 8 have no member here and go to
        // extension data when read.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpgradeTroop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpgradeTroop), obj.GetType());
        // Both troop ids skip only null; an empty id is sent as tag plus zero length.
        string v3 = obj.troopIdBefore;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.troopIdAfter;
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        int v5 = obj.xpBefore;
        // xpBefore and xpAfter always go out. An xp of 300 needs two varint bytes, 172 and 2: the
        // low seven bits 44 with the continuation bit set, then the remaining 2.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v5, writer);
        int v6 = obj.xpAfter;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v6, writer);
        // rewards use field 9 and tag byte 74, as in ReqUnlockTroop.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v9 = obj.rewards;
        if (v9 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item9 in v9)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token9 = ProtoWriter.StartSubItem(item9, writer);
                Write(item9, writer);
                ProtoWriter.EndSubItem(token9, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpgradeTroop (fields 3 to 6 and 9) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpgradeTroop Read(global::com.torvinex.wolf.commands.ReqUpgradeTroop instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdBefore = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdAfter = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.xpBefore = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.xpAfter = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The rewards list must already exist on the object, and items are appended
                    // after any it already holds.
                    List<global::com.torvinex.wolf.config.BaseRewardTO> list9 = instance.rewards;
                    int field9 = source.FieldNumber;
                    do
                    {
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BaseRewardTO item9 = Read((global::com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(token9, source);
                        list9.Add(item9);
                    }
                    while (source.TryReadFieldHeader(field9));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields 1, 2, 7, 8 and any above 9 are kept here.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroop();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ReqUpgradeTroopStage: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqUpgradeTroopStage obj, ProtoWriter writer)
    {
        // A derived type throws before slotIndex is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqUpgradeTroopStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqUpgradeTroopStage), obj.GetType());
        // slotIndex and startTime are always written, and troopId only when it is not null. Fields
        // go out as 1, 2, 3, but Read takes them in any order.
        int v1 = obj.slotIndex;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v1, writer);
        string v2 = obj.troopId;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        long v3 = obj.startTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqUpgradeTroopStage (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqUpgradeTroopStage Read(global::com.torvinex.wolf.commands.ReqUpgradeTroopStage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.slotIndex = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopId = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroopStage();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 3 holding 0 is still present on the wire, because Write sends
                    // startTime unconditionally. The stored value is therefore always the one
                    // sent.
                    instance.startTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroopStage();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields above 3 are preserved on the object for a later Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqUpgradeTroopStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
