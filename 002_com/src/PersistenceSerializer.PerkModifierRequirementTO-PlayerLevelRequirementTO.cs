/*
 * Serializes and deserializes a group of configuration transfer objects, plus the PerkModifierType
 * enum, by driving protobuf-net's low-level ProtoWriter and ProtoReader directly inside the
 * partial PersistenceSerializer type model. Each Write overload first checks that the object is
 * exactly the expected type. It then emits only the members holding non-default values, each under
 * a fixed field number, and nests sub-messages by calling the matching overload between
 * StartSubItem and EndSubItem. It finishes by appending any stored extension data. Each Read
 * overload loops over field headers, creating and registering the target object the first time it
 * needs one, sending known field numbers to their members and keeping unknown ones as extension
 * data. An empty message therefore still yields a non-null instance.
 */
using com.torvinex.wolf.config;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Encodes perkModifier as field 1 and the nested valueRange as field 2. Each is left out
    /// entirely when it holds its default, Unassigned or null, so a message for a default object
    /// carries only its extension data.
    /// </summary>
    private static void Write(PerkModifierRequirementTO obj, ProtoWriter writer)
    {
        // Rejects subclasses, because this writer only knows the members declared on
        // PerkModifierRequirementTO and would emit nothing for a derived type's extra members.
        if (obj.GetType() != typeof(PerkModifierRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(PerkModifierRequirementTO), obj.GetType());
        PerkModifierType perkModifier = obj.perkModifier;
        // Unassigned is not written, so a reader that sees no field 1 leaves perkModifier at
        // whatever the instance it fills already holds.
        if (perkModifier != PerkModifierType.Unassigned)
        {
            // Field 1 uses plain Variant encoding rather than zigzag, matching the ReadInt32 in
            // the Read overload, which maps the raw numbers 0 through 16 back to members.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each member is written as its own int value, and Read maps incoming numbers back
            // through a separate switch. A member added to the enum must therefore be added to
            // both switches, or the side that lacks it will reject it through ThrowEnumException.
            switch (perkModifier)
            {
                case PerkModifierType.Unassigned:
                    ProtoWriter.WriteInt32((int)PerkModifierType.Unassigned, writer);
                    break;
                case PerkModifierType.OffensiveGoldBonus:
                    ProtoWriter.WriteInt32((int)PerkModifierType.OffensiveGoldBonus, writer);
                    break;
                case PerkModifierType.DefensiveHpMultiplier:
                    ProtoWriter.WriteInt32((int)PerkModifierType.DefensiveHpMultiplier, writer);
                    break;
                case PerkModifierType.AllianceMemberCapAdd:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceMemberCapAdd, writer);
                    break;
                case PerkModifierType.AllianceLordCapAdd:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceLordCapAdd, writer);
                    break;
                case PerkModifierType.AllianceTreasurerCapAdd:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceTreasurerCapAdd, writer);
                    break;
                case PerkModifierType.AllianceChampionCapAdd:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceChampionCapAdd, writer);
                    break;
                case PerkModifierType.AllianceDefenderCapAdd:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceDefenderCapAdd, writer);
                    break;
                case PerkModifierType.HarvestGoldBonus:
                    ProtoWriter.WriteInt32((int)PerkModifierType.HarvestGoldBonus, writer);
                    break;
                case PerkModifierType.OffensivePlatinumBonus:
                    ProtoWriter.WriteInt32((int)PerkModifierType.OffensivePlatinumBonus, writer);
                    break;
                case PerkModifierType.AllianceSquireCapAdd:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceSquireCapAdd, writer);
                    break;
                case PerkModifierType.AllianceMaxPortalLevel:
                    ProtoWriter.WriteInt32((int)PerkModifierType.AllianceMaxPortalLevel, writer);
                    break;
                case PerkModifierType.PerkModifierType12:
                    ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType12, writer);
                    break;
                case PerkModifierType.PerkModifierType13:
                    ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType13, writer);
                    break;
                case PerkModifierType.PerkModifierType14:
                    ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType14, writer);
                    break;
                case PerkModifierType.PerkModifierType15:
                    ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType15, writer);
                    break;
                case PerkModifierType.PerkModifierType16:
                    ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType16, writer);
                    break;
                // A value that matches no listed member, such as an arbitrary number cast to
                // PerkModifierType, is handed to ThrowEnumException instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(writer, (object)perkModifier);
                    break;
            }
        }
        FloatRangeTO floatRangeTo = obj.valueRange;
        if (floatRangeTo != null)
        {
            // Field 2 is length-delimited. StartSubItem opens a length-prefixed block, the
            // FloatRangeTO overload writes the inner fields into it, and EndSubItem closes it with
            // the matching token.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)floatRangeTo, writer);
            PersistenceSerializer.Write(floatRangeTo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Writes back unknown fields captured when this object was read, so field numbers this
        // code does not handle survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Fills the object passed in, or lazily creates a new one when obj is null. The loop ends when
    /// ReadFieldHeader returns zero at the end of the current message or sub-item.
    /// </summary>
    private static PerkModifierRequirementTO Read(PerkModifierRequirementTO obj, ProtoReader reader)
    {
        // Holds the most recently decoded enum. It is reassigned on every field 1, so if the field
        // appears twice, the later value is the one stored.
        PerkModifierType perkModifier = default(PerkModifierType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    // Even an unknown field forces the object to exist, because its extension data
                    // has to be stored on an instance.
                    if (obj == null)
                    {
                        PerkModifierRequirementTO modifierRequirementTo = new PerkModifierRequirementTO();
                        // Registers the fresh instance with the reader as soon as it is created,
                        // before any of its fields or nested content are read.
                        ProtoReader.NoteObject((object)modifierRequirementTo, reader);
                        obj = modifierRequirementTo;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        PerkModifierRequirementTO modifierRequirementTo = new PerkModifierRequirementTO();
                        ProtoReader.NoteObject((object)modifierRequirementTo, reader);
                        obj = modifierRequirementTo;
                    }
                    PerkModifierRequirementTO modifierRequirementTo1 = obj;
                    // The current valueRange is passed to the FloatRangeTO overload, so the nested
                    // reader is given the existing range to fill rather than nothing.
                    FloatRangeTO floatRangeTo = modifierRequirementTo1.valueRange;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    FloatRangeTO floatRangeTo1 = PersistenceSerializer.Read(floatRangeTo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is assigned, so this branch cannot clear a range that
                    // is already set.
                    if (floatRangeTo1 != null)
                        modifierRequirementTo1.valueRange = floatRangeTo1;
                }
            }
            else
            {
                if (obj == null)
                {
                    PerkModifierRequirementTO modifierRequirementTo = new PerkModifierRequirementTO();
                    ProtoReader.NoteObject((object)modifierRequirementTo, reader);
                    obj = modifierRequirementTo;
                }
                PerkModifierRequirementTO modifierRequirementTo1 = obj;
                // The raw varint is mapped by explicit cases. For example, a raw 9 becomes
                // OffensivePlatinumBonus and a raw 0 becomes Unassigned.
                int rawValue = reader.ReadInt32();
                switch (rawValue)
                {
                    case 0:
                        perkModifier = PerkModifierType.Unassigned;
                        break;
                    case 1:
                        perkModifier = PerkModifierType.OffensiveGoldBonus;
                        break;
                    case 2:
                        perkModifier = PerkModifierType.DefensiveHpMultiplier;
                        break;
                    case 3:
                        perkModifier = PerkModifierType.AllianceMemberCapAdd;
                        break;
                    case 4:
                        perkModifier = PerkModifierType.AllianceLordCapAdd;
                        break;
                    case 5:
                        perkModifier = PerkModifierType.AllianceTreasurerCapAdd;
                        break;
                    case 6:
                        perkModifier = PerkModifierType.AllianceChampionCapAdd;
                        break;
                    case 7:
                        perkModifier = PerkModifierType.AllianceDefenderCapAdd;
                        break;
                    case 8:
                        perkModifier = PerkModifierType.HarvestGoldBonus;
                        break;
                    case 9:
                        perkModifier = PerkModifierType.OffensivePlatinumBonus;
                        break;
                    case 10:
                        perkModifier = PerkModifierType.AllianceSquireCapAdd;
                        break;
                    case 11:
                        perkModifier = PerkModifierType.AllianceMaxPortalLevel;
                        break;
                    case 12:
                        perkModifier = PerkModifierType.PerkModifierType12;
                        break;
                    case 13:
                        perkModifier = PerkModifierType.PerkModifierType13;
                        break;
                    case 14:
                        perkModifier = PerkModifierType.PerkModifierType14;
                        break;
                    case 15:
                        perkModifier = PerkModifierType.PerkModifierType15;
                        break;
                    case 16:
                        perkModifier = PerkModifierType.PerkModifierType16;
                        break;
                    // Numbers outside 0 through 16 are not kept as unnamed enum values. They go to
                    // ThrowEnumException together with the target enum type and the raw number.
                    default:
                        reader.ThrowEnumException(typeof(PerkModifierType), rawValue);
                        break;
                }
                // The decoded member is stored at once, so each field 1 updates the object as it
                // is met.
                modifierRequirementTo1.perkModifier = perkModifier;
            }
        }
        // Reached with obj still null only when the message had no fields and no object was passed
        // in. A default instance is created and registered here, so the method does not return
        // null.
        if (obj == null)
        {
            PerkModifierRequirementTO modifierRequirementTo = new PerkModifierRequirementTO();
            ProtoReader.NoteObject((object)modifierRequirementTo, reader);
            obj = modifierRequirementTo;
        }
        return obj;
    }

    /// <summary>
    /// Writes a bare PerkModifierType as field 1 with Variant encoding. Unlike the message writer
    /// above, it has no default check, so Unassigned is written too.
    /// </summary>
    private static void Write(PerkModifierType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Uses the same member-to-int table as the message writer, so both paths produce identical
        // bytes for the same member.
        switch (value)
        {
            case PerkModifierType.Unassigned:
                ProtoWriter.WriteInt32((int)PerkModifierType.Unassigned, writer);
                break;
            case PerkModifierType.OffensiveGoldBonus:
                ProtoWriter.WriteInt32((int)PerkModifierType.OffensiveGoldBonus, writer);
                break;
            case PerkModifierType.DefensiveHpMultiplier:
                ProtoWriter.WriteInt32((int)PerkModifierType.DefensiveHpMultiplier, writer);
                break;
            case PerkModifierType.AllianceMemberCapAdd:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceMemberCapAdd, writer);
                break;
            case PerkModifierType.AllianceLordCapAdd:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceLordCapAdd, writer);
                break;
            case PerkModifierType.AllianceTreasurerCapAdd:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceTreasurerCapAdd, writer);
                break;
            case PerkModifierType.AllianceChampionCapAdd:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceChampionCapAdd, writer);
                break;
            case PerkModifierType.AllianceDefenderCapAdd:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceDefenderCapAdd, writer);
                break;
            case PerkModifierType.HarvestGoldBonus:
                ProtoWriter.WriteInt32((int)PerkModifierType.HarvestGoldBonus, writer);
                break;
            case PerkModifierType.OffensivePlatinumBonus:
                ProtoWriter.WriteInt32((int)PerkModifierType.OffensivePlatinumBonus, writer);
                break;
            case PerkModifierType.AllianceSquireCapAdd:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceSquireCapAdd, writer);
                break;
            case PerkModifierType.AllianceMaxPortalLevel:
                ProtoWriter.WriteInt32((int)PerkModifierType.AllianceMaxPortalLevel, writer);
                break;
            case PerkModifierType.PerkModifierType12:
                ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType12, writer);
                break;
            case PerkModifierType.PerkModifierType13:
                ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType13, writer);
                break;
            case PerkModifierType.PerkModifierType14:
                ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType14, writer);
                break;
            case PerkModifierType.PerkModifierType15:
                ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType15, writer);
                break;
            case PerkModifierType.PerkModifierType16:
                ProtoWriter.WriteInt32((int)PerkModifierType.PerkModifierType16, writer);
                break;
            // Values outside the named members are passed to ThrowEnumException rather than
            // written as raw numbers.
            default:
                ProtoWriter.ThrowEnumException(writer, (object)value);
                break;
        }
    }

    /// <summary>
    /// Decodes one varint into PerkModifierType using the same 0 through 16 table as the
    /// PerkModifierRequirementTO reader. The result is determined by the number read from the wire.
    /// </summary>
    private static PerkModifierType Read(PerkModifierType value, ProtoReader reader)
    {
        PerkModifierType perkModifierType = default(PerkModifierType);
        // For example, a raw 0 yields Unassigned, 11 yields AllianceMaxPortalLevel and 16 yields
        // PerkModifierType16.
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0:
                perkModifierType = PerkModifierType.Unassigned;
                break;
            case 1:
                perkModifierType = PerkModifierType.OffensiveGoldBonus;
                break;
            case 2:
                perkModifierType = PerkModifierType.DefensiveHpMultiplier;
                break;
            case 3:
                perkModifierType = PerkModifierType.AllianceMemberCapAdd;
                break;
            case 4:
                perkModifierType = PerkModifierType.AllianceLordCapAdd;
                break;
            case 5:
                perkModifierType = PerkModifierType.AllianceTreasurerCapAdd;
                break;
            case 6:
                perkModifierType = PerkModifierType.AllianceChampionCapAdd;
                break;
            case 7:
                perkModifierType = PerkModifierType.AllianceDefenderCapAdd;
                break;
            case 8:
                perkModifierType = PerkModifierType.HarvestGoldBonus;
                break;
            case 9:
                perkModifierType = PerkModifierType.OffensivePlatinumBonus;
                break;
            case 10:
                perkModifierType = PerkModifierType.AllianceSquireCapAdd;
                break;
            case 11:
                perkModifierType = PerkModifierType.AllianceMaxPortalLevel;
                break;
            case 12:
                perkModifierType = PerkModifierType.PerkModifierType12;
                break;
            case 13:
                perkModifierType = PerkModifierType.PerkModifierType13;
                break;
            case 14:
                perkModifierType = PerkModifierType.PerkModifierType14;
                break;
            case 15:
                perkModifierType = PerkModifierType.PerkModifierType15;
                break;
            case 16:
                perkModifierType = PerkModifierType.PerkModifierType16;
                break;
            // Any number without a case, such as 17 or a negative value, goes to
            // ThrowEnumException.
            default:
                reader.ThrowEnumException(typeof(PerkModifierType), rawValue);
                break;
        }
        // The default Unassigned returned here is reachable only through case 0 or the default
        // branch.
        return perkModifierType;
    }

    /// <summary>
    /// Emits id as field 1 and requirement as field 2 (both strings), the ValueModifierPerk
    /// sub-message as field 3, and every extensions pair as a repeated field 100.
    /// </summary>
    private static void Write(PerkTemplateTO obj, ProtoWriter writer)
    {
        // Only an exact PerkTemplateTO is accepted, since the fields written below are those of
        // this type alone.
        if (obj.GetType() != typeof(PerkTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(PerkTemplateTO), obj.GetType());
        string id = obj.id;
        if (id != null)
        {
            // Null and empty strings are both omitted. After a round trip, an empty id therefore
            // comes back as whatever the instance being filled already holds.
            if ((uint)id.Length > 0U)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        string requirement = obj.requirement;
        if (requirement != null)
        {
            // Same rule as id: a requirement of length zero writes nothing, so an empty string is
            // indistinguishable from null on the wire.
            if ((uint)requirement.Length > 0U)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(requirement, writer);
            }
        }
        ValueModifierPerkTO modifierPerkTo = obj.ValueModifierPerk;
        if (modifierPerkTo != null)
        {
            // The modifier perk is nested as a length-prefixed sub-message written by the
            // ValueModifierPerkTO overload, and is skipped when null.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)modifierPerkTo, writer);
            PersistenceSerializer.Write(modifierPerkTo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<StringKeyStringValuePairTO> stringValuePairToList = obj.extensions;
        if (stringValuePairToList != null)
        {
            List<StringKeyStringValuePairTO>.Enumerator enumerator = stringValuePairToList.GetEnumerator();
            try
            {
                // Each pair gets its own field-100 header and length-prefixed block, the unpacked
                // layout for repeated messages. An empty list writes nothing, the same as a null
                // list.
                while (enumerator.MoveNext())
                {
                    StringKeyStringValuePairTO current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                    PersistenceSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // The enumerator is disposed in finally, so it is released even if writing an
                // element throws.
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Fills obj, creating it on first need, from fields 1, 2, 3 and 100. Any other number is
    /// stored as extension data, so the branches nest by field number with the unknown case
    /// innermost.
    /// </summary>
    private static PerkTemplateTO Read(PerkTemplateTO obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        // Field 100 is the repeated extensions entry. One header can start a run
                        // of several consecutive pairs.
                        if (field != 100)
                        {
                            if (obj == null)
                            {
                                PerkTemplateTO perkTemplateTo = new PerkTemplateTO();
                                ProtoReader.NoteObject((object)perkTemplateTo, reader);
                                obj = perkTemplateTo;
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                PerkTemplateTO perkTemplateTo = new PerkTemplateTO();
                                ProtoReader.NoteObject((object)perkTemplateTo, reader);
                                obj = perkTemplateTo;
                            }
                            List<StringKeyStringValuePairTO> stringValuePairToList = obj.extensions;
                            if (stringValuePairToList == null)
                                stringValuePairToList = new List<StringKeyStringValuePairTO>();
                            // Remembers the current field number, so the loop below can keep
                            // consuming headers that repeat it.
                            int fieldNumber = reader.FieldNumber;
                            // Reads one pair per pass. TryReadFieldHeader moves on only when the
                            // next header is again field 100. For example, three adjacent pairs
                            // are read in one pass, while pairs separated by another field
                            // re-enter this branch from the outer loop.
                            do
                            {
                                List<StringKeyStringValuePairTO> stringValuePairToList1 = stringValuePairToList;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passes null, so no earlier pair is offered to the element
                                // reader; each element is read on its own.
                                StringKeyStringValuePairTO stringValuePairTo = PersistenceSerializer.Read((StringKeyStringValuePairTO)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                // Elements are appended in wire order, which keeps the order they
                                // were written in.
                                stringValuePairToList1.Add(stringValuePairTo);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PerkTemplateTO perkTemplateTo = new PerkTemplateTO();
                            ProtoReader.NoteObject((object)perkTemplateTo, reader);
                            obj = perkTemplateTo;
                        }
                        PerkTemplateTO perkTemplateTo1 = obj;
                        // The existing ValueModifierPerk is handed to the nested reader, so that
                        // reader gets the current instance to fill.
                        ValueModifierPerkTO modifierPerkTo = obj.ValueModifierPerk;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ValueModifierPerkTO modifierPerkTo1 = PersistenceSerializer.Read(modifierPerkTo, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the member, so this branch cannot clear
                        // an existing ValueModifierPerk.
                        if (modifierPerkTo1 != null)
                            perkTemplateTo1.ValueModifierPerk = modifierPerkTo1;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PerkTemplateTO perkTemplateTo = new PerkTemplateTO();
                        ProtoReader.NoteObject((object)perkTemplateTo, reader);
                        obj = perkTemplateTo;
                    }
                    PerkTemplateTO perkTemplateTo1 = obj;
                    // ReadString consumes the length-delimited text of field 2. The null check
                    // guards the assignment so that requirement is only overwritten with a real
                    // string.
                    string s = reader.ReadString();
                    if (s != null)
                        perkTemplateTo1.requirement = s;
                }
            } else
            {
                if (obj == null)
                {
                    PerkTemplateTO perkTemplateTo = new PerkTemplateTO();
                    ProtoReader.NoteObject((object)perkTemplateTo, reader);
                    obj = perkTemplateTo;
                }
                PerkTemplateTO perkTemplateTo1 = obj;
                // Field 1 is the id. If it repeats, the last occurrence read is the one kept.
                string s = reader.ReadString();
                if (s != null)
                    perkTemplateTo1.id = s;
            }
        }
        // Covers an empty message when no object was passed in, so callers still receive a
        // registered default PerkTemplateTO.
        if (obj == null)
        {
            PerkTemplateTO perkTemplateTo = new PerkTemplateTO();
            ProtoReader.NoteObject((object)perkTemplateTo, reader);
            obj = perkTemplateTo;
        }
        return obj;
    }

    /// <summary>
    /// Serializes only avatar, under field number 4, and skips it when it is null or empty.
    /// </summary>
    private static void Write(PersonalFlagTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PersonalFlagTO)) TypeModel.ThrowUnexpectedSubtype(typeof(PersonalFlagTO), obj.GetType());
        string s = obj.avatar;
        if (s != null)
        {
            if ((uint)s.Length > 0U)
            {
                // Field 4 is the only number this type writes. Fields 1 through 3 do not appear
                // here and are absent from any message this writer produces, apart from extension
                // data.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(s, writer);
            }
        }
        // Any fields read under other numbers, including 1 through 3, are written back here from
        // the extension data.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Only field 4 maps to a member. Every other number is kept as extension data on the object
    /// and later re-emitted by Write.
    /// </summary>
    private static PersonalFlagTO Read(PersonalFlagTO obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 4)
            {
                if (obj == null)
                {
                    PersonalFlagTO personalFlagTo = new PersonalFlagTO();
                    ProtoReader.NoteObject((object)personalFlagTo, reader);
                    obj = personalFlagTo;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    PersonalFlagTO personalFlagTo = new PersonalFlagTO();
                    ProtoReader.NoteObject((object)personalFlagTo, reader);
                    obj = personalFlagTo;
                }
                PersonalFlagTO personalFlagTo1 = obj;
                string s = reader.ReadString();
                // A null result leaves avatar as it was, so merging into an existing object does
                // not erase its avatar.
                if (s != null)
                    personalFlagTo1.avatar = s;
            }
        }
        // Guarantees a non-null, registered instance even when the message held no fields.
        if (obj == null)
        {
            PersonalFlagTO personalFlagTo = new PersonalFlagTO();
            ProtoReader.NoteObject((object)personalFlagTo, reader);
            obj = personalFlagTo;
        }
        return obj;
    }

    /// <summary>
    /// Writes fightsForScoring as field 3 and the two dialog strings as fields 4 and 5, omitting a
    /// zero count and any null or empty dialog.
    /// </summary>
    private static void Write(PersonalTournamentConfigTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PersonalTournamentConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(PersonalTournamentConfigTO), obj.GetType());
        int fightsForScoring = obj.fightsForScoring;
        // Zero is the default and is not sent, so a reader filling a new object keeps that
        // object's own starting value for fightsForScoring.
        if (fightsForScoring != 0)
        {
            // SignedVariant uses zigzag encoding, which keeps small negative numbers short. For
            // example, -1 goes on the wire as 1 and 3 goes as 6.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(fightsForScoring, writer);
        }
        string leaderboardDialog = obj.leaderboardDialog;
        if (leaderboardDialog != null)
        {
            if ((uint)leaderboardDialog.Length > 0U)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(leaderboardDialog, writer);
            }
        }
        // Handled like leaderboardDialog, but under field number 5.
        string finishedDialog = obj.finishedDialog;
        if (finishedDialog != null)
        {
            if ((uint)finishedDialog.Length > 0U)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(finishedDialog, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Fills obj from fields 3, 4 and 5. Everything else becomes extension data. An object is
    /// created on first need or at the end if none was passed in.
    /// </summary>
    private static PersonalTournamentConfigTO Read(PersonalTournamentConfigTO obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 3)
            {
                if (field != 4)
                {
                    if (field != 5)
                    {
                        if (obj == null)
                        {
                            PersonalTournamentConfigTO tournamentConfigTo = new PersonalTournamentConfigTO();
                            ProtoReader.NoteObject((object)tournamentConfigTo, reader);
                            obj = tournamentConfigTo;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PersonalTournamentConfigTO tournamentConfigTo = new PersonalTournamentConfigTO();
                            ProtoReader.NoteObject((object)tournamentConfigTo, reader);
                            obj = tournamentConfigTo;
                        }
                        PersonalTournamentConfigTO tournamentConfigTo1 = obj;
                        string s = reader.ReadString();
                        if (s != null)
                            tournamentConfigTo1.finishedDialog = s;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PersonalTournamentConfigTO tournamentConfigTo = new PersonalTournamentConfigTO();
                        ProtoReader.NoteObject((object)tournamentConfigTo, reader);
                        obj = tournamentConfigTo;
                    }
                    PersonalTournamentConfigTO tournamentConfigTo1 = obj;
                    string s = reader.ReadString();
                    if (s != null)
                        tournamentConfigTo1.leaderboardDialog = s;
                }
            }
            else
            {
                if (obj == null)
                {
                    PersonalTournamentConfigTO tournamentConfigTo = new PersonalTournamentConfigTO();
                    ProtoReader.NoteObject((object)tournamentConfigTo, reader);
                    obj = tournamentConfigTo;
                }
                PersonalTournamentConfigTO tournamentConfigTo1 = obj;
                // Hint switches the reader to zigzag decoding for this value. Without it, the 6
                // that Write emits for 3 would be read back as 6 instead of 3.
                reader.Hint(WireType.SignedVariant);
                tournamentConfigTo1.fightsForScoring = reader.ReadInt32();
            }
        }
        // Reached with a null obj only for an empty message, which then yields a default,
        // registered config.
        if (obj == null)
        {
            PersonalTournamentConfigTO tournamentConfigTo = new PersonalTournamentConfigTO();
            ProtoReader.NoteObject((object)tournamentConfigTo, reader);
            obj = tournamentConfigTo;
        }
        return obj;
    }

    /// <summary>
    /// Writes the single levelRange member as a length-prefixed IntRangeTO sub-message under field
    /// 1, or nothing but extension data when it is null.
    /// </summary>
    private static void Write(PlayerLeagueLevelRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PlayerLeagueLevelRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerLeagueLevelRequirementTO), obj.GetType());
        IntRangeTO intRangeTo = obj.levelRange;
        if (intRangeTo != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)intRangeTo, writer);
            PersistenceSerializer.Write(intRangeTo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads field 1 into levelRange and keeps every other field as extension data. The loop ends
    /// at the end of the message.
    /// </summary>
    private static PlayerLeagueLevelRequirementTO Read(PlayerLeagueLevelRequirementTO obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    PlayerLeagueLevelRequirementTO leagueLevelRequirementTo = new PlayerLeagueLevelRequirementTO();
                    ProtoReader.NoteObject((object)leagueLevelRequirementTo, reader);
                    obj = leagueLevelRequirementTo;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    PlayerLeagueLevelRequirementTO leagueLevelRequirementTo = new PlayerLeagueLevelRequirementTO();
                    ProtoReader.NoteObject((object)leagueLevelRequirementTo, reader);
                    obj = leagueLevelRequirementTo;
                }
                PlayerLeagueLevelRequirementTO leagueLevelRequirementTo1 = obj;
                // The existing levelRange is passed to the IntRangeTO reader, so that reader gets
                // the current range to fill.
                IntRangeTO intRangeTo = obj.levelRange;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                IntRangeTO intRangeTo1 = PersistenceSerializer.Read(intRangeTo, reader);
                ProtoReader.EndSubItem(token, reader);
                // A null result does not overwrite the member, so an already set levelRange stays
                // in place.
                if (intRangeTo1 != null)
                    leagueLevelRequirementTo1.levelRange = intRangeTo1;
            }
        }
        // Ensures that an empty message still produces a registered, non-null
        // PlayerLeagueLevelRequirementTO.
        if (obj == null)
        {
            PlayerLeagueLevelRequirementTO leagueLevelRequirementTo = new PlayerLeagueLevelRequirementTO();
            ProtoReader.NoteObject((object)leagueLevelRequirementTo, reader);
            obj = leagueLevelRequirementTo;
        }
        return obj;
    }

    /// <summary>
    /// Writes minPlayerLevel as field 1 with zigzag encoding, and omits it when it is zero.
    /// </summary>
    private static void Write(PlayerLevelRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PlayerLevelRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerLevelRequirementTO), obj.GetType());
        int minPlayerLevel = obj.minPlayerLevel;
        if (minPlayerLevel != 0)
        {
            // With SignedVariant, a minPlayerLevel of 5 is sent as 10 and a level of -3 as 5. The
            // matching Hint in Read turns these back into 5 and -3.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(minPlayerLevel, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads field 1 into minPlayerLevel and stores any other field number as extension data.
    /// </summary>
    private static PlayerLevelRequirementTO Read(PlayerLevelRequirementTO obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    PlayerLevelRequirementTO levelRequirementTo = new PlayerLevelRequirementTO();
                    ProtoReader.NoteObject((object)levelRequirementTo, reader);
                    obj = levelRequirementTo;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    PlayerLevelRequirementTO levelRequirementTo = new PlayerLevelRequirementTO();
                    ProtoReader.NoteObject((object)levelRequirementTo, reader);
                    obj = levelRequirementTo;
                }
                PlayerLevelRequirementTO levelRequirementTo1 = obj;
                // The Hint must come before ReadInt32, because the hint only changes how the next
                // value is decoded.
                reader.Hint(WireType.SignedVariant);
                levelRequirementTo1.minPlayerLevel = reader.ReadInt32();
            }
        }
        // Covers the case of no fields and no object passed in, so the method returns a registered
        // default rather than null.
        if (obj == null)
        {
            PlayerLevelRequirementTO levelRequirementTo = new PlayerLevelRequirementTO();
            ProtoReader.NoteObject((object)levelRequirementTo, reader);
            obj = levelRequirementTo;
        }
        return obj;
    }
}
