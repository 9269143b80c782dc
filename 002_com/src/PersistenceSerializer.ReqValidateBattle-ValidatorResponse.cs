/*
 * Converts the validator's request and response messages to and from the protocol buffers wire
 * format, with one Write and one Read overload per type on this TypeModel. A ValidatorRequest
 * carries a ValidatorReqRepType in field 1 and a nested ReqValidateBattle in field 100, which in
 * turn nests battle result, village layout, game config and troop level messages; a
 * ValidatorResponse nests a RespValidateBattle in field 100, which nests a battle result. Write
 * overloads reach nested messages through overload resolution, wrapping each one in a
 * length-delimited sub-item, and Read overloads mirror that with StartSubItem and EndSubItem on
 * the reader. Readers merge into an object they are given or create one, and they keep unknown
 * fields as extension data so that a read followed by a write preserves them.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a ReqValidateBattle: fields 1 to 5 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.validator.ReqValidateBattle obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this writer knows no subtype fields; an
        // instance of a derived class throws rather than being written with only the base fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.validator.ReqValidateBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.validator.ReqValidateBattle), obj.GetType());
        global::com.torvinex.wolf.model.BattleResultTO v1 = obj.battleResult;
        if (v1 != null)
        {
            // Field 1 with wire type String gives the key byte (1 << 3) | 2 = 10. Nested messages
            // use this length-delimited wire type, and StartSubItem and EndSubItem fill in the
            // length once the body has been written.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            // Overload resolution on v1's static type picks the BattleResultTO writer, so this
            // call descends one level instead of recursing into this method.
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        global::com.torvinex.wolf.config.VillageLayoutTO v2 = obj.villageLayout;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        global::com.torvinex.wolf.config.GameConfigTO v3 = obj.config;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        string v4 = obj.configUrl;
        // Both null and empty strings are skipped, so an empty configUrl is never sent. A reader
        // then leaves the member as it was, which for a new object means its initial value, not
        // necessarily an empty string.
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        global::com.torvinex.wolf.model.TroopLevelsTO v5 = obj.troopLevels;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        // Extension data kept from an earlier read is written after the known fields, so unknown
        // fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqValidateBattle (fields 1 to 5) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.validator.ReqValidateBattle Read(global::com.torvinex.wolf.validator.ReqValidateBattle instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Every known case ends in continue, so only unhandled field numbers reach
        // the extension-data step below the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is made lazily on the first field, so a caller-supplied instance
                    // is merged into instead of replaced. NoteObject registers a new object with
                    // the reader straight after creation and before any nested read, so reference
                    // tracking can find it.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // The current member is passed in, so a repeated field 1 merges into the
                    // battle result already read instead of replacing it, following the protocol
                    // buffers rule for repeated message fields.
                    global::com.torvinex.wolf.model.BattleResultTO v1 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token1, source);
                    // The member is set only when the nested read returns an object, so an
                    // existing value is never overwritten with null.
                    if (v1 != null)
                    {
                        instance.battleResult = v1;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.VillageLayoutTO v2 = Read(instance.villageLayout, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.villageLayout = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.GameConfigTO v3 = Read(instance.config, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (v3 != null)
                    {
                        instance.config = v3;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 4 overwrites the member, so the last string on the wire
                    // wins, unlike the nested messages, which merge.
                    instance.configUrl = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    // The troop levels are merged the same way as the battle result, into whatever
                    // object the member already holds.
                    global::com.torvinex.wolf.model.TroopLevelsTO v5 = Read(instance.troopLevels, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (v5 != null)
                    {
                        instance.troopLevels = v5;
                    }
                    continue;
            }
            // Any field number not handled above reaches this point. The object must exist first
            // because the extension data is stored on the instance itself.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // A message with no fields at all still yields a new object, which is why the result is
        // never null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.validator.ReqValidateBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespValidateBattle: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.validator.RespValidateBattle obj, ProtoWriter writer)
    {
        // Same exact-type rule as for the request: a subclass of RespValidateBattle throws here.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.validator.RespValidateBattle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.validator.RespValidateBattle), obj.GetType());
        global::com.torvinex.wolf.model.BattleResultTO v1 = obj.battleResult;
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
    /// Reads a RespValidateBattle (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.validator.RespValidateBattle Read(global::com.torvinex.wolf.validator.RespValidateBattle instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.RespValidateBattle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // As in the request reader, the nested read merges into any battle result
                    // already present, and a null return leaves the member unchanged.
                    global::com.torvinex.wolf.model.BattleResultTO v1 = Read(instance.battleResult, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.battleResult = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.validator.RespValidateBattle();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.validator.RespValidateBattle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ValidatorReqRepType as field 1, a varint holding the member's wire value. A value
    /// that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.validator.ValidatorReqRepType value, ProtoWriter writer)
    {
        // Unlike its Read counterpart, this writes its own field header. Field 1 with wire type
        // Variant gives the key byte 8, so ValidateBattle encodes as the two bytes 8 and 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Members map to explicit wire numbers rather than through a cast, so a value that names
        // no member, such as (ValidatorReqRepType)7, reaches default and throws.
        switch (value)
        {
            case global::com.torvinex.wolf.validator.ValidatorReqRepType.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.validator.ValidatorReqRepType.ValidateBattle:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a ValidatorReqRepType from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.validator.ValidatorReqRepType Read(global::com.torvinex.wolf.validator.ValidatorReqRepType value, ProtoReader source)
    {
        // The caller must already have consumed the field header; this reads only the varint value
        // that follows it.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.validator.ValidatorReqRepType.Unknown;
            case 1:
                return global::com.torvinex.wolf.validator.ValidatorReqRepType.ValidateBattle;
        }
        // An unmapped number such as 2 throws here. The return after it exists only because C#
        // needs a return on every path and the throw happens inside a call.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.validator.ValidatorReqRepType), num);
        return value;
    }

    /// <summary>
    /// Writes a ValidatorRequest: fields 1 and 100 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.validator.ValidatorRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.validator.ValidatorRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.validator.ValidatorRequest), obj.GetType());
        global::com.torvinex.wolf.validator.ValidatorReqRepType v1 = obj.type;
        // The type field is always written, even when it is Unknown (0), so every encoded request
        // contains field 1. This is unlike the message and string members, which are left out when
        // null.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case global::com.torvinex.wolf.validator.ValidatorReqRepType.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.validator.ValidatorReqRepType.ValidateBattle:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, v1);
                break;
        }
        // Field 100 needs a two-byte key: (100 << 3) | 2 = 802, which as a varint is the bytes
        // 0xA2 0x06.
        global::com.torvinex.wolf.validator.ReqValidateBattle v100 = obj.validateBattle;
        if (v100 != null)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken token100 = ProtoWriter.StartSubItem(v100, writer);
            Write(v100, writer);
            ProtoWriter.EndSubItem(token100, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ValidatorRequest (fields 1 and 100) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.validator.ValidatorRequest Read(global::com.torvinex.wolf.validator.ValidatorRequest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ValidatorRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum is decoded inline with the same number-to-member mapping as the
                    // standalone ValidatorReqRepType reader. An unmapped number throws before type
                    // is assigned, so the member keeps its previous value.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.validator.ValidatorReqRepType.Unknown;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.validator.ValidatorReqRepType.ValidateBattle;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.validator.ValidatorReqRepType), raw1);
                            break;
                    }
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ValidatorRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token100 = ProtoReader.StartSubItem(source);
                    // The existing validateBattle is passed in, so repeated field 100 occurrences
                    // merge into one ReqValidateBattle.
                    global::com.torvinex.wolf.validator.ReqValidateBattle v100 = Read(instance.validateBattle, source);
                    ProtoReader.EndSubItem(token100, source);
                    if (v100 != null)
                    {
                        instance.validateBattle = v100;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.validator.ValidatorRequest();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields are stored on the request, which lets a newer message layout pass
            // through this reader without losing data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.validator.ValidatorRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ValidatorResponse: field 100 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.validator.ValidatorResponse obj, ProtoWriter writer)
    {
        // Exact-type rule again: only a ValidatorResponse itself can be written, not a subclass.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.validator.ValidatorResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.validator.ValidatorResponse), obj.GetType());
        global::com.torvinex.wolf.validator.RespValidateBattle v100 = obj.validateBattle;
        if (v100 != null)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken token100 = ProtoWriter.StartSubItem(v100, writer);
            Write(v100, writer);
            ProtoWriter.EndSubItem(token100, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ValidatorResponse (field 100) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.validator.ValidatorResponse Read(global::com.torvinex.wolf.validator.ValidatorResponse instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Only field 100 is known for a response, so any other field number, including 1,
                // goes to extension data instead of being decoded.
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.validator.ValidatorResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token100 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.validator.RespValidateBattle v100 = Read(instance.validateBattle, source);
                    ProtoReader.EndSubItem(token100, source);
                    if (v100 != null)
                    {
                        instance.validateBattle = v100;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.validator.ValidatorResponse();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            // An empty response message still produces an object whose validateBattle stays at its
            // initial value.
            instance = new global::com.torvinex.wolf.validator.ValidatorResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
