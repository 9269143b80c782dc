/*
 * Converts matchmaking configuration objects, the matchmaking type enum and price tier objects to
 * and from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each object
 * writer emits a field header and then its value, but only when the value differs from that
 * field's chosen default, so default values take no bytes on the wire. The config reader loops
 * over field headers and assigns by field number, so any field missing from the stream keeps
 * whatever value the object already holds. Repeated message fields become one length-delimited
 * sub-item per element, and fields the reader does not recognise are kept as extension data and
 * written back at the end of the matching writer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using com.torvinex.wolf.serverconfig;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the config's known fields in ascending field-number order. Each field has a skip
    /// value: zero, false or empty for most, but 1440, 0.5F, 1, 16F, -300 and 300 for some. A
    /// skipped field is not assigned on Read, so the receiving object keeps its starting value for
    /// it.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.MatchMakingConfigTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects any object whose runtime type is not exactly the config type, because this
        // writer only knows the base fields; a subclass would otherwise be written without its
        // extra data.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.serverconfig.MatchMakingConfigTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.MatchMakingConfigTO), obj.GetType());
        // The header and the value are guarded by two copies of the same test. If either condition
        // is changed, change both, or the stream will hold a header with no value or a value with
        // no header.
        if (obj.defaultMinCycleTimeSecs != 0) global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        if (obj.defaultMinCycleTimeSecs != 0) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.defaultMinCycleTimeSecs, dest);
        if (obj.defaultTargetCycleTimeSecs != 0) global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        if (obj.defaultTargetCycleTimeSecs != 0) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.defaultTargetCycleTimeSecs, dest);
        if (obj.newPlayerShieldSecs != 0) global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        if (obj.newPlayerShieldSecs != 0) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.newPlayerShieldSecs, dest);
        // For a bool the skip value is false, so only true is written; a reader that starts at
        // true cannot be reset to false through this field.
        if (obj.debugSetEnabled != default(bool)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        if (obj.debugSetEnabled != default(bool)) global::ProtoBuf.ProtoWriter.WriteBoolean(obj.debugSetEnabled, dest);
        if (obj.pickAttemptLimit != default(uint)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        if (obj.pickAttemptLimit != default(uint)) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.pickAttemptLimit, dest);
        // The skip value here is 1440, not zero: 1440 writes nothing, while 0 is written
        // explicitly. For example, 60 writes header 18 followed by the varint 60.
        if (obj.offPowerDelayGainMinutes != 1440) global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        if (obj.offPowerDelayGainMinutes != 1440) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.offPowerDelayGainMinutes, dest);
        // Floats use the Fixed32 wire type, so each one costs four bytes. The comparison is exact,
        // so only exactly 0.5F is skipped and a value such as 0.5000001F is written.
        if (obj.offPowerImmediateFactor != 0.5F) global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
        if (obj.offPowerImmediateFactor != 0.5F) global::ProtoBuf.ProtoWriter.WriteSingle(obj.offPowerImmediateFactor, dest);
        // A null string and an empty string are both skipped, so the reader cannot tell them
        // apart; the target field simply keeps its starting value.
        if (!(obj.offensivePowerFormula is null) && obj.offensivePowerFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
        if (!(obj.offensivePowerFormula is null) && obj.offensivePowerFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.offensivePowerFormula, dest);
        if (!(obj.defensivePowerFormula is null) && obj.defensivePowerFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
        if (!(obj.defensivePowerFormula is null) && obj.defensivePowerFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.defensivePowerFormula, dest);
        if (!(obj.attackResultFormula is null) && obj.attackResultFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);
        if (!(obj.attackResultFormula is null) && obj.attackResultFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.attackResultFormula, dest);
        // The skip value is 1, so a limit of 0 is written to the stream explicitly.
        if (obj.pickReindexLimit != 1) global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
        if (obj.pickReindexLimit != 1) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.pickReindexLimit, dest);
        if (!(obj.minimumTimeFormula is null) && obj.minimumTimeFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
        if (!(obj.minimumTimeFormula is null) && obj.minimumTimeFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.minimumTimeFormula, dest);
        // A null list and an empty list both write nothing. Each element gets its own field 36
        // header with the length-delimited String wire type, rather than one packed block.
        if (obj.attackFrequencyConfig != null)
        {
            foreach (var item in obj.attackFrequencyConfig)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves space for the element's length prefix and EndSubItem fills
                // it in after the nested fields are written, so the two calls must stay paired
                // around the nested Write.
                var tok = ProtoWriter.StartSubItem(item, dest);
                // Overload resolution picks the writer for AttackFrequencyConfigTO from the
                // element's static type.
                Write(item, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        if (!(obj.matchingFormula is null) && obj.matchingFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
        if (!(obj.matchingFormula is null) && obj.matchingFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.matchingFormula, dest);
        if (!(obj.expectedAttackScore is null) && obj.expectedAttackScore != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
        if (!(obj.expectedAttackScore is null) && obj.expectedAttackScore != "") global::ProtoBuf.ProtoWriter.WriteString(obj.expectedAttackScore, dest);
        if (obj.skillTransferK != 16F) global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Fixed32, dest);
        if (obj.skillTransferK != 16F) global::ProtoBuf.ProtoWriter.WriteSingle(obj.skillTransferK, dest);
        if (!(obj.offensiveScoreFormula is null) && obj.offensiveScoreFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, dest);
        if (!(obj.offensiveScoreFormula is null) && obj.offensiveScoreFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.offensiveScoreFormula, dest);
        if (!(obj.defensiveScoreFormula is null) && obj.defensiveScoreFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
        if (!(obj.defensiveScoreFormula is null) && obj.defensiveScoreFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.defensiveScoreFormula, dest);
        if (!(obj.honourWinFormula is null) && obj.honourWinFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
        if (!(obj.honourWinFormula is null) && obj.honourWinFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.honourWinFormula, dest);
        if (!(obj.honourLossFormula is null) && obj.honourLossFormula != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, dest);
        if (!(obj.honourLossFormula is null) && obj.honourLossFormula != "") global::ProtoBuf.ProtoWriter.WriteString(obj.honourLossFormula, dest);
        // The ulong fields are written as plain varints and skipped when zero.
        if (obj.maxNextAttackTimeOnLogin != default(ulong)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
        if (obj.maxNextAttackTimeOnLogin != default(ulong)) global::ProtoBuf.ProtoWriter.WriteUInt64(obj.maxNextAttackTimeOnLogin, dest);
        if (obj.forceReindexInterval != default(ulong)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, dest);
        if (obj.forceReindexInterval != default(ulong)) global::ProtoBuf.ProtoWriter.WriteUInt64(obj.forceReindexInterval, dest);
        if (obj.forceReindexWhenNextAttackLateBy != default(ulong)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
        if (obj.forceReindexWhenNextAttackLateBy != default(ulong)) global::ProtoBuf.ProtoWriter.WriteUInt64(obj.forceReindexWhenNextAttackLateBy, dest);
        // SignedVariant uses zigzag encoding, which keeps negative numbers short. For example,
        // -300 becomes (-300 << 1) ^ (-300 >> 31) = 599, which takes two bytes; as a plain varint
        // a negative int32 takes ten. Ratings equal to -300 or 300 are skipped entirely.
        if (obj.minOffenseRating != -300) global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.SignedVariant, dest);
        if (obj.minOffenseRating != -300) global::ProtoBuf.ProtoWriter.WriteInt32(obj.minOffenseRating, dest);
        if (obj.maxOffenseRating != 300) global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.SignedVariant, dest);
        if (obj.maxOffenseRating != 300) global::ProtoBuf.ProtoWriter.WriteInt32(obj.maxOffenseRating, dest);
        if (obj.minDefenseRating != -300) global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.SignedVariant, dest);
        if (obj.minDefenseRating != -300) global::ProtoBuf.ProtoWriter.WriteInt32(obj.minDefenseRating, dest);
        if (obj.maxDefenseRating != 300) global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.SignedVariant, dest);
        if (obj.maxDefenseRating != 300) global::ProtoBuf.ProtoWriter.WriteInt32(obj.maxDefenseRating, dest);
        // The config's extension list uses field 99, with one StringKeyStringValuePairTO sub-item
        // per element, in the same way as the list above.
        if (obj.extensions != null)
        {
            foreach (var item in obj.extensions)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Writes back any unknown fields that Read stored on this object, after the known fields,
        // so fields this code does not map survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Merges fields from the stream into obj. The object may be passed as null, in which case the
    /// first field read creates it. Because fields that are not in the stream are never assigned,
    /// reading into an existing object overwrites only the fields that are present and keeps the
    /// rest.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.MatchMakingConfigTO Read(com.torvinex.wolf.serverconfig.MatchMakingConfigTO obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or current sub-item, which ends
        // the loop. Field numbers may arrive in any order, and a repeated number is simply
        // assigned again, so the last value read wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation, so whichever field comes first
                    // creates the object. NoteObject registers the new instance with the reader
                    // before any of its fields are filled in.
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.defaultMinCycleTimeSecs = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.defaultTargetCycleTimeSecs = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.newPlayerShieldSecs = source.ReadUInt32();
                    continue;
                case 12:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.debugSetEnabled = source.ReadBoolean();
                    continue;
                case 15:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.pickAttemptLimit = source.ReadUInt32();
                    continue;
                case 18:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.offPowerDelayGainMinutes = source.ReadUInt32();
                    continue;
                case 19:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    // ReadSingle reads the four Fixed32 bytes that the writer produced for this
                    // float.
                    obj.offPowerImmediateFactor = source.ReadSingle();
                    continue;
                case 22:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        // Only a non-null result replaces the current value, so the object's
                        // existing string is kept otherwise.
                        if (text != null) obj.offensivePowerFormula = text;
                    }
                    continue;
                case 23:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.defensivePowerFormula = text;
                    }
                    continue;
                case 28:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.attackResultFormula = text;
                    }
                    continue;
                case 30:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.pickReindexLimit = source.ReadUInt32();
                    continue;
                case 35:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.minimumTimeFormula = text;
                    }
                    continue;
                case 36:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        // Items are added to the object's existing list, so reading into a config
                        // that already holds entries adds to those entries rather than replacing
                        // them.
                        var attackFrequencyConfig = obj.attackFrequencyConfig ?? new global::System.Collections.Generic.List<AttackFrequencyConfigTO>();
                        // The field number is remembered so the do/while can take consecutive
                        // elements in one pass. TryReadFieldHeader moves forward only when the
                        // next header matches; otherwise it leaves that header for the outer loop.
                        // A field 36 that arrives later, after other fields, enters this case
                        // again and adds more items.
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the element's length prefix and limits reading to
                            // those bytes; EndSubItem checks that the nested reader stopped
                            // exactly at that limit.
                            var tok = ProtoReader.StartSubItem(source);
                            // Passing the type's default gives the nested Read a null object, so
                            // it creates a fresh instance for each element.
                            var item = Read(default(AttackFrequencyConfigTO), source);
                            ProtoReader.EndSubItem(tok, source);
                            attackFrequencyConfig.Add(item);
                        } while (source.TryReadFieldHeader(repeatedField));
                    }
                    continue;
                case 37:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.matchingFormula = text;
                    }
                    continue;
                case 40:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.expectedAttackScore = text;
                    }
                    continue;
                case 41:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.skillTransferK = source.ReadSingle();
                    continue;
                case 42:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.offensiveScoreFormula = text;
                    }
                    continue;
                case 43:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.defensiveScoreFormula = text;
                    }
                    continue;
                case 44:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.honourWinFormula = text;
                    }
                    continue;
                case 45:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        string text = source.ReadString();
                        if (text != null) obj.honourLossFormula = text;
                    }
                    continue;
                case 48:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.maxNextAttackTimeOnLogin = source.ReadUInt64();
                    continue;
                case 49:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.forceReindexInterval = source.ReadUInt64();
                    continue;
                case 50:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    obj.forceReindexWhenNextAttackLateBy = source.ReadUInt64();
                    continue;
                case 51:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    // Hint tells the reader that this field is zigzag-encoded. Without it, a
                    // stored -300 would decode as 599.
                    source.Hint(WireType.SignedVariant);
                    obj.minOffenseRating = source.ReadInt32();
                    continue;
                case 52:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.maxOffenseRating = source.ReadInt32();
                    continue;
                case 53:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.minDefenseRating = source.ReadInt32();
                    continue;
                case 54:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.maxDefenseRating = source.ReadInt32();
                    continue;
                case 99:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    {
                        // The extension pairs at field 99 are read the same way as the list above,
                        // adding to the object's existing list.
                        var extensions = obj.extensions ?? new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            var item = Read(default(StringKeyStringValuePairTO), source);
                            ProtoReader.EndSubItem(tok, source);
                            extensions.Add(item);
                        } while (source.TryReadFieldHeader(repeatedField));
                    }
                    continue;
                // Any field number not listed above, for example 4 or 100, is kept on obj as
                // extension data; the writer later emits it again through AppendExtensionData.
                default:
                    if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }

        // An empty message, or one with no fields, still returns a new instance rather than null.
        if (obj is null) ProtoReader.NoteObject(obj = new MatchMakingConfigTO(), source);
        return obj;
    }

    /// <summary>
    /// Writes the enum as field 1 holding a varint. Each named member is written as its own
    /// integer, and any other value, such as a cast from an undefined number, is rejected through
    /// ThrowEnumException.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.MatchMakingType value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case MatchMakingType.NA:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) MatchMakingType.NA, dest);
                break;
            case MatchMakingType.PowerPoolMatch:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) MatchMakingType.PowerPoolMatch, dest);
                break;
            case MatchMakingType.CampaignMatch:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) MatchMakingType.CampaignMatch, dest);
                break;
            case MatchMakingType.NotUsed1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) MatchMakingType.NotUsed1, dest);
                break;
            case MatchMakingType.NotUsed2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) MatchMakingType.NotUsed2, dest);
                break;
            case MatchMakingType.NotUsed3:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) MatchMakingType.NotUsed3, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads only the integer value and maps wire values 0 to 5 onto the six named members, so the
    /// caller must already have handled the field header. Any other number, whether negative or
    /// greater than 5, is reported through ThrowEnumException.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.MatchMakingType Read(com.torvinex.wolf.serverconfig.MatchMakingType value, global::ProtoBuf.ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0:
                return MatchMakingType.NA;
            case 1:
                return MatchMakingType.PowerPoolMatch;
            case 2:
                return MatchMakingType.CampaignMatch;
            case 3:
                return MatchMakingType.NotUsed1;
            case 4:
                return MatchMakingType.NotUsed2;
            case 5:
                return MatchMakingType.NotUsed3;
            default:
                source.ThrowEnumException(typeof(MatchMakingType), wireValue);
                // The preceding call throws, so this return only gives the method a value on every
                // code path.
                return default(MatchMakingType);
        }
    }

    /// <summary>
    /// Writes a price tier with the same skip-if-default pattern as the config writer: id as a
    /// string, tier as a varint, price as Fixed32, then the extension pairs and any unknown fields
    /// that were stored.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.PriceTierTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        // As with the config, any runtime type other than exactly PriceTierTO is rejected before
        // anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.serverconfig.PriceTierTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.PriceTierTO), obj.GetType());
        if (!(obj.id is null) && obj.id != "") global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        if (!(obj.id is null) && obj.id != "") global::ProtoBuf.ProtoWriter.WriteString(obj.id, dest);
        if (obj.tier != default(uint)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        if (obj.tier != default(uint)) global::ProtoBuf.ProtoWriter.WriteUInt32(obj.tier, dest);
        // Because -0.0F compares equal to zero it is skipped too, while NaN compares unequal to
        // zero and is written.
        if (obj.price != default(float)) global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        if (obj.price != default(float)) global::ProtoBuf.ProtoWriter.WriteSingle(obj.price, dest);
        if (obj.extensions != null)
        {
            foreach (var item in obj.extensions)
            {
                // Extension pairs for price tiers use field 100, not the 99 used by the config, so
                // the two numbers must not be mixed up.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Emits unknown fields stored on the price tier after all of its known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
