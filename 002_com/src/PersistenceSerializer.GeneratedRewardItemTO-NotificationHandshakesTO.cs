/*
 * Protobuf-net TypeModel code that turns three message types to and from the protobuf wire format,
 * with one Write and one Read method per type. Each Write checks that the object is exactly the
 * expected type, then writes fields in tag order. It skips fields holding a default value and ends
 * by re-emitting any stored unknown fields. Each Read loops over incoming field headers and
 * creates the object only once data arrives, or at the end if none does. It sends unknown tags to
 * extension data, so a Write after a Read carries them back out. The reward item's nested template
 * goes through the BaseRewardTO overloads, inside a length-delimited sub-item.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Field numbers 1 to 5 are the wire contract and must match the case labels in the matching
    /// Read, since renumbering would make existing data decode into the wrong members.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.GeneratedRewardItemTO obj, global::ProtoBuf.ProtoWriter dest) {
        // The check compares the exact runtime type, so a subclass instance is handed to
        // ThrowUnexpectedSubtype instead of being written with this layout.
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.GeneratedRewardItemTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.GeneratedRewardItemTO), obj.GetType());
        // obj.clide
        {
            string field = obj.clide;
            // Only null is skipped here, so an empty clide still goes out as tag 1 with a
            // zero-length string, unlike pvpMapLocation below.
            if(field != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }
        // obj.rewardId
        {
            string field = obj.rewardId;
            if(field != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }
        // obj.timestamp
        {
            long field = obj.timestamp;
            // Zero is treated as absent and writes nothing; any other value, including a negative
            // one such as -5, is written as a varint.
            if(field != default(long)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(field, dest);
            }
        }
        // obj.rewardTemplate
        {
            global::com.torvinex.wolf.config.BaseRewardTO field = obj.rewardTemplate;
            // A null template writes nothing at all, so the reader leaves rewardTemplate
            // untouched.
            if(field != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // The token returned here must be handed to EndSubItem so the length-delimited
                // block around the nested message is closed.
                var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                // The static type of field is BaseRewardTO, so overload resolution picks the Write
                // for that type, not this method.
                Write(field, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
        }
        // obj.pvpMapLocation
        {
            string field = obj.pvpMapLocation;
            // Both null and "" are skipped, so an empty pvpMapLocation produces no bytes and a
            // reader keeps whatever value its instance already held.
            if(field != null && field != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }
        // Runs last so unknown fields saved by an earlier Read follow the known tags, keeping them
        // across a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// When obj is non-null the incoming fields are merged into it: members whose tags do not
    /// appear keep their current values.
    /// </summary>
    private static global::com.torvinex.wolf.commands.GeneratedRewardItemTO Read(global::com.torvinex.wolf.commands.GeneratedRewardItemTO obj, global::ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader gives the next tag number; the loop stops once it returns zero or less,
        // which ends this message or sub-item.
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                case 1:
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject before any member is set.
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
                    {
                        string tmp = source.ReadString();
                        // A null result leaves the existing clide in place instead of clearing it.
                        if(tmp != null) obj.clide = tmp;
                    }
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
                    {
                        string tmp = source.ReadString();
                        if(tmp != null) obj.rewardId = tmp;
                    }
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
                    // A varint timestamp overwrites the member unconditionally, so a later tag 3
                    // in the same stream wins over an earlier one.
                    obj.timestamp = source.ReadInt64();
                    break;
                case 4:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
                    {
                        // The current template is passed into the BaseRewardTO Read so a nested
                        // message merges into an existing object rather than replacing it.
                        global::com.torvinex.wolf.config.BaseRewardTO tmp = obj.rewardTemplate;
                    var tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp = Read(tmp, source);
                    // StartSubItem and EndSubItem must stay paired around the nested Read; without
                    // EndSubItem the reader would not return to the outer message's position.
                    ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                        // If the nested Read produced null, the old template is kept.
                        if(tmp != null) obj.rewardTemplate = tmp;
                    }
                    break;
                case 5:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
                    {
                        string tmp = source.ReadString();
                        if(tmp != null) obj.pvpMapLocation = tmp;
                    }
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
                    // Unrecognised tags are stored on the object as extension data rather than
                    // dropped, which is what the Write methods re-emit.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields at all still yields a new, registered instance rather than null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.GeneratedRewardItemTO(), source);
        return obj;
    }
    /// <summary>
    /// Tags 1 to 19 are emitted in numeric order, which does not follow the member names; this
    /// order must stay in step with the cases in the matching Read.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.MatchMakingPickStats obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.MatchMakingPickStats)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.MatchMakingPickStats), obj.GetType());
        // obj.queue
        {
            string field = obj.queue;
            // Both null and empty queue names are left off the wire.
            if(field != null && field != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }
        // obj.misses
        {
            int field = obj.misses;
            // Only zero is skipped for each int field; a value like -1 is still written, as a
            // varint under wire type Variant.
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.discards
        {
            int field = obj.discards;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerOffensivePower
        {
            int field = obj.attackerOffensivePower;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerOffensiveScore
        {
            int field = obj.attackerOffensiveScore;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerDefensivePower
        {
            int field = obj.attackerDefensivePower;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerOffensiveRating
        {
            int field = obj.attackerOffensiveRating;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.difficulty
        {
            float field = obj.difficulty;
            // The test uses float equality, so 0.0f and -0.0f are both skipped, while NaN compares
            // unequal to zero and is written as four Fixed32 bytes.
            if(field != default(float)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(field, dest);
            }
        }
        // obj.power
        {
            int field = obj.power;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.defenderDefensivePower
        {
            int field = obj.defenderDefensivePower;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.defenderDefensiveRating
        {
            int field = obj.defenderDefensiveRating;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.streak
        {
            int field = obj.streak;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.ghost
        {
            bool field = obj.ghost;
            // Only true is written; false produces no bytes and a reader keeps whatever ghost
            // value its instance already has.
            if(field) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(field, dest);
            }
        }
        // obj.defenderDefensiveScore
        {
            int field = obj.defenderDefensiveScore;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerDefensiveRating
        {
            int field = obj.attackerDefensiveRating;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerDefensiveScore
        {
            int field = obj.attackerDefensiveScore;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.attackerOffensiveEffPower
        {
            int field = obj.attackerOffensiveEffPower;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.defenderDefensiveEffPower
        {
            int field = obj.defenderDefensiveEffPower;
            if(field != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }
        // obj.desiredDifficulty
        {
            float field = obj.desiredDifficulty;
            if(field != default(float)) {
                // desiredDifficulty shares difficulty's Fixed32 encoding, so the ReadSingle on tag
                // 19 must keep matching it.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(field, dest);
            }
        }
        // Unknown fields kept from an earlier Read are appended after tag 19.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every case assigns directly, so repeated tags in one stream leave the last value read.
    /// </summary>
    private static global::com.torvinex.wolf.commands.MatchMakingPickStats Read(global::com.torvinex.wolf.commands.MatchMakingPickStats obj, global::ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    {
                        string tmp = source.ReadString();
                        if(tmp != null) obj.queue = tmp;
                    }
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.misses = source.ReadInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.discards = source.ReadInt32();
                    break;
                case 4:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerOffensivePower = source.ReadInt32();
                    break;
                case 5:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerOffensiveScore = source.ReadInt32();
                    break;
                case 6:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerDefensivePower = source.ReadInt32();
                    break;
                case 7:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerOffensiveRating = source.ReadInt32();
                    break;
                case 8:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    // Tag 8 is read as a four-byte float, matching the Fixed32 wire type chosen in
                    // Write.
                    obj.difficulty = source.ReadSingle();
                    break;
                case 9:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.power = source.ReadInt32();
                    break;
                case 10:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.defenderDefensivePower = source.ReadInt32();
                    break;
                case 11:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.defenderDefensiveRating = source.ReadInt32();
                    break;
                case 12:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.streak = source.ReadInt32();
                    break;
                case 13:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    // ReadBoolean decodes the varint written for ghost; only true ever arrives
                    // from the matching Write.
                    obj.ghost = source.ReadBoolean();
                    break;
                case 14:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.defenderDefensiveScore = source.ReadInt32();
                    break;
                case 15:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerDefensiveRating = source.ReadInt32();
                    break;
                case 16:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerDefensiveScore = source.ReadInt32();
                    break;
                case 17:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.attackerOffensiveEffPower = source.ReadInt32();
                    break;
                case 18:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.defenderDefensiveEffPower = source.ReadInt32();
                    break;
                case 19:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    obj.desiredDifficulty = source.ReadSingle();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
                    // Any tag outside 1 to 19, for example one added by a newer writer, is kept as
                    // extension data.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null return even when the stream held no fields for this message.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.MatchMakingPickStats(), source);
        return obj;
    }
    /// <summary>
    /// Both string fields omit null and empty values, so an instance with neither set serialises to
    /// no bytes beyond any extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.NotificationHandshakesTO obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.commands.NotificationHandshakesTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.NotificationHandshakesTO), obj.GetType());
        // obj.lastGlobalChatId
        {
            string field = obj.lastGlobalChatId;
            // An empty lastGlobalChatId writes nothing; on read the member is then left as it was.
            if(field != null && field != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }
        // obj.lastFactionGlobalChatId
        {
            string field = obj.lastFactionGlobalChatId;
            if(field != null && field != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }
        // Re-emits unknown fields stored by an earlier Read after tag 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Uses the same lazy creation and merge approach as the other Read methods, with tags 1 and 2
    /// mapped to the two chat id strings.
    /// </summary>
    private static global::com.torvinex.wolf.commands.NotificationHandshakesTO Read(global::com.torvinex.wolf.commands.NotificationHandshakesTO obj, global::ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.NotificationHandshakesTO(), source);
                    {
                        string tmp = source.ReadString();
                        if(tmp != null) obj.lastGlobalChatId = tmp;
                    }
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.NotificationHandshakesTO(), source);
                    {
                        string tmp = source.ReadString();
                        // As with tag 1, a null string leaves the existing lastFactionGlobalChatId
                        // unchanged.
                        if(tmp != null) obj.lastFactionGlobalChatId = tmp;
                    }
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.NotificationHandshakesTO(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // When no fields arrive, the returned instance is a fresh one with both ids at whatever
        // its type initialises them to.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.NotificationHandshakesTO(), source);
        return obj;
    }
}
