/*
 * Serializes and deserializes a set of command response messages with the protobuf-net wire API,
 * using one static Write and one static Read overload per message type. Most of these types
 * declare no fields of their own. For those, Write only rejects subclasses and replays stored
 * extension data, and Read keeps every incoming field as extension data. Three types carry a field
 * numbered 1: RespOnlineStatus holds a repeated nested PlayerOnlineTO,
 * RespPayToSkipMissionSlotCoolDown holds one nested DispatchMissionTaskSlotTO, and
 * RespRedeemPromoCode holds an enum encoded as a varint. Nested messages are framed with
 * StartSubItem/EndSubItem around a call to the matching overload, and each Read creates its target
 * lazily and registers it with the reader through NoteObject.
 */
using ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a RespNudgeContest, which has no declared fields, so the output is only the unknown
    /// fields that were captured on the instance.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespNudgeContest obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, so a subclass makes ThrowUnexpectedSubtype throw.
        // Without this check, any extra members a subclass carries would be silently dropped from
        // the output.
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespNudgeContest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespNudgeContest), obj.GetType());
        // Replays extension data stored on obj, so fields this model does not declare survive a
        // read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// current sub-item. obj may be an existing instance to merge into, or null to have one
    /// created.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespNudgeContest Read(global::com.torvinex.wolf.commands.RespNudgeContest obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // No field number is declared for this type, so every header, whatever its number, goes to
        // the extension-data path.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives, and NoteObject registers
            // it with the reader before anything is read into it.
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespNudgeContest(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            // Consumes the current field's payload and stores it on obj. Without this the reader
            // would be left in the middle of a field, and the next header read would misparse.
            source.AppendExtensionData(obj);
        }
        // Handles an empty message: with zero fields the loop body never runs, so a null obj would
        // otherwise be returned. Callers therefore always get a non-null instance.
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespNudgeContest(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// Writes each PlayerOnlineTO in onlineStatus as its own field-1 entry, which is the unpacked
    /// encoding of a repeated message field.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespOnlineStatus obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespOnlineStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespOnlineStatus), obj.GetType());
        global::System.Collections.Generic.List<global::com.torvinex.wolf.commands.PlayerOnlineTO> list = obj.onlineStatus;
        // A null list writes nothing, and so does an empty one because the foreach body never
        // runs, so the two cases look the same on the wire.
        if (list != null)
        {
            foreach (global::com.torvinex.wolf.commands.PlayerOnlineTO sub in list)
            {
                // WireType.String is the length-delimited wire type used for nested messages, not
                // only for text. A list of three items produces three field-1 headers in list
                // order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix, the PlayerOnlineTO overload writes the
                // body, and EndSubItem fills in the length. These three calls must stay paired and
                // in this order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(sub, dest);
                Write(sub, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }

        }
        // Extension data is written after the known field, so unknown fields always come last in
        // the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 is decoded as a run of PlayerOnlineTO messages, and every other field number is kept
    /// as extension data.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespOnlineStatus Read(global::com.torvinex.wolf.commands.RespOnlineStatus obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1: {
                    if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespOnlineStatus(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
                    // Starts from the list already held by obj, if any, so that decoded items are
                    // added after existing entries instead of replacing them.
                    global::System.Collections.Generic.List<global::com.torvinex.wolf.commands.PlayerOnlineTO> list = obj.onlineStatus;
                    if (list == null) list = new global::System.Collections.Generic.List<global::com.torvinex.wolf.commands.PlayerOnlineTO>();
                    // Captures the current field number so the loop below keeps consuming headers
                    // only while they repeat that number.
                    int fieldNumber = source.FieldNumber;
                    // Each pass frames one sub-message and reads it with a null target, so a fresh
                    // PlayerOnlineTO is built and then appended. TryReadFieldHeader consumes the
                    // next header only when it is field 1 again. For fields 1,1,1,7 the loop runs
                    // three times and leaves field 7 for the outer ReadFieldHeader.
                    do { global::System.Collections.Generic.List<global::com.torvinex.wolf.commands.PlayerOnlineTO> field = list; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::com.torvinex.wolf.commands.PlayerOnlineTO newItem = Read((global::com.torvinex.wolf.commands.PlayerOnlineTO)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); field.Add(newItem); } while (source.TryReadFieldHeader(fieldNumber));
                    break; }
                default:
                    // Unknown field numbers still force creation of the instance, because the
                    // extension data has to be stored on an object.
                    if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespOnlineStatus(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespOnlineStatus(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// RespPayForBattle declares no fields and follows the same exact-type check and extension-data
    /// round trip as RespNudgeContest.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPayForBattle obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPayForBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPayForBattle), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Any field present on the wire is kept verbatim as extension data, and none is interpreted.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespPayForBattle Read(global::com.torvinex.wolf.commands.RespPayForBattle obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayForBattle(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayForBattle(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// Another field-less response: writing it emits only previously captured unknown fields, so an
    /// instance with no stored extension data serializes to zero bytes.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPayToSkipBuilding obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPayToSkipBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPayToSkipBuilding), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespPayToSkipBuilding Read(global::com.torvinex.wolf.commands.RespPayToSkipBuilding obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipBuilding(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipBuilding(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    private static void Write(global::com.torvinex.wolf.commands.RespPayToSkipContest obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPayToSkipContest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPayToSkipContest), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// As with the other field-less readers, a zero-byte message still yields a new, registered
    /// instance.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespPayToSkipContest Read(global::com.torvinex.wolf.commands.RespPayToSkipContest obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipContest(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipContest(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// Writes the optional nested newMission as field 1. When newMission is null the field is left
    /// out entirely rather than written as empty.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown), obj.GetType());
        global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO t_newMission = obj.newMission;
        if (t_newMission != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The DispatchMissionTaskSlotTO overload writes the body between these calls, and
            // EndSubItem patches the length prefix afterwards.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(t_newMission, dest);
            Write(t_newMission, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // Unknown fields are appended after newMission, matching the order used by the other
        // writers.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 merges into the DispatchMissionTaskSlotTO already on obj, if any, instead of always
    /// building a new one.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown Read(global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1: {
                    // After obj exists, the next statement passes the current newMission into
                    // Read, so a repeated field 1 merges into the same nested object as protobuf
                    // merge rules require. The result is assigned back only when it is non-null.
                    if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
                    { var x = obj; global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO val = obj.newMission; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::com.torvinex.wolf.model.DispatchMissionTaskSlotTO tmp = Read(val, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if(tmp != null) x.newMission = tmp; };
                    break; }
                // Every field number other than 1 is preserved as extension data, so it can be
                // written back later.
                default:
                    if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// RespPayToSkipProjectDonation carries no declared fields, so its Write and Read only move
    /// extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation Read(global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipProjectDonation(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// RespPayToSkipTroopStage is field-less as well. Its reader accepts any field numbers without
    /// interpreting them.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPayToSkipTroopStage obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPayToSkipTroopStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPayToSkipTroopStage), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespPayToSkipTroopStage Read(global::com.torvinex.wolf.commands.RespPayToSkipTroopStage obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipTroopStage(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPayToSkipTroopStage(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// RespPlayerLevelUp follows the same field-less pattern, with the exact-type check before
    /// writing.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPlayerLevelUp obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPlayerLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPlayerLevelUp), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespPlayerLevelUp Read(global::com.torvinex.wolf.commands.RespPlayerLevelUp obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPlayerLevelUp(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPlayerLevelUp(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// RespPoll has no declared fields, so its serialized form depends only on captured extension
    /// data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespPoll obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespPoll)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespPoll), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespPoll Read(global::com.torvinex.wolf.commands.RespPoll obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPoll(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespPoll(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// RespReconcileAttacks, RespReconcileEliteStage and the two RespRecordOngoingBattle types
    /// below are likewise field-less. Their readers and writers differ only in the type they check
    /// and build.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespReconcileAttacks obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespReconcileAttacks)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespReconcileAttacks), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespReconcileAttacks Read(global::com.torvinex.wolf.commands.RespReconcileAttacks obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespReconcileAttacks(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespReconcileAttacks(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    private static void Write(global::com.torvinex.wolf.commands.RespReconcileEliteStage obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespReconcileEliteStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespReconcileEliteStage), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespReconcileEliteStage Read(global::com.torvinex.wolf.commands.RespReconcileEliteStage obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespReconcileEliteStage(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespReconcileEliteStage(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    private static void Write(global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput Read(global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRecordOngoingBattleInput(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    private static void Write(global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart Read(global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
            source.AppendExtensionData(obj);
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRecordOngoingBattleStart(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
    /// <summary>
    /// Always writes field 1, even for Unknown (0), so the result is present on the wire whatever
    /// its value.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespRedeemPromoCode obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespRedeemPromoCode)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespRedeemPromoCode), obj.GetType());
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each enum member is mapped to an explicit wire number instead of being cast, so the
        // encoding does not depend on the enum's underlying values. For example, InvalidCode is
        // written as 5.
        switch(obj.result)
        {
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unknown: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Ok: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Expired: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeAlreadyRedeemed: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeTypeAlreadyRedeemed: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.InvalidCode: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.NotActiveYet: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused1: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused2: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused3: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
            case global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused4: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
            // A value outside the eleven listed members makes ThrowEnumException throw, instead of
            // writing a number that the reader's table would reject.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.result); break;
        }
        // Unknown fields captured on read are appended after the result field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the result enum from field 1 and keeps every other field as extension data.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespRedeemPromoCode Read(global::com.torvinex.wolf.commands.RespRedeemPromoCode obj, global::ProtoBuf.ProtoReader source)
    {
        // tmp is declared outside the loop and holds the last decoded value, so if field 1 appears
        // twice, the later value wins.
        global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult tmp = default(global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1: {
                    if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRedeemPromoCode(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
                    // The varint is read as a signed 32-bit integer and mapped back to a member
                    // through the same table the writer uses. For example, 3 becomes
                    // CodeAlreadyRedeemed.
                    int tmp2 = source.ReadInt32();
                    switch (tmp2)
                    {
                        case 0: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unknown; break;
                        case 1: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Ok; break;
                        case 2: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Expired; break;
                        case 3: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeAlreadyRedeemed; break;
                        case 4: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeTypeAlreadyRedeemed; break;
                        case 5: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.InvalidCode; break;
                        case 6: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.NotActiveYet; break;
                        case 7: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused1; break;
                        case 8: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused2; break;
                        case 9: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused3; break;
                        case 10: tmp = global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused4; break;
                        // Any number outside 0 to 10 throws instead of storing an undefined enum
                        // value.
                        default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult), tmp2); break;
                    }
                    // result is set only when field 1 is present. A message without field 1 leaves
                    // result at whatever value the instance already had.
                    obj.result = tmp;
                    break; }
                default:
                    if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRedeemPromoCode(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { var ___inst = new global::com.torvinex.wolf.commands.RespRedeemPromoCode(); global::ProtoBuf.ProtoReader.NoteObject(___inst, source); obj = ___inst; }
        return obj;
    }
}
