/*
 * Serializes and deserializes a group of response messages with protobuf-net, using static Read
 * and Write overloads on this partial TypeModel class that are picked by message type. Each Write
 * checks the exact runtime type, writes the known fields in field-number order, then appends any
 * stored extension data. Each Read loops over field headers until the reader reports the end. It
 * maps known field numbers onto the instance and keeps unknown ones as extension data. Several
 * responses have no known fields, so all their content lives in extension data. The start-status
 * responses share one layout: field 1 holds the status enum as a varint, and field 2 holds a
 * length-delimited contest passed to the ContestTO overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills a RespSetAllianceName from the current message. An instance passed in is
    /// updated in place. Otherwise one is created when the first field arrives, or at the end if
    /// the message is empty, so the result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespSetAllianceName Read(global::com.torvinex.wolf.commands.RespSetAllianceName instance, ProtoReader source)
    {
        // Holds the decoded enum between the inner switch and the assignment. It is stored on the
        // instance only after a recognized raw value has been mapped.
        global::com.torvinex.wolf.commands.SetNameResult value = default;
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the
        // loop. A field number that repeats is handled each time, so the last result read wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily in each case so it exists before its field is
                    // set. NoteObject registers the new object with the reader immediately after
                    // construction.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespSetAllianceName();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The result arrives as a varint and is mapped by explicit cases rather than a
                    // cast, so only the four declared values are accepted. For example, raw 2
                    // becomes NoPermissionsToChangeName, while raw 4 falls to the default branch.
                    int rawValue = source.ReadInt32();
                    switch (rawValue)
                    {
                        case 0: value = global::com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult; break;
                        case 1: value = global::com.torvinex.wolf.commands.SetNameResult.NameChangeOk; break;
                        case 2: value = global::com.torvinex.wolf.commands.SetNameResult.NoPermissionsToChangeName; break;
                        case 3: value = global::com.torvinex.wolf.commands.SetNameResult.NoNameChangesAvailable; break;
                        // ThrowEnumException throws for any raw value without a case, so the
                        // assignment below never runs for it and the caller gets an exception
                        // instead of an instance.
                        default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.SetNameResult), rawValue); break;
                    }
                    instance.result = value;
                    break;
                default:
                    // Any other field number is unknown to this type. It is kept as extension data
                    // on the instance, which works because the type is used as IExtensible, so a
                    // later write of the object can emit it again.
                    if(instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespSetAllianceName();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensionObject = instance;
                    source.AppendExtensionData(extensionObject);
                    break;
            }
        }
        // Reached only when no field was read and no instance was passed in. An empty message
        // still yields a new, registered object rather than null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespSetAllianceName();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a message type that has no fields known to this serializer. Its output is just the
    /// extension data stored on it, such as fields captured by the matching Read.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines instance, ProtoWriter dest)
    {

        // Only the exact type is accepted, and a subclass makes ThrowUnexpectedSubtype throw. The
        // throw call below is the unbraced body of this if, so inserting a statement between them
        // would change what runs conditionally.
        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines), instance.GetType());

        {
            // AppendExtensionData writes back the unknown fields stored on the instance. With none
            // stored, the message body is empty.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Every field number falls to the default case, so the entire content of this message is
    /// captured as extension data on the instance.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines Read(global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines instance, ProtoReader source)
    {

        int fieldNumber;
        // The loop runs until the end of the current message; a message with zero bytes skips it
        // entirely.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                    {
                        // Creating and registering the object before appending ensures the
                        // extension data has an owner even when the first field is unknown.
                        if(instance == null)
                        {
                            instance = new global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        source.AppendExtensionData(extensionObject);
                    }
                    break;
            }
        }
        // Covers an empty message with no instance passed in, so callers always receive an object.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the other field-less responses: the type check, then only the stored
    /// extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespSetPersonalFlag instance, ProtoWriter dest)
    {

        // An exact-type comparison, so even a derived type with identical data is rejected rather
        // than written.
        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespSetPersonalFlag))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespSetPersonalFlag), instance.GetType());

        {
            // Unknown fields kept by the matching Read are emitted here, which preserves data this
            // type does not model when it is re-sent.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Reads a RespSetPersonalFlag whose fields are all unknown here. Each one is appended to the
    /// instance's extension data, so the field-less Write can reproduce it.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespSetPersonalFlag Read(global::com.torvinex.wolf.commands.RespSetPersonalFlag instance, ProtoReader source)
    {

        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                    {
                        // The null check runs on every unknown field, but the object is built and
                        // noted only once, the first time.
                        if(instance == null)
                        {
                            instance = new global::com.torvinex.wolf.commands.RespSetPersonalFlag();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        source.AppendExtensionData(extensionObject);
                    }
                    break;
            }
        }
        // With no fields at all, the object is created here instead, keeping the non-null return
        // rule.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespSetPersonalFlag();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes RespStartCampaignBattle as extension data only, after rejecting any runtime type
    /// other than this exact one.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartCampaignBattle instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartCampaignBattle))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartCampaignBattle), instance.GetType());

        {
            // Nothing else is written, so any data on this object that is not in its extension
            // store is lost on the wire.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Mirrors the Write above. Every field is unknown here and goes into extension data, so a read
    /// followed by a write round-trips the bytes this serializer does not interpret.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartCampaignBattle Read(global::com.torvinex.wolf.commands.RespStartCampaignBattle instance, ProtoReader source)
    {

        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                
                default:
                    {
                        // The instance passed in is reused when non-null, so reading into an
                        // existing object adds to its extension data rather than starting afresh.
                        if(instance == null)
                        {
                            instance = new global::com.torvinex.wolf.commands.RespStartCampaignBattle();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        source.AppendExtensionData(extensionObject);
                    }
                    break;
            }
        }
        // Ensures a fresh, noted instance when the message had no fields.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartCampaignBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes status as field 1, then the contest as field 2 when present, then any extension data.
    /// Status is written even when it equals UnknownStartStatus, so every output has at least the
    /// two bytes of field 1. For example, status Ok with no contest encodes as 0x08 0x01: the tag
    /// is 1 &lt;&lt; 3 | 0 for a varint, followed by the value 1.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartContest instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartContest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartContest), instance.GetType());

        {
            global::com.torvinex.wolf.commands.StartStatus val = instance.status;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each enum member is mapped to its wire number by name, not by its numeric value. A
            // value with no case, such as an integer 7 cast to StartStatus, reaches
            // ThrowEnumException after the field header has already been written.
            switch (val)
            {
                case global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus: ProtoWriter.WriteInt32((int)0, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Ok: ProtoWriter.WriteInt32((int)1, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted: ProtoWriter.WriteInt32((int)2, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.NotAllowed: ProtoWriter.WriteInt32((int)3, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused4: ProtoWriter.WriteInt32((int)4, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused5: ProtoWriter.WriteInt32((int)5, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused6: ProtoWriter.WriteInt32((int)6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        // A null contest is skipped entirely, so a reader sees no field 2 and leaves its own
        // contest unchanged.
        if (instance.contest != null)
        {
            // Field 2 is length-delimited, with tag byte 0x12 = 2 << 3 | 2. StartSubItem and
            // EndSubItem bracket the nested write so the length prefix can be filled in, and they
            // must be paired with the same token.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_contest = ProtoWriter.StartSubItem(instance.contest, dest);
            Write(instance.contest, dest);
            ProtoWriter.EndSubItem(token_contest, dest);
        }
        {
            // Extension data always goes last, after the known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }

    /// <summary>
    /// Reads field 1 into status and field 2 into contest, in whatever order they arrive, and keeps
    /// other fields as extension data. A missing field 1 leaves status at whatever the instance
    /// already holds.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartContest Read(global::com.torvinex.wolf.commands.RespStartContest instance, ProtoReader source)
    {
        // Shared by every occurrence of field 1 in this message. It is reassigned before each
        // store, so an earlier value never leaks into a later one.
        global::com.torvinex.wolf.commands.StartStatus value = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartContest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int rawValue = source.ReadInt32();
                    // Raw values 0 through 6 each have a case, including the three Unused members,
                    // so any of them is accepted from the wire. For example, raw 7 or a negative
                    // value throws instead.
                    switch (rawValue)
                    {
                        case 0: value = global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus; break;
                        case 1: value = global::com.torvinex.wolf.commands.StartStatus.Ok; break;
                        case 2: value = global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted; break;
                        case 3: value = global::com.torvinex.wolf.commands.StartStatus.NotAllowed; break;
                        case 4: value = global::com.torvinex.wolf.commands.StartStatus.Unused4; break;
                        case 5: value = global::com.torvinex.wolf.commands.StartStatus.Unused5; break;
                        case 6: value = global::com.torvinex.wolf.commands.StartStatus.Unused6; break;
                        default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StartStatus), rawValue); break;
                    }
                    instance.status = value;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartContest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // StartSubItem limits the reader to the length-prefixed contest bytes, so the
                    // nested Read stops at the end of the sub-message. EndSubItem then restores
                    // the outer limit and must pair with this token.
                    global::ProtoBuf.SubItemToken token_contest = ProtoReader.StartSubItem(source);
                    // The existing contest, possibly null, is passed as the instance argument, so
                    // a repeated field 2 is read with the earlier object in hand.
                    global::com.torvinex.wolf.model.ContestTO contest = Read(instance.contest, source);
                    ProtoReader.EndSubItem(token_contest, source);
                    // Assigning only a non-null result keeps an existing contest from being
                    // overwritten with null.
                    if (contest != null)
                    {
                        instance.contest = contest;
                    }
                    break;
                default:
                    // Unknown fields such as a field 3 land here and become extension data, so the
                    // known fields still decode normally around them.
                    if(instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartContest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensionObject = instance;
                    source.AppendExtensionData(extensionObject);
                    break;
            }
        }
        // If the message was empty and no instance was given, a new one is returned with status
        // and contest left as the constructor set them.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartContest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes RespStartDispatchMission with no known fields: it rejects subtypes, then emits stored
    /// extension data only.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartDispatchMission instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartDispatchMission))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartDispatchMission), instance.GetType());

        {
            // This is the only content written for the type, so an instance never read from the
            // wire and never given extension data produces an empty message.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Every field of this message is captured as extension data, using the same lazy
    /// create-and-note pattern as the other field-less types.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartDispatchMission Read(global::com.torvinex.wolf.commands.RespStartDispatchMission instance, ProtoReader source)
    {

        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                
                default:
                    {
                        if(instance == null)
                        {
                            instance = new global::com.torvinex.wolf.commands.RespStartDispatchMission();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        source.AppendExtensionData(extensionObject);
                    }
                    break;
            }
        }
        // Guarantees a non-null, registered result for an empty message.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Uses the same two-field layout as RespStartContest: status is always field 1, and the
    /// contest is field 2 only when set. Keeping the field numbers identical means the two can
    /// share wire data for these fields.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartEliteMode instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartEliteMode))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartEliteMode), instance.GetType());

        {
            global::com.torvinex.wolf.commands.StartStatus val = instance.status;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // For example, AlreadyStarted is written as varint 2, giving the bytes 0x08 0x02 for
            // this field.
            switch (val)
            {
                case global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus: ProtoWriter.WriteInt32((int)0, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Ok: ProtoWriter.WriteInt32((int)1, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted: ProtoWriter.WriteInt32((int)2, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.NotAllowed: ProtoWriter.WriteInt32((int)3, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused4: ProtoWriter.WriteInt32((int)4, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused5: ProtoWriter.WriteInt32((int)5, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused6: ProtoWriter.WriteInt32((int)6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        // When the contest is null, the output after field 1 is only extension data.
        if (instance.contest != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_contest = ProtoWriter.StartSubItem(instance.contest, dest);
            // The nested Write runs between the sub-item calls, so its bytes are counted in the
            // length prefix of field 2.
            Write(instance.contest, dest);
            ProtoWriter.EndSubItem(token_contest, dest);
        }
        {
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Reads RespStartEliteMode field by field. Status and contest may arrive in any order, and
    /// each repeat overwrites or re-reads that field.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartEliteMode Read(global::com.torvinex.wolf.commands.RespStartEliteMode instance, ProtoReader source)
    {
        global::com.torvinex.wolf.commands.StartStatus value = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartEliteMode();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int rawValue = source.ReadInt32();
                    // For example, raw 3 maps to NotAllowed. Anything outside 0 through 6 throws
                    // before status is touched.
                    switch (rawValue)
                    {
                        case 0: value = global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus; break;
                        case 1: value = global::com.torvinex.wolf.commands.StartStatus.Ok; break;
                        case 2: value = global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted; break;
                        case 3: value = global::com.torvinex.wolf.commands.StartStatus.NotAllowed; break;
                        case 4: value = global::com.torvinex.wolf.commands.StartStatus.Unused4; break;
                        case 5: value = global::com.torvinex.wolf.commands.StartStatus.Unused5; break;
                        case 6: value = global::com.torvinex.wolf.commands.StartStatus.Unused6; break;
                        default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StartStatus), rawValue); break;
                    }
                    instance.status = value;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartEliteMode();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The token from StartSubItem marks where the outer message resumes, and
                    // EndSubItem checks that the nested read consumed the sub-message.
                    global::ProtoBuf.SubItemToken token_contest = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.ContestTO contest = Read(instance.contest, source);
                    ProtoReader.EndSubItem(token_contest, source);
                    // A null return leaves any contest already on the instance in place.
                    if (contest != null)
                    {
                        instance.contest = contest;
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartEliteMode();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensionObject = instance;
                    source.AppendExtensionData(extensionObject);
                    break;
            }
        }
        // Keeps the rule that an empty message still returns an object, not null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartEliteMode();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes RespStartKingdomLeague with the shared status-and-contest layout, then appends
    /// extension data last.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartKingdomLeague instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartKingdomLeague))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartKingdomLeague), instance.GetType());

        {
            global::com.torvinex.wolf.commands.StartStatus val = instance.status;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Only the seven declared members are writable. The default branch throws after the
            // field-1 header is out, leaving the destination partly written.
            switch (val)
            {
                case global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus: ProtoWriter.WriteInt32((int)0, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Ok: ProtoWriter.WriteInt32((int)1, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted: ProtoWriter.WriteInt32((int)2, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.NotAllowed: ProtoWriter.WriteInt32((int)3, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused4: ProtoWriter.WriteInt32((int)4, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused5: ProtoWriter.WriteInt32((int)5, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused6: ProtoWriter.WriteInt32((int)6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        // With a contest whose encoded body is N bytes, the output continues after field 1 with
        // 0x12, the length N as a varint, and then those N bytes.
        if (instance.contest != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_contest = ProtoWriter.StartSubItem(instance.contest, dest);
            Write(instance.contest, dest);
            ProtoWriter.EndSubItem(token_contest, dest);
        }
        {
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Reads RespStartKingdomLeague. An instance passed in is updated in place, and one is created
    /// only when needed.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartKingdomLeague Read(global::com.torvinex.wolf.commands.RespStartKingdomLeague instance, ProtoReader source)
    {
        global::com.torvinex.wolf.commands.StartStatus value = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartKingdomLeague();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int rawValue = source.ReadInt32();
                    // The explicit mapping makes the accepted set exactly 0 through 6. For
                    // example, raw 5 becomes Unused5.
                    switch (rawValue)
                    {
                        case 0: value = global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus; break;
                        case 1: value = global::com.torvinex.wolf.commands.StartStatus.Ok; break;
                        case 2: value = global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted; break;
                        case 3: value = global::com.torvinex.wolf.commands.StartStatus.NotAllowed; break;
                        case 4: value = global::com.torvinex.wolf.commands.StartStatus.Unused4; break;
                        case 5: value = global::com.torvinex.wolf.commands.StartStatus.Unused5; break;
                        case 6: value = global::com.torvinex.wolf.commands.StartStatus.Unused6; break;
                        default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StartStatus), rawValue); break;
                    }
                    instance.status = value;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartKingdomLeague();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The nested read is confined to the length-prefixed bytes of field 2, so a
                    // contest can never consume fields that belong to this outer message.
                    global::ProtoBuf.SubItemToken token_contest = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.ContestTO contest = Read(instance.contest, source);
                    ProtoReader.EndSubItem(token_contest, source);
                    if (contest != null)
                    {
                        instance.contest = contest;
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartKingdomLeague();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unrecognized field numbers are kept as extension data, so they are not lost
                    // when the object is written again.
                    global::ProtoBuf.IExtensible extensionObject = instance;
                    source.AppendExtensionData(extensionObject);
                    break;
            }
        }
        // A message with no fields yields a fresh, noted instance.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartKingdomLeague();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes RespStartPersonalTournament: status always, contest only when non-null, then
    /// extension data. This is the same order its Read accepts, though the Read also accepts the
    /// fields in any order.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartPersonalTournament instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartPersonalTournament))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartPersonalTournament), instance.GetType());

        {
            global::com.torvinex.wolf.commands.StartStatus val = instance.status;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // For example, UnknownStartStatus is written explicitly as 0, giving 0x08 0x00, rather
            // than being left out as a default.
            switch (val)
            {
                case global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus: ProtoWriter.WriteInt32((int)0, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Ok: ProtoWriter.WriteInt32((int)1, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted: ProtoWriter.WriteInt32((int)2, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.NotAllowed: ProtoWriter.WriteInt32((int)3, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused4: ProtoWriter.WriteInt32((int)4, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused5: ProtoWriter.WriteInt32((int)5, dest); break;
                case global::com.torvinex.wolf.commands.StartStatus.Unused6: ProtoWriter.WriteInt32((int)6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        // Omitting a null contest means a round trip cannot distinguish a null contest from one
        // that was never sent.
        if (instance.contest != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_contest = ProtoWriter.StartSubItem(instance.contest, dest);
            Write(instance.contest, dest);
            ProtoWriter.EndSubItem(token_contest, dest);
        }
        {
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Reads RespStartPersonalTournament into a new or supplied instance, mapping field 1 to status
    /// and field 2 to contest.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartPersonalTournament Read(global::com.torvinex.wolf.commands.RespStartPersonalTournament instance, ProtoReader source)
    {
        global::com.torvinex.wolf.commands.StartStatus value = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartPersonalTournament();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int rawValue = source.ReadInt32();
                    // Only values with a case are stored; raw 1 becomes Ok, and an undeclared
                    // number throws via the reader.
                    switch (rawValue)
                    {
                        case 0: value = global::com.torvinex.wolf.commands.StartStatus.UnknownStartStatus; break;
                        case 1: value = global::com.torvinex.wolf.commands.StartStatus.Ok; break;
                        case 2: value = global::com.torvinex.wolf.commands.StartStatus.AlreadyStarted; break;
                        case 3: value = global::com.torvinex.wolf.commands.StartStatus.NotAllowed; break;
                        case 4: value = global::com.torvinex.wolf.commands.StartStatus.Unused4; break;
                        case 5: value = global::com.torvinex.wolf.commands.StartStatus.Unused5; break;
                        case 6: value = global::com.torvinex.wolf.commands.StartStatus.Unused6; break;
                        default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.StartStatus), rawValue); break;
                    }
                    instance.status = value;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartPersonalTournament();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The sub-item token must reach EndSubItem even for an empty contest, so the
                    // reader's position and limit stay consistent.
                    global::ProtoBuf.SubItemToken token_contest = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.ContestTO contest = Read(instance.contest, source);
                    ProtoReader.EndSubItem(token_contest, source);
                    // A nested Read that returns null does not clear a contest set by an earlier
                    // field 2.
                    if (contest != null)
                    {
                        instance.contest = contest;
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespStartPersonalTournament();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensionObject = instance;
                    source.AppendExtensionData(extensionObject);
                    break;
            }
        }
        // Covers the empty-message case, so the caller always gets a usable object.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartPersonalTournament();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes RespStartPurchase with no known fields: an exact-type check, then only the extension
    /// data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespStartPurchase instance, ProtoWriter dest)
    {

        if (instance.GetType() != typeof(global::com.torvinex.wolf.commands.RespStartPurchase))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespStartPurchase), instance.GetType());

        {
            // The output is whatever unknown fields the instance holds, in the form protobuf-net
            // stored them.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
    /// <summary>
    /// Reads RespStartPurchase by storing every field as extension data on a lazily created
    /// instance.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespStartPurchase Read(global::com.torvinex.wolf.commands.RespStartPurchase instance, ProtoReader source)
    {

        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                
                default:
                    {
                        if(instance == null)
                        {
                            instance = new global::com.torvinex.wolf.commands.RespStartPurchase();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        source.AppendExtensionData(extensionObject);
                    }
                    break;
            }
        }
        // Without this step, an empty message read into a null instance would return null.
        // Creating and noting the object here keeps the result non-null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespStartPurchase();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
