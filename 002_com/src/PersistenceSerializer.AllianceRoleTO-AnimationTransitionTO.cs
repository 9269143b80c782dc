/*
 * Turns four config transfer objects (AllianceRoleTO, AllianceWarConfigTO, AnalyticActionTO and
 * AnimationTransitionTO) into protobuf wire format and back, with hand-written field-by-field code
 * on top of protobuf-net's ProtoWriter and ProtoReader. Each Write checks the exact runtime type,
 * then emits only fields that differ from a default, then re-emits any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the message
 * and dispatches on the field number. It creates the object on the first field it sees, and sends
 * unrecognised numbers into the object's extension data so that a later Write carries them
 * through. Nested and repeated messages go through the matching Read/Write overloads for
 * StringKeyStringValuePairTO and KeyValuePairTO, wrapped in sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes only non-default fields, in ascending field-number order: strings that are null or
    /// empty, bools that are false, numbers that are zero and enums at their default value produce
    /// no bytes. On reading, such an absent field leaves whatever a new AllianceRoleTO holds.
    /// </summary>
    private static void Write(AllianceRoleTO obj, ProtoWriter dest)
    {
        // Only the exact type is serialised by this overload, because it writes AllianceRoleTO's
        // fields alone; any derived runtime type goes to ThrowUnexpectedSubtype instead of being
        // written partially.
        if (obj.GetType() != typeof(AllianceRoleTO))
            ThrowUnexpectedSubtype(typeof(AllianceRoleTO), obj.GetType());

        // Null and "" are treated alike and both skipped, so after a round trip an empty id is
        // indistinguishable from one never set.
        if (obj.id != null && obj.id != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.id, dest);
        }
        // A false flag is never written; the reader therefore only ever sets these flags to true
        // or leaves them untouched.
        if (obj.approveJoiner == true)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.approveJoiner, dest);
        }
        if (obj.inviteJoiner == true)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.inviteJoiner, dest);
        }
        if (obj.icon != null && obj.icon != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(obj.icon, dest);
        }
        // maxLimit of 0 is omitted; for example, 12 is written as header 8/Variant followed by the
        // single varint byte 12.
        if (obj.maxLimit != default(uint))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.maxLimit, dest);
        }
        if (obj.perks != null && obj.perks != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(obj.perks, dest);
        }
        // Repeated string field: each element gets its own field-10 header, unpacked, and an empty
        // list writes nothing, just like a null one.
        if (obj.changeRoles != null)
            foreach (string val in obj.changeRoles)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        // The enum is written only when it differs from default(PerkModifierType); the switch then
        // maps every known member to an explicit wire number, so the wire values stay fixed even
        // if the enum's declared order changes.
        if (obj.perkModifierType != default(PerkModifierType))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            switch (obj.perkModifierType)
            {
                case PerkModifierType.Unassigned:
                    {
                        ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    }
                case PerkModifierType.OffensiveGoldBonus:
                    {
                        ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    }
                case PerkModifierType.DefensiveHpMultiplier:
                    {
                        ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    }
                case PerkModifierType.AllianceMemberCapAdd:
                    {
                        ProtoWriter.WriteInt32((int)3, dest);
                        break;
                    }
                case PerkModifierType.AllianceLordCapAdd:
                    {
                        ProtoWriter.WriteInt32((int)4, dest);
                        break;
                    }
                case PerkModifierType.AllianceTreasurerCapAdd:
                    {
                        ProtoWriter.WriteInt32((int)5, dest);
                        break;
                    }
                case PerkModifierType.AllianceChampionCapAdd:
                    {
                        ProtoWriter.WriteInt32((int)6, dest);
                        break;
                    }
                case PerkModifierType.AllianceDefenderCapAdd:
                    {
                        ProtoWriter.WriteInt32((int)7, dest);
                        break;
                    }
                case PerkModifierType.HarvestGoldBonus:
                    {
                        ProtoWriter.WriteInt32((int)8, dest);
                        break;
                    }
                case PerkModifierType.OffensivePlatinumBonus:
                    {
                        ProtoWriter.WriteInt32((int)9, dest);
                        break;
                    }
                case PerkModifierType.AllianceSquireCapAdd:
                    {
                        ProtoWriter.WriteInt32((int)10, dest);
                        break;
                    }
                case PerkModifierType.AllianceMaxPortalLevel:
                    {
                        ProtoWriter.WriteInt32((int)11, dest);
                        break;
                    }
                case PerkModifierType.PerkModifierType12:
                    {
                        ProtoWriter.WriteInt32((int)12, dest);
                        break;
                    }
                case PerkModifierType.PerkModifierType13:
                    {
                        ProtoWriter.WriteInt32((int)13, dest);
                        break;
                    }
                case PerkModifierType.PerkModifierType14:
                    {
                        ProtoWriter.WriteInt32((int)14, dest);
                        break;
                    }
                case PerkModifierType.PerkModifierType15:
                    {
                        ProtoWriter.WriteInt32((int)15, dest);
                        break;
                    }
                case PerkModifierType.PerkModifierType16:
                    {
                        ProtoWriter.WriteInt32((int)16, dest);
                        break;
                    }
                // A value that matches no listed member, such as an integer cast into the enum, is
                // not written as a number; it goes to ThrowEnumException instead.
                default:
                    {
                        ProtoWriter.ThrowEnumException(dest, obj.perkModifierType);
                        break;
                    }
            }
        }
        if (obj.canChangeFlag == true)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.canChangeFlag, dest);
        }
        if (obj.canChangeSettings == true)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.canChangeSettings, dest);
        }
        if (obj.canChangeName == true)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.canChangeName, dest);
        }
        // Same scheme as perkModifierType: skipped at the enum default, explicit wire numbers 0 to
        // 2 for the three members, and ThrowEnumException for anything else.
        if (obj.kingdomRaidMode != default(AllianceRoleKingdomRaidMode))
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            switch (obj.kingdomRaidMode)
            {
                case AllianceRoleKingdomRaidMode.AllowOnRaidMap:
                    {
                        ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    }
                case AllianceRoleKingdomRaidMode.NeverOnRaidMap:
                    {
                        ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    }
                case AllianceRoleKingdomRaidMode.AlwaysOnRaidMap:
                    {
                        ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    }
                default:
                    {
                        ProtoWriter.ThrowEnumException(dest, obj.kingdomRaidMode);
                        break;
                    }
            }
        }
        if (obj.color != null && obj.color != "")
        {
            ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
            ProtoWriter.WriteString(obj.color, dest);
        }
        if (obj.warRelevance != default(int))
        {
            ProtoWriter.WriteFieldHeader(25, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.warRelevance, dest);
        }
        // Each extension pair is a nested message under field 1000, written length-prefixed
        // between StartSubItem and EndSubItem; the token ties the two calls together, so they must
        // stay paired around the inner Write.
        if (obj.extensions != null)
            foreach (StringKeyStringValuePairTO val in obj.extensions)
            {
                ProtoWriter.WriteFieldHeader(1000, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        // Writes back any fields the matching Read could not recognise and stored via
        // AppendExtensionData, so unknown data survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static AllianceRoleTO Read(AllianceRoleTO obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop; each case must consume its field's payload fully before the next header is read.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        // Every case repeats this null check because any field may be the first
                        // one in the stream.
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        // A null from ReadString leaves the existing id unchanged instead of
                        // overwriting it.
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.id = tmp;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        obj.approveJoiner = source.ReadBoolean();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        obj.inviteJoiner = source.ReadBoolean();
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.icon = tmp;
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        obj.maxLimit = source.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.perks = tmp;
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        // When changeRoles already holds a list, new strings are appended to it
                        // rather than replacing it, so reading into an existing object accumulates
                        // entries.
                        List<string> tmp = obj.changeRoles;
                        if (tmp == null)
                            tmp = new List<string>();
                        // The do/while reads one element per header and keeps going while the next
                        // header has the same field number, taking a run of consecutive field-10
                        // entries in one pass; a non-matching header is left for the outer loop.
                        int num2 = source.FieldNumber;
                        do
                        {
                            tmp.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(num2));
                        break;
                    }
                case 11:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        // The wire integer is mapped back through an explicit switch that mirrors
                        // the writer's table, for example 8 becomes HarvestGoldBonus; the numeric
                        // value is never cast directly to the enum.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                {
                                    obj.perkModifierType = PerkModifierType.Unassigned;
                                    break;
                                }
                            case 1:
                                {
                                    obj.perkModifierType = PerkModifierType.OffensiveGoldBonus;
                                    break;
                                }
                            case 2:
                                {
                                    obj.perkModifierType = PerkModifierType.DefensiveHpMultiplier;
                                    break;
                                }
                            case 3:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceMemberCapAdd;
                                    break;
                                }
                            case 4:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceLordCapAdd;
                                    break;
                                }
                            case 5:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceTreasurerCapAdd;
                                    break;
                                }
                            case 6:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceChampionCapAdd;
                                    break;
                                }
                            case 7:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceDefenderCapAdd;
                                    break;
                                }
                            case 8:
                                {
                                    obj.perkModifierType = PerkModifierType.HarvestGoldBonus;
                                    break;
                                }
                            case 9:
                                {
                                    obj.perkModifierType = PerkModifierType.OffensivePlatinumBonus;
                                    break;
                                }
                            case 10:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceSquireCapAdd;
                                    break;
                                }
                            case 11:
                                {
                                    obj.perkModifierType = PerkModifierType.AllianceMaxPortalLevel;
                                    break;
                                }
                            case 12:
                                {
                                    obj.perkModifierType = PerkModifierType.PerkModifierType12;
                                    break;
                                }
                            case 13:
                                {
                                    obj.perkModifierType = PerkModifierType.PerkModifierType13;
                                    break;
                                }
                            case 14:
                                {
                                    obj.perkModifierType = PerkModifierType.PerkModifierType14;
                                    break;
                                }
                            case 15:
                                {
                                    obj.perkModifierType = PerkModifierType.PerkModifierType15;
                                    break;
                                }
                            case 16:
                                {
                                    obj.perkModifierType = PerkModifierType.PerkModifierType16;
                                    break;
                                }
                            // A wire value outside 0 to 16 does not become an undefined enum
                            // value; it goes to ThrowEnumException.
                            default:
                                {
                                    source.ThrowEnumException(typeof(PerkModifierType), value);
                                    break;
                                }
                        }
                        break;
                    }
                case 20:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        obj.canChangeFlag = source.ReadBoolean();
                        break;
                    }
                case 21:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        obj.canChangeSettings = source.ReadBoolean();
                        break;
                    }
                case 22:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        obj.canChangeName = source.ReadBoolean();
                        break;
                    }
                case 23:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                {
                                    obj.kingdomRaidMode = AllianceRoleKingdomRaidMode.AllowOnRaidMap;
                                    break;
                                }
                            case 1:
                                {
                                    obj.kingdomRaidMode = AllianceRoleKingdomRaidMode.NeverOnRaidMap;
                                    break;
                                }
                            case 2:
                                {
                                    obj.kingdomRaidMode = AllianceRoleKingdomRaidMode.AlwaysOnRaidMap;
                                    break;
                                }
                            default:
                                {
                                    source.ThrowEnumException(typeof(AllianceRoleKingdomRaidMode), value);
                                    break;
                                }
                        }
                        break;
                    }
                case 24:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.color = tmp;
                        break;
                    }
                case 25:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        // Tells the reader that field 25 is zigzag-encoded, so ReadInt32 decodes
                        // wire value 5 as -3 rather than 5.
                        source.Hint(WireType.SignedVariant);
                        obj.warRelevance = source.ReadInt32();
                        break;
                    }
                case 1000:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        // Same run-reading loop as field 10, but each element is a length-prefixed
                        // nested message: StartSubItem limits the inner Read to that element's
                        // bytes, and EndSubItem checks they were all consumed before the next
                        // header.
                        List<StringKeyStringValuePairTO> tmp = obj.extensions;
                        if (tmp == null)
                            tmp = new List<StringKeyStringValuePairTO>();
                        int num2 = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            StringKeyStringValuePairTO item = Read((StringKeyStringValuePairTO)null, source);
                            ProtoReader.EndSubItem(token, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        // An empty message still yields a registered, default-constructed object.
        if (obj == null) ProtoReader.NoteObject(obj = new AllianceRoleTO(), source);
        return obj;
    }
    /// <summary>
    /// All six fields are optional: the five panel strings are skipped when null or empty, and the
    /// morale value is skipped when equal to 5.
    /// </summary>
    private static void Write(AllianceWarConfigTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(AllianceWarConfigTO))
            ThrowUnexpectedSubtype(typeof(AllianceWarConfigTO), obj.GetType());

        if (obj.declarePanel != null && obj.declarePanel != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.declarePanel, dest);
        }
        if (obj.waitingPanel != null && obj.waitingPanel != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.waitingPanel, dest);
        }
        if (obj.prepPanel != null && obj.prepPanel != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(obj.prepPanel, dest);
        }
        if (obj.inProgressPanel != null && obj.inProgressPanel != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(obj.inProgressPanel, dest);
        }
        if (obj.postPanel != null && obj.postPanel != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(obj.postPanel, dest);
        }
        // The omission test uses 5 rather than zero: a morale of 5 produces no bytes, while 0 is
        // written explicitly. On reading, a missing field 6 leaves whatever new
        // AllianceWarConfigTO() assigns, so a round trip keeps 5 only if that value is also the
        // constructor's.
        if (obj.initialMorale != 5u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.initialMorale, dest);
        }
        // Emits any unrecognised fields captured by the Read below, keeping the round trip
        // lossless.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same lazy-creation and field-dispatch pattern as the AllianceRoleTO reader; an empty string
    /// read for a panel does overwrite an existing value, since only null is ignored.
    /// </summary>
    private static AllianceWarConfigTO Read(AllianceWarConfigTO obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.declarePanel = tmp;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.waitingPanel = tmp;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.prepPanel = tmp;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.inProgressPanel = tmp;
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.postPanel = tmp;
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        // The value is taken as read, 5 included, with no range check.
                        obj.initialMorale = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) ProtoReader.NoteObject(obj = new AllianceWarConfigTO(), source);
        return obj;
    }

    /// <summary>
    /// Writes the event name and then each parameter as a nested KeyValuePairTO message under field
    /// 2, unpacked and in list order, and finally any preserved unknown fields.
    /// </summary>
    private static void Write(AnalyticActionTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(AnalyticActionTO))
            ThrowUnexpectedSubtype(typeof(AnalyticActionTO), obj.GetType());

        if (obj.eventName != null && obj.eventName != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.eventName, dest);
        }
        // Null and empty parameter lists both produce no bytes.
        if (obj.parameters != null)
            foreach (KeyValuePairTO val in obj.parameters)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the event name and then the parameters; a run of consecutive field-2 entries is read
    /// in one do/while pass, each bounded by its own sub-item token.
    /// </summary>
    private static AnalyticActionTO Read(AnalyticActionTO obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AnalyticActionTO(), source);
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.eventName = tmp;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AnalyticActionTO(), source);
                        // With an existing parameters list, decoded entries are appended after its
                        // current items.
                        List<KeyValuePairTO> tmp = obj.parameters;
                        if (tmp == null)
                            tmp = new List<KeyValuePairTO>();
                        int num2 = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            KeyValuePairTO item = Read((KeyValuePairTO)null, source);
                            ProtoReader.EndSubItem(token, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new AnalyticActionTO(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) ProtoReader.NoteObject(obj = new AnalyticActionTO(), source);
        return obj;
    }

    /// <summary>
    /// Writes the animation name and each valid transition as a repeated unpacked string under
    /// field 2, skipping a null or empty name, then any stored unknown fields.
    /// </summary>
    private static void Write(AnimationTransitionTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(AnimationTransitionTO))
            ThrowUnexpectedSubtype(typeof(AnimationTransitionTO), obj.GetType());

        if (obj.animationName != null && obj.animationName != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.animationName, dest);
        }
        // Element order is kept on the wire, one field-2 header per string.
        if (obj.validTransitions != null)
            foreach (string val in obj.validTransitions)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        // Appends extension data captured from an earlier read so unknown fields are not lost.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
