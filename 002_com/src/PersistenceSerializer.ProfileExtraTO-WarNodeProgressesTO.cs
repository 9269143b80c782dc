#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a ProfileExtraTO: fields 1, 3, 4, 6, 9, 10, 13, 14, 16, 18, 21, 22, 24 and 26 to 33
    /// in field order, then any extension data. Null members, and members equal to their default,
    /// are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.ProfileExtraTO obj, ProtoWriter writer)
    {
        // Only the exact runtime type is accepted, so any derived instance makes
        // ThrowUnexpectedSubtype raise, even one whose subclass adds no fields. This method knows
        // only ProfileExtraTO's own members and would drop a subclass's extra state without
        // notice. The check runs before any of this message's fields are written, so a rejected
        // object adds none of them to the output.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.ProfileExtraTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.ProfileExtraTO), obj.GetType());
        long v1 = obj.stonesHarvestTime;
        // A zero time counts as unset, so field 1 is skipped. A stored value of exactly 0
        // therefore cannot be told apart from one that was never set. A non-zero value is written
        // as header byte 0x08 (field 1 shifted left by 3, or wire type 0 for varint), followed by
        // the value as a varint.
        if (v1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v1, writer);
        }
        List<string> v3 = obj.switches;
        // A null list writes nothing, and so does an empty one because the loop body never runs.
        // Each string becomes its own field-3 entry rather than part of one packed block, so two
        // switches produce two headers, each the byte 26 (3 shifted left by 3, or wire type 2).
        if (v3 != null)
        {
            foreach (string item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // WriteString emits a varint byte length and then the UTF-8 bytes. An empty string
                // inside the list is still written, as a header followed by a zero length, because
                // only the list itself is tested for null, never its elements.
                ProtoWriter.WriteString(item3, writer);
            }
        }
        List<global::com.torvinex.wolf.model.TimelineStatusTO> v4 = obj.timelineStatuses;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.model.TimelineStatusTO item4 in v4)
            {
                // Wire type String is protobuf's length-delimited type, shared by strings and
                // nested messages. That is why each TimelineStatusTO entry uses it instead of a
                // numeric wire type.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem opens a length-delimited region for item4. The length is known only
                // after the child's fields are written, so this token must be passed back to the
                // matching EndSubItem, with nested calls closed in reverse order. Otherwise the
                // length prefix and the stream position go out of step.
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                // Overload resolution on item4's static type picks the TimelineStatusTO writer
                // further down. That writer applies its own exact-type check to every element and
                // always writes the element's status and stepStartTime.
                Write(item4, writer);
                // Closing the region writes the entry's length. After this the next loop iteration
                // starts a fresh header at the parent's nesting level.
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // This is a single nested message, not a list, so it is written at most once. A null
        // previousBattleSetup produces no field 6 at all, and the reader below then leaves the
        // member unchanged.
        global::com.torvinex.wolf.model.BattleSetupTO v6 = obj.previousBattleSetup;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        List<global::com.torvinex.wolf.model.CompletedQuestTO> v9 = obj.completedQuests;
        if (v9 != null)
        {
            foreach (global::com.torvinex.wolf.model.CompletedQuestTO item9 in v9)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token9 = ProtoWriter.StartSubItem(item9, writer);
                Write(item9, writer);
                ProtoWriter.EndSubItem(token9, writer);
            }
        }
        List<global::com.torvinex.wolf.model.StatTO> v10 = obj.stats;
        if (v10 != null)
        {
            foreach (global::com.torvinex.wolf.model.StatTO item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token10 = ProtoWriter.StartSubItem(item10, writer);
                Write(item10, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        List<global::com.torvinex.wolf.model.OwnedBoostTO> v13 = obj.boosts;
        if (v13 != null)
        {
            foreach (global::com.torvinex.wolf.model.OwnedBoostTO item13 in v13)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                SubItemToken token13 = ProtoWriter.StartSubItem(item13, writer);
                Write(item13, writer);
                ProtoWriter.EndSubItem(token13, writer);
            }
        }
        // Int32 members are written as varints through WriteInt32. A tutorialGroup of 5 takes one
        // byte after the header. A negative value is sign-extended to 64 bits and takes ten bytes,
        // which is why negative counts cost far more space than positive ones.
        int v14 = obj.tutorialGroup;
        if (v14 != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v14, writer);
        }
        int v16 = obj.freeBattleStoneTopups;
        if (v16 != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v16, writer);
        }
        global::com.torvinex.wolf.model.CampaignInfoTO v18 = obj.campaignInfo;
        if (v18 != null)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken token18 = ProtoWriter.StartSubItem(v18, writer);
            Write(v18, writer);
            ProtoWriter.EndSubItem(token18, writer);
        }
        // nameChangesAvailable treats 0 as unset like the other counters here. A profile with no
        // name changes left therefore carries no field 21 at all.
        int v21 = obj.nameChangesAvailable;
        if (v21 != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v21, writer);
        }
        // Each RoosterDataTO entry is written through the RoosterDataTO writer below. That writer
        // keeps an empty roosterId but drops a zero roosterValue, so an entry holding only
        // defaults is written as an empty message with length 0.
        List<global::com.torvinex.wolf.model.RoosterDataTO> v22 = obj.roosterData;
        if (v22 != null)
        {
            foreach (global::com.torvinex.wolf.model.RoosterDataTO item22 in v22)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                SubItemToken token22 = ProtoWriter.StartSubItem(item22, writer);
                Write(item22, writer);
                ProtoWriter.EndSubItem(token22, writer);
            }
        }
        int v24 = obj.offenceReportCount;
        if (v24 != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v24, writer);
        }
        string v26 = obj.country;
        // These strings count as unset when null or empty, so country set to "" or to null both
        // produce no field 26. Field 26's header takes two bytes, 0xD2 0x01, because 26 shifted
        // left by 3, or wire type 2, gives 210, which is more than the 127 a single varint byte
        // can hold.
        if (v26 != null && v26 != "")
        {
            ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
            ProtoWriter.WriteString(v26, writer);
        }
        long v27 = obj.rateGameConfirmedTime;
        // The time fields 27, 28, 30 and 31 follow the same rule as field 1: a time of exactly 0
        // is not written. For each pair, whether a confirmed or dismissed time was set is visible
        // on the wire only through a non-zero value.
        if (v27 != 0L)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v27, writer);
        }
        long v28 = obj.rateGameDismissedTime;
        if (v28 != 0L)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v28, writer);
        }
        string v29 = obj.rateGameClientVersion;
        // rateGameClientVersion uses the null-or-empty test, unlike the null-only test used by the
        // string ids of RoosterDataTO, StatTO and TroopDonationTO.
        if (v29 != null && v29 != "")
        {
            ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
            ProtoWriter.WriteString(v29, writer);
        }
        long v30 = obj.pushNotificationConfirmedTime;
        if (v30 != 0L)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v30, writer);
        }
        long v31 = obj.pushNotificationDismissedTime;
        if (v31 != 0L)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v31, writer);
        }
        int v32 = obj.streakTotalHonor;
        if (v32 != 0)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v32, writer);
        }
        string v33 = obj.lastUsedClientVersion;
        if (v33 != null && v33 != "")
        {
            ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
            ProtoWriter.WriteString(v33, writer);
        }
        // Unknown fields captured by an earlier Read are written last, after field 33. A
        // re-serialized object therefore keeps data this model does not recognise, but that data
        // always follows the known fields, whatever its original position.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ProfileExtraTO (fields 1, 3, 4, 6, 9, 10, 13, 14, 16, 18, 21, 22, 24 and 26 to 33)
    /// into instance, or into a new object made on the first field when instance is null. Unknown
    /// fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.ProfileExtraTO Read(global::com.torvinex.wolf.model.ProfileExtraTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the current sub-item or the stream ends. The loop
        // therefore stops at the limit set by an enclosing StartSubItem and never reads into a
        // sibling message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The switch is keyed on field number, not position, so fields may arrive in any
            // order. A scalar field that appears twice keeps the last value read. For example,
            // field 14 with 2 and then field 14 with 7 leaves tutorialGroup at 7.
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives, so a caller that
                    // passes an existing instance has fields merged into it instead of replaced.
                    // Every case repeats this guard because any field may be the first one in the
                    // stream.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        // NoteObject is called right after construction and before any member is
                        // assigned, in the same order at every creation point in this method.
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stonesHarvestTime = source.ReadInt64();
                    // continue skips the extension-data step at the bottom of the loop. Ending a
                    // case with break would pass a field whose value has already been consumed to
                    // AppendExtensionData.
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The reader only appends to the list the instance already holds and never
                    // assigns a new one, so switches must be a non-null list before reading.
                    // Entries add to any already present: reading two field-3 entries into an
                    // instance that holds one string leaves three.
                    List<string> list3 = instance.switches;
                    // The field number is captured so the do-while below keeps reading for as long
                    // as the next header carries the same number. One visit to this case therefore
                    // consumes a whole run of consecutive entries.
                    int field3 = source.FieldNumber;
                    // A do-while is used because the outer loop has already read the header of the
                    // first entry. TryReadFieldHeader consumes the next header only if it matches
                    // field3; otherwise it leaves that header for the outer ReadFieldHeader.
                    do
                    {
                        list3.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field3));
                    // When field-3 entries are interleaved with other fields, the outer switch
                    // comes back to this case for each run and keeps appending to the same list,
                    // so their relative order is preserved.
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.TimelineStatusTO> list4 = instance.timelineStatuses;
                    int field4 = source.FieldNumber;
                    do
                    {
                        // Each list entry is its own length-delimited message. StartSubItem limits
                        // the child's read loop to that length, so the child's ReadFieldHeader
                        // returns 0 at the end of the entry.
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        // Passing null makes the child create a fresh TimelineStatusTO for every
                        // entry, so entries are never merged into one another or into elements
                        // already in the list.
                        global::com.torvinex.wolf.model.TimelineStatusTO item4 = Read((global::com.torvinex.wolf.model.TimelineStatusTO)null, source);
                        // EndSubItem takes the token from the matching StartSubItem and restores
                        // the outer limit. The parent loop then continues right after the entry.
                        ProtoReader.EndSubItem(token4, source);
                        // The child Read always returns an object, so this path never adds a null
                        // element to the list.
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The existing previousBattleSetup is passed in, so several field-6
                    // occurrences merge into one object instead of the last one replacing the
                    // rest. This is the reverse of the list cases, which pass null for each
                    // element.
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.BattleSetupTO v6 = Read(instance.previousBattleSetup, source);
                    ProtoReader.EndSubItem(token6, source);
                    // The result is assigned back so that a member which started out null receives
                    // the object the child created. A null result leaves the member as it was.
                    if (v6 != null)
                    {
                        instance.previousBattleSetup = v6;
                    }
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.CompletedQuestTO> list9 = instance.completedQuests;
                    int field9 = source.FieldNumber;
                    do
                    {
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.CompletedQuestTO item9 = Read((global::com.torvinex.wolf.model.CompletedQuestTO)null, source);
                        ProtoReader.EndSubItem(token9, source);
                        list9.Add(item9);
                    }
                    while (source.TryReadFieldHeader(field9));
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.StatTO> list10 = instance.stats;
                    int field10 = source.FieldNumber;
                    do
                    {
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.StatTO item10 = Read((global::com.torvinex.wolf.model.StatTO)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        list10.Add(item10);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.OwnedBoostTO> list13 = instance.boosts;
                    int field13 = source.FieldNumber;
                    do
                    {
                        SubItemToken token13 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.OwnedBoostTO item13 = Read((global::com.torvinex.wolf.model.OwnedBoostTO)null, source);
                        ProtoReader.EndSubItem(token13, source);
                        list13.Add(item13);
                    }
                    while (source.TryReadFieldHeader(field13));
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.tutorialGroup = source.ReadInt32();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.freeBattleStoneTopups = source.ReadInt32();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token18 = ProtoReader.StartSubItem(source);
                    // campaignInfo is merged the same way as previousBattleSetup: the existing
                    // object is passed to its reader and the result replaces it only when not
                    // null.
                    global::com.torvinex.wolf.model.CampaignInfoTO v18 = Read(instance.campaignInfo, source);
                    ProtoReader.EndSubItem(token18, source);
                    if (v18 != null)
                    {
                        instance.campaignInfo = v18;
                    }
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.nameChangesAvailable = source.ReadInt32();
                    continue;
                case 22:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.RoosterDataTO> list22 = instance.roosterData;
                    int field22 = source.FieldNumber;
                    do
                    {
                        SubItemToken token22 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.RoosterDataTO item22 = Read((global::com.torvinex.wolf.model.RoosterDataTO)null, source);
                        ProtoReader.EndSubItem(token22, source);
                        list22.Add(item22);
                    }
                    while (source.TryReadFieldHeader(field22));
                    continue;
                case 24:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.offenceReportCount = source.ReadInt32();
                    continue;
                case 26:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A zero-length field 26 sets country to an empty string. The writer above
                    // would omit that value on the next write, so an empty country does not
                    // survive a second round trip as a field.
                    instance.country = source.ReadString();
                    continue;
                case 27:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rateGameConfirmedTime = source.ReadInt64();
                    continue;
                case 28:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rateGameDismissedTime = source.ReadInt64();
                    continue;
                case 29:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rateGameClientVersion = source.ReadString();
                    continue;
                case 30:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.pushNotificationConfirmedTime = source.ReadInt64();
                    continue;
                case 31:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.pushNotificationDismissedTime = source.ReadInt64();
                    continue;
                case 32:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.streakTotalHonor = source.ReadInt32();
                    continue;
                case 33:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.lastUsedClientVersion = source.ReadString();
                    continue;
            }
            // Any field number without a case reaches this point, including the numbers the writer
            // never emits, such as 2, 5 and 7. The object is still created so that the unknown
            // data has an owner.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData consumes the field's value and keeps its bytes on instance. This
            // keeps the stream aligned for the next header, and the writer's AppendExtensionData
            // can emit the bytes again.
            source.AppendExtensionData(instance);
        }
        // This is reached when the payload had no fields and no instance was supplied. For a
        // zero-length entry in a parent's list, this is where that element's object comes from.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.ProfileExtraTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ProfileTO: fields 1 to 11, 13 to 26 and 28 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.ProfileTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.ProfileTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.ProfileTO), obj.GetType());
        // Fields 1 to 3 use the null-or-empty test. By contrast, the string ids in RoosterDataTO
        // and StatTO are written even when empty.
        string v1 = obj.clide;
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
        // Each resources element is a config-side ResourceTO written as its own length-delimited
        // field-4 entry, in list order. A null element reaches StartSubItem and the child writer
        // unchecked.
        List<global::com.torvinex.wolf.config.ResourceTO> v4 = obj.resources;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // lastPollTime, previousOnlineTime, registrationTimestamp, lastLoginTimestamp,
        // muteEndTimestamp and lastTroopRequestTime are longs skipped at 0. A zero time is
        // indistinguishable from one that was never set.
        long v5 = obj.lastPollTime;
        if (v5 != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v5, writer);
        }
        string v6 = obj.allianceRole;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        int v7 = obj.nameId;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        long v8 = obj.previousOnlineTime;
        if (v8 != 0L)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v8, writer);
        }
        // flag goes through the same PersonalFlagTO writer used by TroopDonationTO.senderFlag, so
        // both messages nest an identical encoding.
        global::com.torvinex.wolf.config.PersonalFlagTO v9 = obj.flag;
        if (v9 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token9 = ProtoWriter.StartSubItem(v9, writer);
            Write(v9, writer);
            ProtoWriter.EndSubItem(token9, writer);
        }
        int v10 = obj.league;
        if (v10 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v10, writer);
        }
        long v11 = obj.registrationTimestamp;
        if (v11 != 0L)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v11, writer);
        }
        // Booleans are written only when true, as the byte 1 after the header. false and an absent
        // field look identical on the wire. This applies to debug, muted, whiteListed and banned
        // in fields 13, 16, 18 and 20.
        bool v13 = obj.debug;
        if (v13)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v13, writer);
        }
        long v14 = obj.lastLoginTimestamp;
        if (v14 != 0L)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v14, writer);
        }
        int v15 = obj.version;
        if (v15 != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v15, writer);
        }
        bool v16 = obj.muted;
        if (v16)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v16, writer);
        }
        long v17 = obj.muteEndTimestamp;
        if (v17 != 0L)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v17, writer);
        }
        bool v18 = obj.whiteListed;
        if (v18)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v18, writer);
        }
        string v19 = obj.language;
        if (v19 != null && v19 != "")
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(v19, writer);
        }
        bool v20 = obj.banned;
        if (v20)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v20, writer);
        }
        string v21 = obj.shard;
        if (v21 != null && v21 != "")
        {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            ProtoWriter.WriteString(v21, writer);
        }
        long v22 = obj.lastTroopRequestTime;
        if (v22 != 0L)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v22, writer);
        }
        // Log_None counts as unset, so only other members reach the switch. Each member has an
        // explicit wire number rather than a cast: Log_Debug is written as 1. The written numbers
        // therefore stay the same even if the enum's underlying values change.
        global::com.torvinex.wolf.model.LogLevel v23 = obj.logLevel;
        if (v23 != global::com.torvinex.wolf.model.LogLevel.Log_None)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            switch (v23)
            {
                case global::com.torvinex.wolf.model.LogLevel.Log_None:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.model.LogLevel.Log_Debug:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    // An out-of-range LogLevel raises here. The field-23 header is already in the
                    // output when the exception is thrown.
                    ProtoWriter.ThrowEnumException(writer, v23);
                    break;
            }
        }
        int v24 = obj.level;
        // level treats 1 as its unset value, not 0. Level 1 writes nothing, and level 0 is written
        // explicitly as the varint 0. For level 1 to survive a round trip, the object that
        // receives the read must already hold 1.
        if (v24 != 1)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v24, writer);
        }
        int v25 = obj.battleStage;
        if (v25 != 0)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v25, writer);
        }
        int v26 = obj.extraStonesCap;
        if (v26 != 0)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v26, writer);
        }
        // Each AdsTrackingId entry is nested as its own length-delimited field-28 message, in list
        // order.
        List<global::com.torvinex.wolf.model.AdsTrackingId> v28 = obj.trackingIds;
        if (v28 != null)
        {
            foreach (global::com.torvinex.wolf.model.AdsTrackingId item28 in v28)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                SubItemToken token28 = ProtoWriter.StartSubItem(item28, writer);
                Write(item28, writer);
                ProtoWriter.EndSubItem(token28, writer);
            }
        }
        // As for every message here, retained unknown fields follow field 28 whatever their
        // original numbers.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes a RaidableTO: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.RaidableTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.RaidableTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.RaidableTO), obj.GetType());
        // Each building becomes a separate field-1 entry in list order. The reader below appends
        // in arrival order, so a round trip keeps the sequence.
        List<global::com.torvinex.wolf.model.RaidableBuildingTO> v1 = obj.buildings;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.RaidableBuildingTO item1 in v1)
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
    /// Reads a RaidableTO (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.RaidableTO Read(global::com.torvinex.wolf.model.RaidableTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RaidableTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // buildings must already be a non-null list on the instance, because the
                    // reader only calls Add on it.
                    List<global::com.torvinex.wolf.model.RaidableBuildingTO> list1 = instance.buildings;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // A fresh RaidableBuildingTO is read for each entry, bounded by the
                        // entry's own length.
                        global::com.torvinex.wolf.model.RaidableBuildingTO item1 = Read((global::com.torvinex.wolf.model.RaidableBuildingTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            // Any field other than 1 is kept as extension data on the RaidableTO.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.RaidableTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.RaidableTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RaidedResourceTO: fields 1 to 3 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.RaidedResourceTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.RaidedResourceTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.RaidedResourceTO), obj.GetType());
        global::com.torvinex.wolf.config.ResourceType v1 = obj.type;
        // NA is the unset value and is never written. With no field 1, the reader leaves type at
        // whatever value the object started with.
        if (v1 != global::com.torvinex.wolf.config.ResourceType.NA)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The switch fixes each member's wire number: Platinum through Morale map to 1 to 8,
            // then PlayerXp, Custom, Alloy and Spark map to 10 to 13. No case produces 9, and the
            // reader below rejects 9.
            switch (v1)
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
                    // Reached for any value that matches no listed member. The field-1 header is
                    // already in the output when the exception is thrown.
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // storageAmount and mineAmount are separate Int32 fields 2 and 3, each skipped at 0. A
        // resource raided only from storage therefore carries no field 3.
        int v2 = obj.storageAmount;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        int v3 = obj.mineAmount;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RaidedResourceTO (fields 1 to 3) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.RaidedResourceTO Read(global::com.torvinex.wolf.model.RaidedResourceTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RaidedResourceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw varint is mapped case by case, mirroring the writer's table. For
                    // example, 12 sets Alloy, and 9 falls to the default branch.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.NA;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Platinum;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Premium;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Stones;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Honour;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Gold;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Onyx;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.ContestPoints;
                            break;
                        case 8:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Morale;
                            break;
                        case 10:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.PlayerXp;
                            break;
                        case 11:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Custom;
                            break;
                        case 12:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Alloy;
                            break;
                        case 13:
                            instance.type = global::com.torvinex.wolf.config.ResourceType.Spark;
                            break;
                        default:
                            // ThrowEnumException reports the enum type and the raw number. Any
                            // fields read earlier in the loop are already set on the instance when
                            // it raises.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw1);
                            break;
                    }
                    // break only leaves the inner switch; this continue then skips the
                    // extension-data step, as in every other case.
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RaidedResourceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 2 overwrites the previous value rather than adding to it.
                    instance.storageAmount = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RaidedResourceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mineAmount = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.RaidedResourceTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.RaidedResourceTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RaidedTO: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.RaidedTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.RaidedTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.RaidedTO), obj.GetType());
        // Each element goes through the RaidedResourceTO writer above, which applies its own
        // exact-type check to every element.
        List<global::com.torvinex.wolf.model.RaidedResourceTO> v1 = obj.resources;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.RaidedResourceTO item1 in v1)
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
    /// Reads a RaidedTO (field 1) into instance, or into a new object made on the first field when
    /// instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.RaidedTO Read(global::com.torvinex.wolf.model.RaidedTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RaidedTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // resources must be an existing list on the instance; elements are appended in
                    // arrival order.
                    List<global::com.torvinex.wolf.model.RaidedResourceTO> list1 = instance.resources;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each element gets its own RaidedResourceTO, so an unknown resource
                        // number in one entry raises before that element is added.
                        global::com.torvinex.wolf.model.RaidedResourceTO item1 = Read((global::com.torvinex.wolf.model.RaidedResourceTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.RaidedTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.RaidedTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RoosterCollectionTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.RoosterCollectionTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.RoosterCollectionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.RoosterCollectionTO), obj.GetType());
        // Each RoosterDataTO is written through the same writer used by ProfileExtraTO field 22,
        // so both lists share one element encoding.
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
    /// Reads a RoosterCollectionTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.RoosterCollectionTO Read(global::com.torvinex.wolf.model.RoosterCollectionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RoosterCollectionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // roosters must already be a non-null list; entries are appended after any it
                    // already holds.
                    List<global::com.torvinex.wolf.model.RoosterDataTO> list1 = instance.roosters;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.RoosterDataTO item1 = Read((global::com.torvinex.wolf.model.RoosterDataTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.RoosterCollectionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.RoosterCollectionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RoosterDataTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.RoosterDataTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.RoosterDataTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.RoosterDataTO), obj.GetType());
        string v1 = obj.roosterId;
        // roosterId is tested only for null, so an empty id is still written, as header 0x0A
        // followed by the length byte 0. This keeps an empty id distinct from a null one on the
        // wire.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        int v2 = obj.roosterValue;
        // roosterValue is skipped at 0, so a rooster whose value is 0 reads back with whatever
        // value the new object starts with.
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RoosterDataTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.RoosterDataTO Read(global::com.torvinex.wolf.model.RoosterDataTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RoosterDataTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A zero-length field 1 sets roosterId to an empty string. This is the read
                    // side of the writer's null-only test.
                    instance.roosterId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.RoosterDataTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.roosterValue = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.RoosterDataTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.RoosterDataTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SnsPreferenceTO: field 2 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.SnsPreferenceTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.SnsPreferenceTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.SnsPreferenceTO), obj.GetType());
        // Field 2 holds one varint per element, each with its own header 0x10, not a packed block.
        // For example, a list of AllianceNotification then StonesNotification writes 0x10 0x02
        // 0x10 0x05.
        List<global::com.torvinex.wolf.config.NotificationPref> v2 = obj.disabledNotifications;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.config.NotificationPref item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch (item2)
                {
                    // There is no unset exemption inside the list: NotificationPrefUnknown is
                    // written as 0 like any other member, so it survives a round trip as a list
                    // element.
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
                        // An unmapped value raises after its field header, and after earlier
                        // elements of the list have already been written.
                        ProtoWriter.ThrowEnumException(writer, item2);
                        break;
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SnsPreferenceTO (field 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.SnsPreferenceTO Read(global::com.torvinex.wolf.model.SnsPreferenceTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.SnsPreferenceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // disabledNotifications must already be a non-null list. Each matching field-2
                    // varint is mapped and appended in arrival order.
                    List<global::com.torvinex.wolf.config.NotificationPref> list2 = instance.disabledNotifications;
                    int field2 = source.FieldNumber;
                    do
                    {
                        // Each element is read as a plain varint. The numbers 0 to 6 mirror the
                        // writer's table, and any other number raises after earlier elements have
                        // already been added to the list.
                        int raw2 = source.ReadInt32();
                        switch (raw2)
                        {
                            case 0:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown);
                                break;
                            case 1:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.DefenceNotification);
                                break;
                            case 2:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.AllianceNotification);
                                break;
                            case 3:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.OneToOneNotification);
                                break;
                            case 4:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.PromotionNotification);
                                break;
                            case 5:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.StonesNotification);
                                break;
                            case 6:
                                list2.Add(global::com.torvinex.wolf.config.NotificationPref.BuildingNotification);
                                break;
                            default:
                                // The exception carries the enum type and the raw number, such as
                                // 7.
                                source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationPref), raw2);
                                break;
                        }
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.SnsPreferenceTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.SnsPreferenceTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StatCollectionTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.StatCollectionTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.StatCollectionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.StatCollectionTO), obj.GetType());
        // The same StatTO writer serves ProfileExtraTO field 10, so a stat encodes identically
        // wherever it appears.
        List<global::com.torvinex.wolf.model.StatTO> v1 = obj.stats;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.StatTO item1 in v1)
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
    /// Reads a StatCollectionTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.StatCollectionTO Read(global::com.torvinex.wolf.model.StatCollectionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.StatCollectionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // stats must be a non-null list on the instance; each run of field-1 entries
                    // is appended.
                    List<global::com.torvinex.wolf.model.StatTO> list1 = instance.stats;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.StatTO item1 = Read((global::com.torvinex.wolf.model.StatTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.StatCollectionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.StatCollectionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StatTO: fields 1 to 3 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.StatTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.StatTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.StatTO), obj.GetType());
        string v1 = obj.id;
        // id is tested only for null, so an empty id is still written as a zero-length field 1.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        long v2 = obj.sum;
        // sum is a 64-bit varint skipped at 0. A negative sum is written as ten bytes.
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        List<global::com.torvinex.wolf.model.StatValueTO> v3 = obj.values;
        // Each StatValueTO is nested as its own field-3 message, so value and time pairs keep
        // their list order.
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.model.StatValueTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StatTO (fields 1 to 3) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.StatTO Read(global::com.torvinex.wolf.model.StatTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.StatTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.StatTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 2 replaces sum rather than adding to it.
                    instance.sum = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.StatTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // values must already exist as a list; each entry gets a fresh StatValueTO.
                    List<global::com.torvinex.wolf.model.StatValueTO> list3 = instance.values;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.StatValueTO item3 = Read((global::com.torvinex.wolf.model.StatValueTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.StatTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.StatTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a StatValueTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.StatValueTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.StatValueTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.StatValueTO), obj.GetType());
        long v1 = obj.value;
        // value and time are both 64-bit varints skipped at 0. An entry with both at 0 is written
        // as an empty message of length 0.
        if (v1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v1, writer);
        }
        long v2 = obj.time;
        if (v2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StatValueTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.StatValueTO Read(global::com.torvinex.wolf.model.StatValueTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.StatValueTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Reading an empty entry leaves both members at the values a new StatValueTO
                    // starts with.
                    instance.value = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.StatValueTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.time = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.StatValueTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.StatValueTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a SurvivingBuildingTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.SurvivingBuildingTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.SurvivingBuildingTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.SurvivingBuildingTO), obj.GetType());
        // buildingId is tested only for null, so an empty id is still written.
        string v1 = obj.buildingId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        float v2 = obj.healthPercentage;
        // healthPercentage is written as Fixed32: header 0x15 (2 shifted left by 3, or wire type
        // 5), then four little-endian bytes. The test against 0F is also true for -0F, so negative
        // zero is not written. NaN compares unequal to 0F and is written.
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SurvivingBuildingTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.SurvivingBuildingTO Read(global::com.torvinex.wolf.model.SurvivingBuildingTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.SurvivingBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildingId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.SurvivingBuildingTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle reads the four bytes of field 2 back as a float.
                    instance.healthPercentage = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.SurvivingBuildingTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.SurvivingBuildingTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TimelineStatusesTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TimelineStatusesTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TimelineStatusesTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TimelineStatusesTO), obj.GetType());
        // Each status goes through the TimelineStatusTO writer below, which always emits status
        // and stepStartTime.
        List<global::com.torvinex.wolf.model.TimelineStatusTO> v1 = obj.statuses;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.TimelineStatusTO item1 in v1)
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
    /// Reads a TimelineStatusesTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TimelineStatusesTO Read(global::com.torvinex.wolf.model.TimelineStatusesTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TimelineStatusesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // statuses must be a non-null list; each field-1 entry is read into a fresh
                    // TimelineStatusTO.
                    List<global::com.torvinex.wolf.model.TimelineStatusTO> list1 = instance.statuses;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.TimelineStatusTO item1 = Read((global::com.torvinex.wolf.model.TimelineStatusTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TimelineStatusesTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TimelineStatusesTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TimelineStatusTO: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TimelineStatusTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TimelineStatusTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TimelineStatusTO), obj.GetType());
        string v1 = obj.timelineId;
        // timelineId is tested only for null, while timelineStepId below uses the null-or-empty
        // test.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.model.TimelineStatusTO.Status v2 = obj.status;
        // status has no unset exemption: its header 0x10 and wire number are written every time,
        // so Inactive produces 0x10 0x00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (v2)
        {
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Inactive:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Countdown:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.InProgress:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Cooldown:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Finished:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // A status outside the five members raises here, after the field-2 header has been
                // written.
                ProtoWriter.ThrowEnumException(writer, v2);
                break;
        }
        string v3 = obj.timelineStepId;
        // An empty timelineStepId is dropped, so a step id of "" does not appear on the wire.
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        long v4 = obj.stepStartTime;
        // stepStartTime is always written, even when 0, so the smallest encoding is 0x20 0x00 (4
        // shifted left by 3, or wire type 0).
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v4, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TimelineStatusTO (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TimelineStatusTO Read(global::com.torvinex.wolf.model.TimelineStatusTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TimelineStatusTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.timelineId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TimelineStatusTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The wire numbers 0 to 4 map to Inactive, Countdown, InProgress, Cooldown and
                    // Finished, mirroring the writer. Any other number raises.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.status = global::com.torvinex.wolf.model.TimelineStatusTO.Status.Inactive;
                            break;
                        case 1:
                            instance.status = global::com.torvinex.wolf.model.TimelineStatusTO.Status.Countdown;
                            break;
                        case 2:
                            instance.status = global::com.torvinex.wolf.model.TimelineStatusTO.Status.InProgress;
                            break;
                        case 3:
                            instance.status = global::com.torvinex.wolf.model.TimelineStatusTO.Status.Cooldown;
                            break;
                        case 4:
                            instance.status = global::com.torvinex.wolf.model.TimelineStatusTO.Status.Finished;
                            break;
                        default:
                            // The exception reports the nested Status type and the raw number.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.TimelineStatusTO.Status), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TimelineStatusTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.timelineStepId = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TimelineStatusTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Because the writer always emits field 4, a message from this writer always
                    // sets stepStartTime on read, even to 0.
                    instance.stepStartTime = source.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TimelineStatusTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TimelineStatusTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TimelineStatusTO.Status as field 1, a varint holding the member's wire value. A
    /// value that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TimelineStatusTO.Status value, ProtoWriter writer)
    {
        // This overload is for a Status that is the whole payload rather than a member. It wraps
        // the value as field 1, so the bytes differ from the field-2 form inside TimelineStatusTO:
        // Cooldown is written here as 0x08 0x03.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Inactive:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Countdown:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.InProgress:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Cooldown:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.model.TimelineStatusTO.Status.Finished:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a TimelineStatusTO.Status from its varint wire value; the field header has already
    /// been read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.model.TimelineStatusTO.Status Read(global::com.torvinex.wolf.model.TimelineStatusTO.Status value, ProtoReader source)
    {
        // On success the result comes only from the number read, and the incoming value is not
        // used. For example, 2 returns InProgress.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.model.TimelineStatusTO.Status.Inactive;
            case 1:
                return global::com.torvinex.wolf.model.TimelineStatusTO.Status.Countdown;
            case 2:
                return global::com.torvinex.wolf.model.TimelineStatusTO.Status.InProgress;
            case 3:
                return global::com.torvinex.wolf.model.TimelineStatusTO.Status.Cooldown;
            case 4:
                return global::com.torvinex.wolf.model.TimelineStatusTO.Status.Finished;
        }
        // Any number outside 0 to 4 reaches ThrowEnumException with the Status type and the raw
        // number.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.TimelineStatusTO.Status), num);
        return value;
    }

    /// <summary>
    /// Writes a TroopDonationCollectionTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TroopDonationCollectionTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TroopDonationCollectionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TroopDonationCollectionTO), obj.GetType());
        // Each donation is written through the TroopDonationTO writer below, as its own field-1
        // entry in list order.
        List<global::com.torvinex.wolf.model.TroopDonationTO> v1 = obj.donations;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.TroopDonationTO item1 in v1)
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
    /// Reads a TroopDonationCollectionTO (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TroopDonationCollectionTO Read(global::com.torvinex.wolf.model.TroopDonationCollectionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopDonationCollectionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // donations must be a non-null list; each entry is read into a fresh
                    // TroopDonationTO.
                    List<global::com.torvinex.wolf.model.TroopDonationTO> list1 = instance.donations;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.TroopDonationTO item1 = Read((global::com.torvinex.wolf.model.TroopDonationTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TroopDonationCollectionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TroopDonationCollectionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopDonationTO: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TroopDonationTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TroopDonationTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TroopDonationTO), obj.GetType());
        string v1 = obj.senderClide;
        // senderClide, senderName and troopId are each tested only for null, so empty strings are
        // still written as zero-length fields 1 to 3.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.senderName;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.troopId;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        bool v4 = obj.spent;
        // spent is written only when true, as 0x20 0x01.
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        global::com.torvinex.wolf.config.PersonalFlagTO v5 = obj.senderFlag;
        // senderFlag shares the PersonalFlagTO writer with ProfileTO.flag and is nested as field 5
        // when not null.
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopDonationTO (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TroopDonationTO Read(global::com.torvinex.wolf.model.TroopDonationTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopDonationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.senderClide = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopDonationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.senderName = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopDonationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopId = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopDonationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean turns the field-4 varint back into spent. A repeated field keeps
                    // the last value.
                    instance.spent = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopDonationTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    // The existing senderFlag is passed in, so repeated field-5 occurrences merge
                    // into one flag object. The result replaces the member only when it is not
                    // null.
                    global::com.torvinex.wolf.config.PersonalFlagTO v5 = Read(instance.senderFlag, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (v5 != null)
                    {
                        instance.senderFlag = v5;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TroopDonationTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TroopDonationTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopExperienceEarnedTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TroopExperienceEarnedTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TroopExperienceEarnedTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TroopExperienceEarnedTO), obj.GetType());
        string v1 = obj.troopId;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        int v2 = obj.xpEarned;
        // xpEarned is always written, even 0, so every entry carries field 2; a zero entry encodes
        // as 0x10 0x00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopExperienceEarnedTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TroopExperienceEarnedTO Read(global::com.torvinex.wolf.model.TroopExperienceEarnedTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopExperienceEarnedTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopExperienceEarnedTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Because the writer always emits field 2, an entry from this writer always
                    // sets xpEarned on read.
                    instance.xpEarned = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TroopExperienceEarnedTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TroopExperienceEarnedTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopLevelsTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TroopLevelsTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TroopLevelsTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TroopLevelsTO), obj.GetType());
        // levels and slots are two independent lists, written one after the other as fields 1 and
        // 2, each in list order.
        List<global::com.torvinex.wolf.model.TroopLevelTO> v1 = obj.levels;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.TroopLevelTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        List<global::com.torvinex.wolf.model.WorkshopSlotTO> v2 = obj.slots;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.model.WorkshopSlotTO item2 in v2)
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
    /// Reads a TroopLevelsTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TroopLevelsTO Read(global::com.torvinex.wolf.model.TroopLevelsTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Entries of fields 1 and 2 may interleave. Each visit reads only a run with
                    // the same number, so levels and slots each keep their own arrival order.
                    List<global::com.torvinex.wolf.model.TroopLevelTO> list1 = instance.levels;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.TroopLevelTO item1 = Read((global::com.torvinex.wolf.model.TroopLevelTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelsTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // slots must also be a non-null list; each entry is read into a fresh
                    // WorkshopSlotTO.
                    List<global::com.torvinex.wolf.model.WorkshopSlotTO> list2 = instance.slots;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.WorkshopSlotTO item2 = Read((global::com.torvinex.wolf.model.WorkshopSlotTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TroopLevelsTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TroopLevelsTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopLevelTO: fields 3, 4 and 6 to 14 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TroopLevelTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TroopLevelTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TroopLevelTO), obj.GetType());
        // Field numbers 1, 2 and 5 are never written. If a reader meets them, they go to extension
        // data.
        string v3 = obj.troopId;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        long v4 = obj.unlockedTime;
        if (v4 != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v4, writer);
        }
        long v6 = obj.upgradeStageStartTime;
        if (v6 != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(v6, writer);
        }
        int v7 = obj.spark;
        if (v7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        int v8 = obj.xp;
        if (v8 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v8, writer);
        }
        int v9 = obj.assignedBuildingId;
        // assignedBuildingId is an Int32 skipped at 0, so the value 0 cannot be written as an
        // assignment.
        if (v9 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v9, writer);
        }
        string v10 = obj.assignedMissionId;
        // assignedMissionId is dropped when empty, unlike troopId, which is written whenever it is
        // not null.
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        int v11 = obj.sparkChunkCount;
        if (v11 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v11, writer);
        }
        int v12 = obj.techniqueLevel;
        // techniqueLevel treats 1 as unset, like ProfileTO.level. Level 1 writes nothing, and
        // level 0 is written explicitly.
        if (v12 != 1)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v12, writer);
        }
        int v13 = obj.techniqueXp;
        if (v13 != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v13, writer);
        }
        int v14 = obj.techniqueStep;
        if (v14 != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v14, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TroopLevelTO (fields 3, 4 and 6 to 14) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TroopLevelTO Read(global::com.torvinex.wolf.model.TroopLevelTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopId = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.unlockedTime = source.ReadInt64();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.upgradeStageStartTime = source.ReadInt64();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.spark = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.xp = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.assignedBuildingId = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.assignedMissionId = source.ReadString();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sparkChunkCount = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // techniqueLevel is set only when field 12 arrives. For level 1 to survive a
                    // round trip, the object being read into must already hold 1.
                    instance.techniqueLevel = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.techniqueXp = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 14 replaces techniqueStep with the last value read.
                    instance.techniqueStep = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TroopLevelTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TroopLevelTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TroopXpEarnedListTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.TroopXpEarnedListTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.TroopXpEarnedListTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.TroopXpEarnedListTO), obj.GetType());
        // Each TroopExperienceEarnedTO is nested as its own field-1 message and always carries its
        // xpEarned.
        List<global::com.torvinex.wolf.model.TroopExperienceEarnedTO> v1 = obj.troopsExperienceEarned;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.TroopExperienceEarnedTO item1 in v1)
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
    /// Reads a TroopXpEarnedListTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.TroopXpEarnedListTO Read(global::com.torvinex.wolf.model.TroopXpEarnedListTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.TroopXpEarnedListTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // troopsExperienceEarned must be a non-null list; entries are appended in
                    // arrival order.
                    List<global::com.torvinex.wolf.model.TroopExperienceEarnedTO> list1 = instance.troopsExperienceEarned;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.TroopExperienceEarnedTO item1 = Read((global::com.torvinex.wolf.model.TroopExperienceEarnedTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.TroopXpEarnedListTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.TroopXpEarnedListTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a VerificationType as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.VerificationType value, ProtoWriter writer)
    {
        // This overload is for a VerificationType that is the whole payload. It writes field 1
        // with the numbers 0, 1 and 2 for the three members, so Verified gives 0x08 0x01.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.model.VerificationType.NotVerified:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.VerificationType.Verified:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.VerificationType.TorviNex:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                // A value that matches none of the three members raises after the field-1 header
                // has been written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a VerificationType from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.model.VerificationType Read(global::com.torvinex.wolf.model.VerificationType value, ProtoReader source)
    {
        // On success the result comes only from the number read, and the incoming value is not
        // used. For example, 0 returns NotVerified.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.model.VerificationType.NotVerified;
            case 1:
                return global::com.torvinex.wolf.model.VerificationType.Verified;
            case 2:
                return global::com.torvinex.wolf.model.VerificationType.TorviNex;
        }
        // Any number other than 0, 1 or 2 reaches ThrowEnumException with the type and the raw
        // number.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.VerificationType), num);
        return value;
    }

    /// <summary>
    /// Writes a VillageSnapshotTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.VillageSnapshotTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.VillageSnapshotTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.VillageSnapshotTO), obj.GetType());
        long v1 = obj.timestamp;
        // timestamp is always written, even when 0, so every snapshot carries field 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v1, writer);
        global::com.torvinex.wolf.config.VillageLayoutTO v2 = obj.layout;
        // layout is a config-side VillageLayoutTO nested as field 2 when not null.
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
    /// Reads a VillageSnapshotTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.VillageSnapshotTO Read(global::com.torvinex.wolf.model.VillageSnapshotTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.VillageSnapshotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 replaces timestamp with the last value read.
                    instance.timestamp = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.VillageSnapshotTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // The existing layout is passed in, so repeated field-2 occurrences merge into
                    // one layout. The result replaces the member only when it is not null.
                    global::com.torvinex.wolf.config.VillageLayoutTO v2 = Read(instance.layout, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.layout = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.VillageSnapshotTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.VillageSnapshotTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a WarNodeProgressesTO: field 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.WarNodeProgressesTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.WarNodeProgressesTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.WarNodeProgressesTO), obj.GetType());
        // Only field 2 is written; each WarNodeProgressTO becomes its own length-delimited entry,
        // in list order.
        List<global::com.torvinex.wolf.model.WarNodeProgressTO> v2 = obj.progress;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.model.WarNodeProgressTO item2 in v2)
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
    /// Reads a WarNodeProgressesTO (field 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.model.WarNodeProgressesTO Read(global::com.torvinex.wolf.model.WarNodeProgressesTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.WarNodeProgressesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // progress must already be a non-null list. A field-1 entry has no case here
                    // and goes to extension data.
                    List<global::com.torvinex.wolf.model.WarNodeProgressTO> list2 = instance.progress;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Each entry is read into a fresh WarNodeProgressTO, limited to the
                        // entry's own length.
                        global::com.torvinex.wolf.model.WarNodeProgressTO item2 = Read((global::com.torvinex.wolf.model.WarNodeProgressTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.WarNodeProgressesTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.WarNodeProgressesTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
