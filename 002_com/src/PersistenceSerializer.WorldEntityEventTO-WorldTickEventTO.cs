/*
 * Reads and writes a group of world-event and world-action transfer objects in the protobuf wire
 * format, as one part of a partial TypeModel that has a Read and a Write overload for each type.
 * Each Write rejects subclasses, emits only fields that differ from their default, nests child
 * messages as length-prefixed sub-items, and ends by replaying any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports none left, creates the
 * target object on the first field and registers it with the reader, merges nested messages into
 * the existing child, and stores unrecognised fields as extension data. A Read that sees no fields
 * still returns a fresh empty object, so a Read that completes without throwing never returns
 * null. Enum values outside 0 to 2 throw in both directions.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Fills a WorldEntityEventTO from the current message: field 1 is the enum type, field 2 the
    /// nested selector, and any other field is kept as extension data. A non-null value passed in
    /// is updated in place rather than replaced.
    /// </summary>
    private static com.torvinex.wolf.config.WorldEntityEventTO Read(com.torvinex.wolf.config.WorldEntityEventTO value, ProtoReader source)
    {
        // Holds the decoded enum; it starts at the enum's default and only an in-range read in
        // case 1 changes it.
        com.torvinex.wolf.config.EntityEventType tmp7 = default(com.torvinex.wolf.config.EntityEventType);
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; each positive return is a field number.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created only when the first field arrives, so a message with
                    // several fields builds one instance that all later cases fill.
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEntityEventTO tmp11 = new com.torvinex.wolf.config.WorldEntityEventTO();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any of its fields are filled.
                        ProtoReader.NoteObject(tmp11, source);
                        value = tmp11;
                    }
                    com.torvinex.wolf.config.WorldEntityEventTO tmp13 = value;
                    // The enum arrives as a plain varint integer and is range-checked before the
                    // cast.
                    int tmp18 = source.ReadInt32();
                    // Only 0, 1 and 2 map to an EntityEventType; a wire value of 3, for example,
                    // goes to ThrowEnumException instead of being cast.
                    if (tmp18 >= 0 && tmp18 <= 2)
                    {
                        tmp7 = (com.torvinex.wolf.config.EntityEventType)tmp18;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(com.torvinex.wolf.config.EntityEventType), tmp18);
                    }
                    tmp13.type = tmp7;
                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEntityEventTO tmp21 = new com.torvinex.wolf.config.WorldEntityEventTO();
                        ProtoReader.NoteObject(tmp21, source);
                        value = tmp21;
                    }
                    com.torvinex.wolf.config.WorldEntityEventTO tmp24 = value;
                    // The current selector is handed to the nested Read, so data from this field
                    // merges into a selector that already exists instead of starting a new one.
                    com.torvinex.wolf.config.EntitySelectorTO tmp25 = value.selector;
                    // StartSubItem bounds the reader to this field's length prefix, so the nested
                    // Read's loop stops at the end of the selector; EndSubItem must follow with
                    // the same token to return to the outer message.
                    SubItemToken tmp27 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.EntitySelectorTO tmp31 = Read(tmp25, source);
                    ProtoReader.EndSubItem(tmp27, source);
                    // A null result leaves the existing selector untouched.
                    if (tmp31 != null) tmp24.selector = tmp31;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEntityEventTO extensible = new com.torvinex.wolf.config.WorldEntityEventTO();
                        ProtoReader.NoteObject(extensible, source);
                        value = extensible;
                    }
                    // Unknown field numbers are copied into the object's extension data so that a
                    // later Write can emit them again.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // A message with no fields at all still yields a new, registered object.
        if (value == null)
        {
            com.torvinex.wolf.config.WorldEntityEventTO value2 = new com.torvinex.wolf.config.WorldEntityEventTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Writes a WorldEventTO as a container of optional child events in fields 5 to 12. Every
    /// non-null child is written, so several can appear in one message, in ascending field order.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldEventTO value, ProtoWriter dest)
    {
        // Only the exact type is accepted: a subclass instance throws here and is not written with
        // this type's layout.
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldEventTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldEventTO), value.GetType());
        }
        // One token variable serves every child because each StartSubItem is closed by its
        // EndSubItem before the next child begins.
        SubItemToken tmp9;
        com.torvinex.wolf.config.WorldGameEventTO tmp8 = value.WorldGameEvent;
        if (tmp8 != null)
        {
            // WireType.String marks a length-delimited field; StartSubItem and EndSubItem around
            // the nested Write produce the length prefix for the child's bytes.
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp8, dest);
            Write(tmp8, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        com.torvinex.wolf.config.WorldEntityEventTO tmp19 = value.WorldEntityEvent;
        if (tmp19 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp19, dest);
            Write(tmp19, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        com.torvinex.wolf.config.EvaluateContextEventTO tmp30 = value.EvaluateContextEvent;
        if (tmp30 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp30, dest);
            Write(tmp30, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        com.torvinex.wolf.config.WorldDeployEventTO tmp41 = value.WorldDeployEvent;
        if (tmp41 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp41, dest);
            Write(tmp41, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        com.torvinex.wolf.config.WorldManaChangeEventTO tmp52 = value.WorldManaChangeEvent;
        if (tmp52 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp52, dest);
            Write(tmp52, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        com.torvinex.wolf.config.WorldBuildingCompleteEventTO tmp63 = value.WorldBuildingCompleteEvent;
        if (tmp63 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp63, dest);
            Write(tmp63, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        // Field 11 is written even when the tick event has no content of its own, because only a
        // null reference skips it.
        com.torvinex.wolf.config.WorldTickEventTO tmp74 = value.WorldTickEvent;
        if (tmp74 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp74, dest);
            Write(tmp74, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        com.torvinex.wolf.config.WorldBackFromBattleEventTO tmp85 = value.WorldBackFromBattleEvent;
        if (tmp85 != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            tmp9 = ProtoWriter.StartSubItem(tmp85, dest);
            Write(tmp85, dest);
            ProtoWriter.EndSubItem(tmp9, dest);
        }

        // Replays extension data captured by an earlier Read after the known fields, so unknown
        // fields survive a read-modify-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Mirrors the Write above: fields 5 to 12 each decode one child event into the matching
    /// property. A repeated field number merges into the child already present instead of replacing
    /// it.
    /// </summary>
    private static com.torvinex.wolf.config.WorldEventTO Read(com.torvinex.wolf.config.WorldEventTO value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            SubItemToken tmp9;
            switch (num)
            {
                case 5:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp11 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp11, source);
                        value = tmp11;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp12 = value;
                    com.torvinex.wolf.config.WorldGameEventTO tmp13 = value.WorldGameEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    // Because the existing child is passed in, a second field 5 in the stream
                    // updates the same WorldGameEventTO; the type from the first occurrence is
                    // kept unless the second occurrence carries its own field 1.
                    com.torvinex.wolf.config.WorldGameEventTO tmp17 = Read(tmp13, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp17 != null) tmp12.WorldGameEvent = tmp17;
                    break;
                }
                case 6:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp20 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp20, source);
                        value = tmp20;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp21 = value;
                    com.torvinex.wolf.config.WorldEntityEventTO tmp22 = value.WorldEntityEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldEntityEventTO tmp26 = Read(tmp22, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp26 != null) tmp21.WorldEntityEvent = tmp26;
                    break;
                }
                case 7:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp29 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp29, source);
                        value = tmp29;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp30 = value;
                    com.torvinex.wolf.config.EvaluateContextEventTO tmp31 = value.EvaluateContextEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.EvaluateContextEventTO tmp35 = Read(tmp31, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp35 != null) tmp30.EvaluateContextEvent = tmp35;
                    break;
                }
                case 8:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp38 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp38, source);
                        value = tmp38;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp39 = value;
                    com.torvinex.wolf.config.WorldDeployEventTO tmp40 = value.WorldDeployEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldDeployEventTO tmp44 = Read(tmp40, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp44 != null) tmp39.WorldDeployEvent = tmp44;
                    break;
                }
                case 9:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp47 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp47, source);
                        value = tmp47;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp48 = value;
                    com.torvinex.wolf.config.WorldManaChangeEventTO tmp49 = value.WorldManaChangeEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldManaChangeEventTO tmp53 = Read(tmp49, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp53 != null) tmp48.WorldManaChangeEvent = tmp53;
                    break;
                }
                case 10:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp56 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp56, source);
                        value = tmp56;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp57 = value;
                    com.torvinex.wolf.config.WorldBuildingCompleteEventTO tmp58 = value.WorldBuildingCompleteEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldBuildingCompleteEventTO tmp62 = Read(tmp58, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp62 != null) tmp57.WorldBuildingCompleteEvent = tmp62;
                    break;
                }
                case 11:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp65 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp65, source);
                        value = tmp65;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp66 = value;
                    com.torvinex.wolf.config.WorldTickEventTO tmp67 = value.WorldTickEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldTickEventTO tmp71 = Read(tmp67, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp71 != null) tmp66.WorldTickEvent = tmp71;
                    break;
                }
                case 12:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO tmp74 = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(tmp74, source);
                        value = tmp74;
                    }
                    com.torvinex.wolf.config.WorldEventTO tmp75 = value;
                    com.torvinex.wolf.config.WorldBackFromBattleEventTO tmp76 = value.WorldBackFromBattleEvent;
                    tmp9 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldBackFromBattleEventTO tmp80 = Read(tmp76, source);
                    ProtoReader.EndSubItem(tmp9, source);
                    if (tmp80 != null) tmp75.WorldBackFromBattleEvent = tmp80;
                    break;
                }
                // Field numbers below 5 or above 12 end up here and are kept as extension data.
                default:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldEventTO extensible = new com.torvinex.wolf.config.WorldEventTO();
                        ProtoReader.NoteObject(extensible, source);
                        value = extensible;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldEventTO value2 = new com.torvinex.wolf.config.WorldEventTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Writes a WorldGameEventActionTO whose only known field is the enum type in field 1.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldGameEventActionTO value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldGameEventActionTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldGameEventActionTO), value.GetType());
        }
        com.torvinex.wolf.config.WorldGameEventType tmp8 = value.type;
        // A value equal to the enum default, numerically 0, is skipped entirely; a reader then
        // leaves type at whatever the object starts with.
        if (tmp8 != default(com.torvinex.wolf.config.WorldGameEventType))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            com.torvinex.wolf.config.WorldGameEventType tmp9 = tmp8;
            int tmp10 = (int)tmp9;
            // After the default check only 1 and 2 are written as varints; a value cast from an
            // integer outside 0 to 2, such as 5, reaches ThrowEnumException and produces no bytes.
            if (tmp10 >= 0 && tmp10 <= 2)
            {
                ProtoWriter.WriteInt32(tmp10, dest);
            }
            else
            {
                ProtoWriter.ThrowEnumException(dest, tmp9);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads field 1 as the enum type with the same 0 to 2 range check; all other fields become
    /// extension data.
    /// </summary>
    private static com.torvinex.wolf.config.WorldGameEventActionTO Read(com.torvinex.wolf.config.WorldGameEventActionTO value, ProtoReader source)
    {
        com.torvinex.wolf.config.WorldGameEventType tmp7 = default(com.torvinex.wolf.config.WorldGameEventType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldGameEventActionTO tmp11 = new com.torvinex.wolf.config.WorldGameEventActionTO();
                        ProtoReader.NoteObject(tmp11, source);
                        value = tmp11;
                    }
                    com.torvinex.wolf.config.WorldGameEventActionTO tmp13 = value;
                    int tmp18 = source.ReadInt32();
                    if (tmp18 >= 0 && tmp18 <= 2)
                    {
                        tmp7 = (com.torvinex.wolf.config.WorldGameEventType)tmp18;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(com.torvinex.wolf.config.WorldGameEventType), tmp18);
                    }
                    tmp13.type = tmp7;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldGameEventActionTO extensible = new com.torvinex.wolf.config.WorldGameEventActionTO();
                        ProtoReader.NoteObject(extensible, source);
                        value = extensible;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldGameEventActionTO value2 = new com.torvinex.wolf.config.WorldGameEventActionTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Same layout as WorldGameEventActionTO, one WorldGameEventType in field 1 that is omitted
    /// when 0, so for equal type values and no extension data the two types produce identical
    /// bytes.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldGameEventTO value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldGameEventTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldGameEventTO), value.GetType());
        }
        com.torvinex.wolf.config.WorldGameEventType tmp8 = value.type;
        if (tmp8 != default(com.torvinex.wolf.config.WorldGameEventType))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            com.torvinex.wolf.config.WorldGameEventType tmp9 = tmp8;
            int tmp10 = (int)tmp9;
            if (tmp10 >= 0 && tmp10 <= 2)
            {
                ProtoWriter.WriteInt32(tmp10, dest);
            }
            else
            {
                ProtoWriter.ThrowEnumException(dest, tmp9);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a WorldGameEventTO; only field 1 is known, and any other field is kept as extension
    /// data.
    /// </summary>
    private static com.torvinex.wolf.config.WorldGameEventTO Read(com.torvinex.wolf.config.WorldGameEventTO value, ProtoReader source)
    {
        com.torvinex.wolf.config.WorldGameEventType tmp7 = default(com.torvinex.wolf.config.WorldGameEventType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldGameEventTO tmp11 = new com.torvinex.wolf.config.WorldGameEventTO();
                        ProtoReader.NoteObject(tmp11, source);
                        value = tmp11;
                    }
                    com.torvinex.wolf.config.WorldGameEventTO tmp13 = value;
                    int tmp18 = source.ReadInt32();
                    if (tmp18 >= 0 && tmp18 <= 2)
                    {
                        tmp7 = (com.torvinex.wolf.config.WorldGameEventType)tmp18;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(com.torvinex.wolf.config.WorldGameEventType), tmp18);
                    }
                    tmp13.type = tmp7;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldGameEventTO extensible = new com.torvinex.wolf.config.WorldGameEventTO();
                        ProtoReader.NoteObject(extensible, source);
                        value = extensible;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldGameEventTO value2 = new com.torvinex.wolf.config.WorldGameEventTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Writes a bare WorldGameEventType as field 1. Unlike the member writers it does not skip 0,
    /// so the value 0 produces a header followed by a varint 0.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldGameEventType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        com.torvinex.wolf.config.WorldGameEventType tmp2 = value;
        int tmp3 = (int)tmp2;
        if (tmp3 >= 0 && tmp3 <= 2)
        {
            ProtoWriter.WriteInt32(tmp3, dest);
        }
        else
        {
            ProtoWriter.ThrowEnumException(dest, tmp2);
        }
    }

    /// <summary>
    /// Reads the enum value at the reader's current position without consuming a field header, so
    /// the caller must already have read the header.
    /// </summary>
    private static com.torvinex.wolf.config.WorldGameEventType Read(com.torvinex.wolf.config.WorldGameEventType value, ProtoReader source)
    {
        com.torvinex.wolf.config.WorldGameEventType result = default(com.torvinex.wolf.config.WorldGameEventType);
        int tmp3 = source.ReadInt32();
        // An out-of-range value throws, so an accepted result is always 0, 1 or 2.
        if (tmp3 >= 0 && tmp3 <= 2)
        {
            result = (com.torvinex.wolf.config.WorldGameEventType)tmp3;
        }
        else
        {
            source.ThrowEnumException(typeof(com.torvinex.wolf.config.WorldGameEventType), tmp3);
        }
        return result;
    }

    /// <summary>
    /// Writes the optional newMana range as a nested message in field 1; a null newMana writes
    /// nothing for that field.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldManaChangeEventTO value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldManaChangeEventTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldManaChangeEventTO), value.GetType());
        }
        SubItemToken tmp7;
        com.torvinex.wolf.config.IntRangeTO tmp6 = value.newMana;
        if (tmp6 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            tmp7 = ProtoWriter.StartSubItem(tmp6, dest);
            Write(tmp6, dest);
            ProtoWriter.EndSubItem(tmp7, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads field 1 into newMana, merging into any IntRangeTO already present, with other fields
    /// kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.WorldManaChangeEventTO Read(com.torvinex.wolf.config.WorldManaChangeEventTO value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldManaChangeEventTO tmp11 = new com.torvinex.wolf.config.WorldManaChangeEventTO();
                        ProtoReader.NoteObject(tmp11, source);
                        value = tmp11;
                    }
                    com.torvinex.wolf.config.WorldManaChangeEventTO tmp12 = value;
                    com.torvinex.wolf.config.IntRangeTO tmp13 = value.newMana;
                    // The sub-item token confines the IntRangeTO reader to this field's bytes;
                    // EndSubItem must be called with it before the outer loop continues.
                    SubItemToken tmp15 = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.IntRangeTO tmp19 = Read(tmp13, source);
                    ProtoReader.EndSubItem(tmp15, source);
                    if (tmp19 != null) tmp12.newMana = tmp19;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldManaChangeEventTO extensible = new com.torvinex.wolf.config.WorldManaChangeEventTO();
                        ProtoReader.NoteObject(extensible, source);
                        value = extensible;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldManaChangeEventTO value2 = new com.torvinex.wolf.config.WorldManaChangeEventTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// WorldMapContextTO has no known fields, so only its extension data is written; an instance
    /// with no extension data writes nothing here.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldMapContextTO value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldMapContextTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldMapContextTO), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// This type knows no field numbers, so there is no switch: the payload of every header goes
    /// straight to extension data.
    /// </summary>
    private static com.torvinex.wolf.config.WorldMapContextTO Read(com.torvinex.wolf.config.WorldMapContextTO value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                com.torvinex.wolf.config.WorldMapContextTO extensible = new com.torvinex.wolf.config.WorldMapContextTO();
                ProtoReader.NoteObject(extensible, source);
                value = extensible;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldMapContextTO value2 = new com.torvinex.wolf.config.WorldMapContextTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// WorldPauseActionTO carries a single bool in field 1.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldPauseActionTO value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldPauseActionTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldPauseActionTO), value.GetType());
        }
        bool tmp6 = value.pause;
        // false is the default and is not written; a reader that sees no field 1 leaves pause at
        // the object's initial value.
        if (tmp6)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp6, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static com.torvinex.wolf.config.WorldPauseActionTO Read(com.torvinex.wolf.config.WorldPauseActionTO value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldPauseActionTO tmp11 = new com.torvinex.wolf.config.WorldPauseActionTO();
                        ProtoReader.NoteObject(tmp11, source);
                        value = tmp11;
                    }
                    // If the stream repeats field 1, each occurrence overwrites pause, so the last
                    // one wins.
                    value.pause = source.ReadBoolean();
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        com.torvinex.wolf.config.WorldPauseActionTO extensible = new com.torvinex.wolf.config.WorldPauseActionTO();
                        ProtoReader.NoteObject(extensible, source);
                        value = extensible;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldPauseActionTO value2 = new com.torvinex.wolf.config.WorldPauseActionTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Like WorldMapContextTO, WorldTickEventTO has no known fields, so its body consists only of
    /// replayed extension data; WorldEventTO writes it as field 11.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.WorldTickEventTO value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(com.torvinex.wolf.config.WorldTickEventTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.WorldTickEventTO), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field read here is kept as extension data. An empty sub-item, as written for a tick
    /// event with no extension data, still produces a new object, so WorldEventTO.WorldTickEvent is
    /// set after reading even though the tick carries no payload.
    /// </summary>
    private static com.torvinex.wolf.config.WorldTickEventTO Read(com.torvinex.wolf.config.WorldTickEventTO value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                com.torvinex.wolf.config.WorldTickEventTO extensible = new com.torvinex.wolf.config.WorldTickEventTO();
                ProtoReader.NoteObject(extensible, source);
                value = extensible;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            com.torvinex.wolf.config.WorldTickEventTO value2 = new com.torvinex.wolf.config.WorldTickEventTO();
            ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
}
