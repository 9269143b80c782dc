/*
 * Serializes and deserializes a set of configuration objects as protobuf. Each type has a Write
 * that emits its members through ProtoWriter and a Read that rebuilds the object from a
 * ProtoReader; QuestStates and ResourceType also have standalone enum converters. Writers check
 * the exact runtime type, emit members in ascending field number only when they differ from their
 * default, and recurse into the matching Write overload for nested objects inside a
 * length-prefixed sub-item. They finish with any stored extension data. Readers loop over field
 * headers, create the object on the first field, dispatch on the field number, and store
 * unrecognised fields with AppendExtensionData so a later Write emits them again. Enum members map
 * to explicit wire numbers in both directions, so each type's Write and Read tables must stay in
 * step.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a NotificationTemplateTO: fields 1 to 10, 12 to 18 and 99 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.NotificationTemplateTO obj, ProtoWriter writer)
    {
        // Only the exact type passes this check. A derived instance goes to ThrowUnexpectedSubtype
        // instead of being written with just the members this method knows, because any members
        // the subclass adds would otherwise be dropped without a sign on the wire.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.NotificationTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.NotificationTemplateTO), obj.GetType());
        string v1 = obj.id;
        // Null and empty ids are both left out, so the wire cannot tell them apart. When field 1
        // is absent, Read leaves id at whatever a newly constructed NotificationTemplateTO holds,
        // or at the value already on a caller-supplied instance.
        if (v1 != null && v1 != "")
        {
            // WireType.String marks a length-prefixed field. Nested messages below use the same
            // wire type, so a reader that does not know a field can still skip either kind by its
            // length.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.NotificationGroup v2 = obj.type;
        // The zero-valued member counts as the default and is skipped. A template whose type was
        // never set therefore writes nothing for field 2, and Read leaves the member at its
        // starting value.
        if (v2 != global::com.torvinex.wolf.config.NotificationGroup.NotificationGroupUnknown)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Each member maps to an explicit wire number instead of being cast, and this table
            // must match the one in Read. The numbers skip 8: LocalStonesFull is written as 7 and
            // LocalRaidComplete as 9. Read has no case 8, so an incoming 8 reaches
            // ThrowEnumException rather than being mapped to a neighbour.
            switch (v2)
            {
                case global::com.torvinex.wolf.config.NotificationGroup.NotificationGroupUnknown:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.DefenceWon:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.DefenceLost:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.ChatNotification:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.WarStarted:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.LocalBuildingComplete:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.LocalUpgradeComplete:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.LocalStonesFull:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.LocalRaidComplete:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.LocalRemindInMins:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.LocalRemindAtTime:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.VipInvite:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::com.torvinex.wolf.config.NotificationGroup.RewardReceived:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                // A value outside the listed members lands here, for example an integer cast to
                // NotificationGroup. By this point the field 2 header has already gone to the
                // writer.
                default:
                    ProtoWriter.ThrowEnumException(writer, v2);
                    break;
            }
        }
        string v3 = obj.title;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.subtitle;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // Fields 3 to 9 are plain strings with one shared rule. Each is written only when non-null
        // and non-empty, as its own length-prefixed field, in ascending field number. Reordering
        // these blocks would still decode, but it would change the byte layout.
        string v5 = obj.tickerText;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.imageDefunctFrampt;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.bigImage;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v8 = obj.bigTitle;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        string v9 = obj.bigLargeIcon;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        // Lists are written unpacked: every element gets its own field 10 header and
        // length-prefixed body, in list order. A null list and an empty list both write no bytes,
        // so Read cannot tell them apart and simply adds nothing.
        List<global::com.torvinex.wolf.config.NotificationActionTO> v10 = obj.actions;
        if (v10 != null)
        {
            foreach (global::com.torvinex.wolf.config.NotificationActionTO item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // nested Write is done. The pair must wrap exactly one nested Write; otherwise the
                // recorded length no longer covers the element, and later fields are misread.
                SubItemToken token10 = ProtoWriter.StartSubItem(item10, writer);
                // Overload resolution picks the NotificationActionTO writer by static type, so
                // each element runs that writer's own exact-type check and default-skipping rules.
                Write(item10, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        // Field 11 is never written, and Read has no case 11. An incoming field 11 therefore falls
        // through to AppendExtensionData and survives a read-write round trip as raw data.
        string v12 = obj.requirement;
        if (v12 != null && v12 != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        // Floats are compared with 0F exactly. -0F equals 0F and is left out, while NaN never
        // equals 0F and is written. Fixed32 stores the four bytes of the single as they are, with
        // no varint step, so any non-zero value costs four bytes plus the header.
        float v13 = obj.scheduleMinutes;
        if (v13 != 0F)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v13, writer);
        }
        // SignedVariant uses zigzag encoding, so small negative times stay short: -1 is sent as 1
        // and -3 as 5 before the varint is written. Read must hint the same wire type for field
        // 14, or it would take the zigzag number as a plain value.
        long v14 = obj.scheduleTime;
        if (v14 != 0L)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt64(v14, writer);
        }
        string v15 = obj.iosText;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        // A null defaultAction is omitted. A non-null one is written even if all its own members
        // are defaults, which yields a present field 16 with a zero-length body.
        global::com.torvinex.wolf.config.NotificationActionTO v16 = obj.defaultAction;
        if (v16 != null)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token16 = ProtoWriter.StartSubItem(v16, writer);
            Write(v16, writer);
            ProtoWriter.EndSubItem(token16, writer);
        }
        // NotificationPref uses wire numbers 0 to 6 with no gaps. As with type, the zero member is
        // the skipped default, and Read's table for field 17 must keep the same numbers.
        global::com.torvinex.wolf.config.NotificationPref v17 = obj.preference;
        if (v17 != global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            switch (v17)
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
                    ProtoWriter.ThrowEnumException(writer, v17);
                    break;
            }
        }
        // Each EnvironmentStringTO in image becomes its own field 18 sub-item, in list order, so
        // Read rebuilds the list in that same order.
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v18 = obj.image;
        if (v18 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item18 in v18)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token18 = ProtoWriter.StartSubItem(item18, writer);
                Write(item18, writer);
                ProtoWriter.EndSubItem(token18, writer);
            }
        }
        // Field 99 holds the key-value extensions list as an ordinary repeated field. It is
        // separate from the raw unknown-field data appended on the next line, and the two are
        // stored in different places on the object.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v99 = obj.extensions;
        if (v99 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item99 in v99)
            {
                ProtoWriter.WriteFieldHeader(99, WireType.String, writer);
                SubItemToken token99 = ProtoWriter.StartSubItem(item99, writer);
                Write(item99, writer);
                ProtoWriter.EndSubItem(token99, writer);
            }
        }
        // AppendExtensionData writes back the raw fields an earlier Read could not map. They come
        // after all known fields, so a round trip can move them relative to the original input.
        // Read's switch accepts fields in any order, so this move does not change the decoded
        // result.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NotificationTemplateTO (fields 1 to 10, 12 to 18 and 99) into instance, or into a
    /// new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.NotificationTemplateTO Read(global::com.torvinex.wolf.config.NotificationTemplateTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. In a nested call, that end is the length bound set by the caller's StartSubItem,
        // so one nested Read never runs into its parent's fields.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every known case ends with continue, which skips the extension-data step after the
            // switch. A field number with no case drops out of the switch and is handled there
            // instead.
            switch (num)
            {
                case 1:
                    // The object is created only when needed, so a caller-supplied instance is
                    // filled in place. NoteObject registers a new object with the reader as soon
                    // as it exists, before any member is read into it; every case below repeats
                    // this same pair of steps.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A scalar field that appears twice is simply overwritten: if the input
                    // carries field 1 twice, the last id wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The raw number maps back through the same table Write uses. The value 8,
                    // negative values and anything above 13 have no case and throw. Unlike unknown
                    // field numbers, unknown enum values are not kept as extension data, so one
                    // bad value stops the whole read.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.NotificationGroupUnknown;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.DefenceWon;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.DefenceLost;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.ChatNotification;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.WarStarted;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.LocalBuildingComplete;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.LocalUpgradeComplete;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.LocalStonesFull;
                            break;
                        case 9:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.LocalRaidComplete;
                            break;
                        case 10:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.LocalRemindInMins;
                            break;
                        case 11:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.LocalRemindAtTime;
                            break;
                        case 12:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.VipInvite;
                            break;
                        case 13:
                            instance.type = global::com.torvinex.wolf.config.NotificationGroup.RewardReceived;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationGroup), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.title = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.subtitle = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.tickerText = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.imageDefunctFrampt = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bigImage = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bigTitle = source.ReadString();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bigLargeIcon = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Add is called on the actions list the instance already holds; this method
                    // never assigns a list, so the object must already have one. With a supplied
                    // instance, the decoded items are appended after whatever is there, not
                    // swapped in.
                    List<global::com.torvinex.wolf.config.NotificationActionTO> list10 = instance.actions;
                    // The field number is saved so the do-while can consume a run of consecutive
                    // field 10 entries in one pass. An entry that appears later, after some other
                    // field, re-enters this case and is appended to the same list.
                    int field10 = source.FieldNumber;
                    do
                    {
                        // Each element is read inside its own sub-item bounds, so the nested Read
                        // stops at that element's length and cannot consume the parent's following
                        // fields.
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh element for every
                        // entry, rather than merging several entries into one object.
                        global::com.torvinex.wolf.config.NotificationActionTO item10 = Read((global::com.torvinex.wolf.config.NotificationActionTO)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        // After the element is added, TryReadFieldHeader moves past the next
                        // header only when it is field 10 again. Otherwise the reader stays where
                        // it is, and the outer ReadFieldHeader picks up that different field.
                        list10.Add(item10);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requirement = source.ReadString();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the four Fixed32 bytes that WriteSingle produced. If the
                    // input carries an explicit 0, the member is set to 0, even though Write
                    // itself never emits one.
                    instance.scheduleMinutes = source.ReadSingle();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Without this hint, a scheduleTime of -1, sent as zigzag 1, would come back
                    // as 1. The hint must match the SignedVariant header Write uses for field 14.
                    source.Hint(WireType.SignedVariant);
                    instance.scheduleTime = source.ReadInt64();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.iosText = source.ReadString();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // defaultAction is read into the existing object when one is set. A repeated
                    // field 16 therefore merges into the same NotificationActionTO rather than
                    // replacing it, and a supplied instance keeps its action object.
                    SubItemToken token16 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.NotificationActionTO v16 = Read(instance.defaultAction, source);
                    ProtoReader.EndSubItem(token16, source);
                    // The member is assigned only when the nested read returns an object, so a
                    // null result never clears a defaultAction that is already set.
                    if (v16 != null)
                    {
                        instance.defaultAction = v16;
                    }
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Only 0 to 6 are accepted for preference. Any other number goes to
                    // ThrowEnumException with NotificationPref as the type, and the member is not
                    // changed.
                    int raw17 = source.ReadInt32();
                    switch (raw17)
                    {
                        case 0:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown;
                            break;
                        case 1:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.DefenceNotification;
                            break;
                        case 2:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.AllianceNotification;
                            break;
                        case 3:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.OneToOneNotification;
                            break;
                        case 4:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.PromotionNotification;
                            break;
                        case 5:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.StonesNotification;
                            break;
                        case 6:
                            instance.preference = global::com.torvinex.wolf.config.NotificationPref.BuildingNotification;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationPref), raw17);
                            break;
                    }
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // image is filled the same way as actions: the instance must already hold the
                    // list, and each element is read fresh inside its own sub-item bounds.
                    List<global::com.torvinex.wolf.config.EnvironmentStringTO> list18 = instance.image;
                    int field18 = source.FieldNumber;
                    do
                    {
                        SubItemToken token18 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EnvironmentStringTO item18 = Read((global::com.torvinex.wolf.config.EnvironmentStringTO)null, source);
                        ProtoReader.EndSubItem(token18, source);
                        list18.Add(item18);
                    }
                    while (source.TryReadFieldHeader(field18));
                    continue;
                case 99:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The field 99 extensions list is filled like the other lists. It has nothing
                    // to do with AppendExtensionData below, which stores only field numbers this
                    // switch has no case for.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list99 = instance.extensions;
                    int field99 = source.FieldNumber;
                    do
                    {
                        SubItemToken token99 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item99 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token99, source);
                        list99.Add(item99);
                    }
                    while (source.TryReadFieldHeader(field99));
                    continue;
            }
            // Reaching here means num had no case. An object is created first so the unknown field
            // has somewhere to go, even when it is the very first field in the input.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData stores the raw field on the instance and moves the reader past
            // its body. Without this call, the loop would try to read that body as the next field
            // header.
            source.AppendExtensionData(instance);
        }
        // An input with no fields at all, such as a zero-length sub-item, still produces an object
        // here. It is registered with the reader just like the ones created inside the loop.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.NotificationTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an OpenDialogActionTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.OpenDialogActionTO obj, ProtoWriter writer)
    {
        // The same exact-type rule as the other writers applies: a subclass of OpenDialogActionTO
        // is refused rather than written in part.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.OpenDialogActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.OpenDialogActionTO), obj.GetType());
        global::com.torvinex.wolf.config.DialogChoice v1 = obj.dialog;
        // NoDialog is the zero member and the skipped default. NameVillage goes out as 1 and
        // PersonalFlag as 2, matching the cases in Read.
        if (v1 != global::com.torvinex.wolf.config.DialogChoice.NoDialog)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
            {
                case global::com.torvinex.wolf.config.DialogChoice.NoDialog:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.DialogChoice.NameVillage:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.DialogChoice.PersonalFlag:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // dialogAsset is written regardless of dialog. A non-empty asset goes out even when dialog
        // is NoDialog and field 1 is therefore absent.
        string v2 = obj.dialogAsset;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an OpenDialogActionTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.OpenDialogActionTO Read(global::com.torvinex.wolf.config.OpenDialogActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.OpenDialogActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Numbers 0 to 2 are the full accepted range. A 3 in field 1 throws instead of
                    // being kept, even though an unknown field number would be kept.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.dialog = global::com.torvinex.wolf.config.DialogChoice.NoDialog;
                            break;
                        case 1:
                            instance.dialog = global::com.torvinex.wolf.config.DialogChoice.NameVillage;
                            break;
                        case 2:
                            instance.dialog = global::com.torvinex.wolf.config.DialogChoice.PersonalFlag;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.DialogChoice), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.OpenDialogActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dialogAsset = source.ReadString();
                    continue;
            }
            // Any field other than 1 and 2 is stored on the object, and Write emits it again after
            // dialogAsset.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.OpenDialogActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.OpenDialogActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PanCameraActionTO: fields 2 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.PanCameraActionTO obj, ProtoWriter writer)
    {
        // Exact-type guard: only a plain PanCameraActionTO is written. Anything derived from it
        // throws before a single field is emitted.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.PanCameraActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.PanCameraActionTO), obj.GetType());
        // Numbering for this type starts at 2. Write never emits field 1 and Read has no case for
        // it, so an incoming field 1 is kept as extension data. x, y and seconds are each left out
        // when exactly 0F.
        float v2 = obj.x;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.y;
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        // selector is written as a nested sub-item only when it is set. A selector whose members
        // are all at their defaults still produces a present field 4 with an empty body.
        global::com.torvinex.wolf.config.EntitySelectorTO v4 = obj.selector;
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(v4, writer);
            Write(v4, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // seconds follows selector to keep ascending field order. Read does not depend on that
        // order, so this only affects the byte layout.
        float v5 = obj.seconds;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PanCameraActionTO (fields 2 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.PanCameraActionTO Read(global::com.torvinex.wolf.config.PanCameraActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // A field 1 on the wire has no case here and ends up in extension data, not in x.
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PanCameraActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.x = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PanCameraActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PanCameraActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The selector is read into the existing object when one is set, so a repeated
                    // field 4 merges rather than replaces. The sub-item token limits the nested
                    // read to this field's length.
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.EntitySelectorTO v4 = Read(instance.selector, source);
                    ProtoReader.EndSubItem(token4, source);
                    // This guard keeps a selector that is already set whenever the nested call
                    // returns null.
                    if (v4 != null)
                    {
                        instance.selector = v4;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PanCameraActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.seconds = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.PanCameraActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.PanCameraActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PatternLayerTO: fields 1, 2 and 1000 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.PatternLayerTO obj, ProtoWriter writer)
    {
        // Exact-type guard for PatternLayerTO, as with the other writers.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.PatternLayerTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.PatternLayerTO), obj.GetType());
        string v1 = obj.id;
        // Unlike the other strings in these writers, id is written whenever it is non-null. An
        // empty id goes out as field 1 with length 0, and Read turns it back into an empty string
        // rather than leaving the starting value.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.image;
        // image keeps the usual rule and drops both null and empty strings, so only id can carry
        // an empty value across.
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // Extensions for this type use field 1000, not 99 or 100, and the number must match case
        // 1000 in Read. Like 99 and 100, it needs a two-byte header, since 1000 shifted left three
        // bits with wire type 2 gives 8002, which takes two varint bytes.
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
    /// Reads a PatternLayerTO (fields 1, 2 and 1000) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.PatternLayerTO Read(global::com.torvinex.wolf.config.PatternLayerTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PatternLayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An empty id written by Write arrives here as a zero-length field and sets id
                    // to an empty string.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PatternLayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.image = source.ReadString();
                    continue;
                case 1000:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PatternLayerTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list rule is the same as for the other repeated fields: extensions must
                    // already exist on the instance, and entries are appended in wire order.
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
                instance = new global::com.torvinex.wolf.config.PatternLayerTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.PatternLayerTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Reads a PrototypeConfigTO (fields 1 to 4, 6, 7 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.PrototypeConfigTO Read(global::com.torvinex.wolf.config.PrototypeConfigTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prototypeName = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.campaignLevel = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // troops is a repeated string read unpacked. Each entry has its own field 4
                    // header, a run of them is consumed by the do-while, and the list is appended
                    // to, never assigned.
                    List<string> list4 = instance.troops;
                    int field4 = source.FieldNumber;
                    do
                    {
                        // Each ReadString consumes one length-prefixed entry. An empty entry is
                        // added as an empty string, so the list grows by one for every field 4
                        // header.
                        list4.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 5 has no case, so a field 5 in the input is kept as extension data.
                    // shuttles uses the same repeated-string pattern as troops, under field 6.
                    List<string> list6 = instance.shuttles;
                    int field6 = source.FieldNumber;
                    do
                    {
                        list6.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Because of this hint, techniqueLevel is zigzag-decoded: -2 arrives as 3 and
                    // is turned back into -2. Without the hint, 3 would be stored as it stands.
                    source.Hint(WireType.SignedVariant);
                    instance.techniqueLevel = source.ReadInt32();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // This type's key-value extensions use field 100. Each pair is read fresh
                    // inside its own sub-item bounds.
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
                instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.PrototypeConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PVPBattleConfigTO: fields 1 to 3, 5 to 14 and 100 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.PVPBattleConfigTO obj, ProtoWriter writer)
    {
        // Exact-type guard: a subclass of PVPBattleConfigTO is refused before any field is
        // written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.PVPBattleConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.PVPBattleConfigTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // castleLevel and battleStage are unsigned and use plain Variant encoding, with no zigzag.
        // A castleLevel of 300 becomes a two-byte base-128 varint, which Read takes back with
        // ReadUInt32 and no hint.
        uint v2 = obj.castleLevel;
        if (v2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        uint v3 = obj.battleStage;
        if (v3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // The signed values from field 5 on use SignedVariant, so negative amounts stay short.
        // Field 4 is skipped entirely; a field 4 arriving in Read has no case and is kept as
        // extension data.
        int v5 = obj.minGold;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        int v6 = obj.platinumReward;
        if (v6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v6, writer);
        }
        string v7 = obj.chest;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        int v8 = obj.attackWinHonor;
        if (v8 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v8, writer);
        }
        // Zigzag keeps a value such as -10 at one byte, sent as 19. A plain varint would need ten
        // bytes for any negative int32, because the sign is extended to 64 bits.
        int v9 = obj.attackLossHonor;
        if (v9 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v9, writer);
        }
        int v10 = obj.defenseWinHonor;
        if (v10 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v10, writer);
        }
        int v11 = obj.defenseLossHonor;
        if (v11 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v11, writer);
        }
        int v12 = obj.maxGold;
        if (v12 != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v12, writer);
        }
        // Booleans are written only when true, so false and absent look the same on the wire, and
        // Read leaves ghost unchanged when field 13 is missing.
        bool v13 = obj.ghost;
        if (v13)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v13, writer);
        }
        // winDifficulty is omitted only at exactly 0F. Any other value, however small, is written
        // as four Fixed32 bytes.
        float v14 = obj.winDifficulty;
        if (v14 != 0F)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v14, writer);
        }
        // The extensions go under field 100, one sub-item per pair, after all scalar fields and
        // before the raw extension data.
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
    /// Reads a PVPBattleConfigTO (fields 1 to 3, 5 to 14 and 100) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.PVPBattleConfigTO Read(global::com.torvinex.wolf.config.PVPBattleConfigTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // No hint comes before ReadUInt32 here, which matches the plain Variant header
                    // the writer uses for castleLevel and battleStage.
                    instance.castleLevel = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.battleStage = source.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each signed int field from 5 to 12 is read with the SignedVariant hint.
                    // Dropping one hint would make that field decode zigzag numbers as plain ones,
                    // so 19 would come back where -10 was written.
                    source.Hint(WireType.SignedVariant);
                    instance.minGold = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.platinumReward = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.chest = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.attackWinHonor = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.attackLossHonor = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.defenseWinHonor = source.ReadInt32();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.defenseLossHonor = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.maxGold = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean reads the varint that WriteBoolean produced; a true value
                    // arrives as 1.
                    instance.ghost = source.ReadBoolean();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.winDifficulty = source.ReadSingle();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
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
            // Unrecognised numbers, including field 4 and anything above 14 other than 100, are
            // stored here, so Write can emit them again after the extensions list.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.PVPBattleConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a QuestStateRequirementTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.QuestStateRequirementTO obj, ProtoWriter writer)
    {
        // Exact-type guard for QuestStateRequirementTO.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.QuestStateRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.QuestStateRequirementTO), obj.GetType());
        string v1 = obj.quest;
        // quest is left out when null or empty, and only then.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.QuestStates v2 = obj.state;
        // Hidden is the zero member and counts as the default. A requirement for the Hidden state
        // therefore writes only the quest field, and Read leaves state at its starting value.
        if (v2 != global::com.torvinex.wolf.config.QuestStates.Hidden)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The wire numbers 0 to 3 must stay in step with Read below and with the standalone
            // QuestStates reader and writer, which use the same table.
            switch (v2)
            {
                case global::com.torvinex.wolf.config.QuestStates.Hidden:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.QuestStates.Active:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.QuestStates.Completed:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.QuestStates.Claimed:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v2);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a QuestStateRequirementTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.QuestStateRequirementTO Read(global::com.torvinex.wolf.config.QuestStateRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.QuestStateRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.quest = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.QuestStateRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Numbers outside 0 to 3 throw. state is assigned only for a listed member, so
                    // a failed read leaves the previous value in place until the exception
                    // propagates.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.state = global::com.torvinex.wolf.config.QuestStates.Hidden;
                            break;
                        case 1:
                            instance.state = global::com.torvinex.wolf.config.QuestStates.Active;
                            break;
                        case 2:
                            instance.state = global::com.torvinex.wolf.config.QuestStates.Completed;
                            break;
                        case 3:
                            instance.state = global::com.torvinex.wolf.config.QuestStates.Claimed;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.QuestStates), raw2);
                            break;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.QuestStateRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.QuestStateRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a QuestStates as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.QuestStates value, ProtoWriter writer)
    {
        // Unlike the member writers, this writes the header for every value, including Hidden.
        // Hidden therefore produces field 1 with value 0 instead of nothing.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.config.QuestStates.Hidden:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.QuestStates.Active:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.QuestStates.Completed:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.QuestStates.Claimed:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a QuestStates from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.QuestStates Read(global::com.torvinex.wolf.config.QuestStates value, ProtoReader source)
    {
        // Only the varint body is read here, because the caller has already consumed the header.
        // For example, a body of 2 returns Completed.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.QuestStates.Hidden;
            case 1:
                return global::com.torvinex.wolf.config.QuestStates.Active;
            case 2:
                return global::com.torvinex.wolf.config.QuestStates.Completed;
            case 3:
                return global::com.torvinex.wolf.config.QuestStates.Claimed;
        }
        // The incoming value is returned only if ThrowEnumException returns. None of the mapping
        // cases use it.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.QuestStates), num);
        return value;
    }

    /// <summary>
    /// Writes a QuestTemplateTO: fields 1 to 16 and 100 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.QuestTemplateTO obj, ProtoWriter writer)
    {
        // Exact-type guard for QuestTemplateTO; the nested writers called below each run their own
        // guard.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.QuestTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.QuestTemplateTO), obj.GetType());
        // id, name and desc are plain strings, each left out when null or empty.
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
        string v3 = obj.desc;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // sortOrder uses zigzag, so a negative order such as -1 costs one byte, sent as 1.
        int v4 = obj.sortOrder;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        // Each rewards element goes through the BaseRewardTO writer, chosen by static type, as its
        // own field 5 sub-item in list order.
        List<global::com.torvinex.wolf.config.BaseRewardTO> v5 = obj.rewards;
        if (v5 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseRewardTO item5 in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item5, writer);
                // This overload decides how each reward is encoded inside the sub-item. The loop
                // only supplies the field header and the length prefix around it.
                Write(item5, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        string v6 = obj.tag;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // hidden is written only when true.
        bool v7 = obj.hidden;
        if (v7)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v7, writer);
        }
        // showActions follows the rewards pattern, with BaseActionTO elements under field 8.
        List<global::com.torvinex.wolf.config.BaseActionTO> v8 = obj.showActions;
        if (v8 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseActionTO item8 in v8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token8 = ProtoWriter.StartSubItem(item8, writer);
                Write(item8, writer);
                ProtoWriter.EndSubItem(token8, writer);
            }
        }
        string v9 = obj.icon;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        // RequirementQuest is the single nested object in this type. It is left out when null and
        // written as a field 10 sub-item otherwise, even when all its members are defaults.
        global::com.torvinex.wolf.config.RequirementQuestTO v10 = obj.RequirementQuest;
        if (v10 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(v10, writer);
            Write(v10, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }
        string v11 = obj.upgradePath;
        if (v11 != null && v11 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(v11, writer);
        }
        // googlePlayId and gameCenterId are separate lists of EnvironmentStringTO under fields 12
        // and 13. Each keeps its own order, and entries in one never affect the other.
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v12 = obj.googlePlayId;
        if (v12 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item12 in v12)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token12 = ProtoWriter.StartSubItem(item12, writer);
                Write(item12, writer);
                ProtoWriter.EndSubItem(token12, writer);
            }
        }
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v13 = obj.gameCenterId;
        if (v13 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item13 in v13)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                SubItemToken token13 = ProtoWriter.StartSubItem(item13, writer);
                Write(item13, writer);
                ProtoWriter.EndSubItem(token13, writer);
            }
        }
        // abGroups is a repeated uint written unpacked, with a Variant header for every element,
        // so three groups cost three headers. A zero inside the list is still written, because the
        // default-skip rule applies only to single members.
        List<uint> v14 = obj.abGroups;
        if (v14 != null)
        {
            foreach (uint item14 in v14)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item14, writer);
            }
        }
        string v15 = obj.showSwitch;
        // showSwitch has a non-empty default: it is left out when null or when it equals
        // "tutorialfinished". An empty string does not match that default, so it is written as a
        // zero-length field 15.
        if (v15 != null && v15 != "tutorialfinished")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        // showRequirement goes back to the usual rule of leaving out null and empty strings.
        string v16 = obj.showRequirement;
        if (v16 != null && v16 != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(v16, writer);
        }
        // The extensions go under field 100, one sub-item per pair, after all other known fields.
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
    /// Reads a ResourceRangeTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ResourceRangeTO Read(global::com.torvinex.wolf.config.ResourceRangeTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceRangeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // range merges into any IntRangeTO already on the instance, and the sub-item
                    // token limits the nested read to this field's length.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.IntRangeTO v1 = Read(instance.range, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.range = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceRangeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ResourceType numbers skip 9: Morale is 8 and PlayerXp is 10. An incoming 9
                    // throws, just like any number above 13.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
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
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw2);
                            break;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ResourceRangeTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ResourceRangeTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ResourceRequirementTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ResourceRequirementTO obj, ProtoWriter writer)
    {
        // Exact-type guard for ResourceRequirementTO.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ResourceRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResourceRequirementTO), obj.GetType());
        global::com.torvinex.wolf.config.ResourceTO v1 = obj.resource;
        // resource is written as nested field 1 only when set. The ResourceTO writer below skips
        // its own defaults, so a ResourceTO with type NA and amount 0 produces a field 1 with an
        // empty body.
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
    /// Reads a ResourceRequirementTO (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ResourceRequirementTO Read(global::com.torvinex.wolf.config.ResourceRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1 merges into any resource that is already set. The ResourceTO Read
                    // below fills the object it is given, or creates one when given null, and
                    // returns it either way.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.ResourceTO v1 = Read(instance.resource, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.resource = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ResourceRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ResourceRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ResourceTemplateTO: fields 1 to 18 and 100 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ResourceTemplateTO obj, ProtoWriter writer)
    {
        // Exact-type guard for ResourceTemplateTO.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ResourceTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResourceTemplateTO), obj.GetType());
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.config.ResourceType v2 = obj.type;
        // NA is the zero member and the skipped default. The other members map to wire numbers
        // with a gap at 9, the same table the other ResourceType writers use.
        if (v2 != global::com.torvinex.wolf.config.ResourceType.NA)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            switch (v2)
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
                    ProtoWriter.ThrowEnumException(writer, v2);
                    break;
            }
        }
        string v3 = obj.uiSprite;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // costToBuyBase and costToBuyCo default to 0F and are left out when exactly zero.
        float v4 = obj.costToBuyBase;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.costToBuyCo;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        // costToBuyFactor uses 10F as its default: a factor of exactly 10 is left out, while 0 is
        // written. Read sets the member only when field 6 is present, so a factor of 10 comes back
        // only if the object being filled already holds 10.
        float v6 = obj.costToBuyFactor;
        if (v6 != 10F)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v6, writer);
        }
        float v7 = obj.costToBuyModifier;
        // costToBuyModifier is skipped at -1F rather than 0F, so 0 is written and -1 is not. As
        // with the factor, Read leaves the member alone when field 7 is absent, and -1 is
        // recovered only from the object's starting value.
        if (v7 != -1F)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v7, writer);
        }
        // raidable, capped and canBeTransferedFromPremium are written only when true.
        bool v8 = obj.raidable;
        if (v8)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v8, writer);
        }
        bool v9 = obj.capped;
        if (v9)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v9, writer);
        }
        string v10 = obj.icon;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        string v11 = obj.portrait;
        if (v11 != null && v11 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(v11, writer);
        }
        string v12 = obj.barColor;
        if (v12 != null && v12 != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        bool v13 = obj.canBeTransferedFromPremium;
        if (v13)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v13, writer);
        }
        // The three stat id strings in fields 14 to 16 follow the null-or-empty rule.
        string v14 = obj.raidedStatId;
        if (v14 != null && v14 != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(v14, writer);
        }
        string v15 = obj.harvestedStatId;
        if (v15 != null && v15 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(v15, writer);
        }
        string v16 = obj.chestStatId;
        if (v16 != null && v16 != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(v16, writer);
        }
        // raidableFromMine and raidableFromStorage default to 0F, unlike fields 6 and 7.
        float v17 = obj.raidableFromMine;
        if (v17 != 0F)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v17, writer);
        }
        float v18 = obj.raidableFromStorage;
        if (v18 != 0F)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v18, writer);
        }
        // The extensions go under field 100 after all eighteen scalar fields.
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
    /// Reads a ResourceTemplateTO (fields 1 to 18 and 100) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ResourceTemplateTO Read(global::com.torvinex.wolf.config.ResourceTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // This uses the same ResourceType table as the other readers. Accepted numbers
                    // are 0 to 8 and 10 to 13, and anything else throws.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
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
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.uiSprite = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.costToBuyBase = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.costToBuyCo = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 6 on the wire overwrites the factor. When the field is absent, the
                    // value the instance already holds is kept.
                    instance.costToBuyFactor = source.ReadSingle();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // costToBuyModifier is handled the same way: field 7 overwrites, and its
                    // absence keeps the current value.
                    instance.costToBuyModifier = source.ReadSingle();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean takes the 1 that WriteBoolean sends for true. An explicit false
                    // from another writer would also be accepted and stored.
                    instance.raidable = source.ReadBoolean();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.capped = source.ReadBoolean();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.icon = source.ReadString();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.portrait = source.ReadString();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.barColor = source.ReadString();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.canBeTransferedFromPremium = source.ReadBoolean();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.raidedStatId = source.ReadString();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.harvestedStatId = source.ReadString();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.chestStatId = source.ReadString();
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.raidableFromMine = source.ReadSingle();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.raidableFromStorage = source.ReadSingle();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Key-value pairs under field 100 are appended to the instance's existing
                    // list.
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
            // Numbers above 18 other than 100 land here and are kept as raw extension data.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ResourceTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ResourceTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ResourceTO obj, ProtoWriter writer)
    {
        // Exact-type guard for ResourceTO.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ResourceTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResourceTO), obj.GetType());
        global::com.torvinex.wolf.config.ResourceType v1 = obj.type;
        // type goes out as field 1 using the same table as ResourceTemplateTO, and NA is skipped.
        if (v1 != global::com.torvinex.wolf.config.ResourceType.NA)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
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
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // amount is a signed zigzag value; an amount of -50 is written as 99.
        int v2 = obj.amount;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ResourceTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ResourceTO Read(global::com.torvinex.wolf.config.ResourceTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Accepted numbers are 0 to 8 and 10 to 13; 9 and anything out of range throw.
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
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ResourceTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The SignedVariant hint pairs with the writer's header for field 2, and
                    // together they turn 99 back into -50.
                    source.Hint(WireType.SignedVariant);
                    instance.amount = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ResourceTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are kept so they survive a round trip through Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ResourceTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ResourceType as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ResourceType value, ProtoWriter writer)
    {
        // The header for field 1 is written for every value. NA therefore produces field 1 with
        // value 0, unlike the member writers, which skip NA.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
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
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a ResourceType from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.ResourceType Read(global::com.torvinex.wolf.config.ResourceType value, ProtoReader source)
    {
        // Only the body is read here. A varint of 10 returns PlayerXp, while 9 has no case and
        // reaches the throw.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.ResourceType.NA;
            case 1:
                return global::com.torvinex.wolf.config.ResourceType.Platinum;
            case 2:
                return global::com.torvinex.wolf.config.ResourceType.Premium;
            case 3:
                return global::com.torvinex.wolf.config.ResourceType.Stones;
            case 4:
                return global::com.torvinex.wolf.config.ResourceType.Honour;
            case 5:
                return global::com.torvinex.wolf.config.ResourceType.Gold;
            case 6:
                return global::com.torvinex.wolf.config.ResourceType.Onyx;
            case 7:
                return global::com.torvinex.wolf.config.ResourceType.ContestPoints;
            case 8:
                return global::com.torvinex.wolf.config.ResourceType.Morale;
            case 10:
                return global::com.torvinex.wolf.config.ResourceType.PlayerXp;
            case 11:
                return global::com.torvinex.wolf.config.ResourceType.Custom;
            case 12:
                return global::com.torvinex.wolf.config.ResourceType.Alloy;
            case 13:
                return global::com.torvinex.wolf.config.ResourceType.Spark;
        }
        // The incoming value is returned only if ThrowEnumException returns. None of the mapping
        // cases use it.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ResourceType), num);
        return value;
    }

    /// <summary>
    /// Writes a RewardDialogByTypeTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.RewardDialogByTypeTO obj, ProtoWriter writer)
    {
        // Exact-type guard for RewardDialogByTypeTO.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.RewardDialogByTypeTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.RewardDialogByTypeTO), obj.GetType());
        global::com.torvinex.wolf.config.RewardSourceType v1 = obj.type;
        // UnknownRewardSourceType is the zero member and the default that is left out. The other
        // sixteen members go out as 1 to 16 with no gaps.
        if (v1 != global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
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
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // rewardDialog is written regardless of type, so an entry with only a dialog name carries
        // just field 2.
        string v2 = obj.rewardDialog;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RewardDialogByTypeTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.RewardDialogByTypeTO Read(global::com.torvinex.wolf.config.RewardDialogByTypeTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.RewardDialogByTypeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Exactly 0 to 16 are accepted. A value of 17 or more, or a negative value,
                    // throws, and type keeps its earlier value.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.Chest;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.IAP;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.Admin;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.AllianceWarReward;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.PersonalTournamentReward;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.KingdomLeagueReward;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.EliteModeReward;
                            break;
                        case 8:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.CampaignReward;
                            break;
                        case 9:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.Quest;
                            break;
                        case 10:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.AllianceProjectDonation;
                            break;
                        case 11:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.TroopDonation;
                            break;
                        case 12:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.PromoCode;
                            break;
                        case 13:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.SrcBuildingUpgrade;
                            break;
                        case 14:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUpgrade;
                            break;
                        case 15:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.SrcTroopUnlock;
                            break;
                        case 16:
                            instance.type = global::com.torvinex.wolf.config.RewardSourceType.SrcDispatchMission;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.RewardSourceType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.RewardDialogByTypeTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rewardDialog = source.ReadString();
                    continue;
            }
            // Any field other than 1 and 2 is kept as raw extension data and written back after
            // rewardDialog.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.RewardDialogByTypeTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty sub-item still yields a registered object with type and rewardDialog at their
        // starting values.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.RewardDialogByTypeTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
