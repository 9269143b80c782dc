/*
 * Converts a set of alliance configuration objects to and from the protocol buffers wire format,
 * with one static Write and one static Read for each type, built on the ProtoWriter and
 * ProtoReader of protobuf-net. Each Write first rejects subclasses, then emits the fields it knows
 * that do not hold a default value, and then re-emits any unknown fields kept from an earlier
 * read. Each Read loops over field headers and creates the target object only when it first needs
 * one. Known fields are merged into that object and unknown fields are stored as extension data.
 * Nested messages and list elements are written between StartSubItem and EndSubItem and read the
 * same way, with each pair of calls sharing one token.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads fields 1, 2 and 3 as strings into background, foreground and emblem. It merges into
    /// the instance passed in, or into a new instance if that is null.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceFlagTO Read(com.torvinex.wolf.config.AllianceFlagTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops at that boundary and not at the end of the whole stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created on the first field that is read and is registered with
                    // the reader through NoteObject before any of its fields are filled in.
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new com.torvinex.wolf.config.AllianceFlagTO()),
                            source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceFlagTO local = instance;
                        string typed = source.ReadString();
                        // A null string leaves the field that is already there unchanged, so
                        // reading into an existing instance keeps its old value.
                        if (typed != null) local.background = typed;
                    }

                    break;
                case 2:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new com.torvinex.wolf.config.AllianceFlagTO()),
                            source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceFlagTO local = instance;
                        string typed = source.ReadString();
                        if (typed != null) local.foreground = typed;
                    }

                    break;
                case 3:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new com.torvinex.wolf.config.AllianceFlagTO()),
                            source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceFlagTO local = instance;
                        string typed = source.ReadString();
                        if (typed != null) local.emblem = typed;
                    }

                    break;
                // Any field number other than 1, 2 or 3 falls through to here.
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new com.torvinex.wolf.config.AllianceFlagTO()),
                            source);
                    }

                    // The unknown field is stored on the instance, so a later Write of this object
                    // can emit it again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // An empty message, or one ending straight away, still produces a new empty object, so
        // this reader never returns null.
        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new com.torvinex.wolf.config.AllianceFlagTO()),
                source);
        }

        return instance;
    }

    /// <summary>
    /// Writes levelRange as a nested message under field 1, after checking that the object is
    /// exactly this type.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO instance,
        ProtoBuf.ProtoWriter dest)
    {
        // The check is for the exact type, so any derived type throws here rather than being
        // written with only the fields of its base type.
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO),
                instance.GetType());
        }

        com.torvinex.wolf.config.IntRangeTO value = instance.levelRange;
        // A null levelRange is left out completely, so reading the data back leaves levelRange as
        // it was.
        if (value != null)
        {
            // WireType.String marks the field as length-delimited, which is what an embedded
            // message needs.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem enclose the nested Write so the writer can put in the
            // length of the nested bytes. The token from StartSubItem must be passed to the
            // matching EndSubItem.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // Extension data kept from an earlier read is written after the known fields, so the
        // unknown fields are not lost on a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as a nested IntRangeTO message into levelRange. All other fields are kept as
    /// extension data.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO Read(
        com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new
                                com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO()), source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO local = instance;
                        // The current levelRange is passed to the nested Read, so the incoming
                        // fields are merged into the existing object rather than replacing it.
                        com.torvinex.wolf.config.IntRangeTO field = instance.levelRange;
                        // The token limits the nested Read to the length of the sub-item. The
                        // nested loop then ends at that length instead of reading on into the
                        // parent's fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.IntRangeTO value = Read(field, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (value != null) local.levelRange = value;
                    }

                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new
                                com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(
                (object) (instance = new com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO()), source);
        }

        return instance;
    }

    /// <summary>
    /// Writes level as a zigzag-encoded signed integer under field 1.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AllianceLeagueLevelRewardTO instance,
        ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AllianceLeagueLevelRewardTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AllianceLeagueLevelRewardTO),
                instance.GetType());
        }

        int value = instance.level;
        // A level of 0 is not written, so on read the field is absent and level stays as it was.
        if (value != default(int))
        {
            // SignedVariant uses zigzag encoding. For example, 1 becomes 2, -1 becomes 1 and -2
            // becomes 3, so small negative numbers take one byte instead of ten.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into level. All other fields are kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceLeagueLevelRewardTO Read(
        com.torvinex.wolf.config.AllianceLeagueLevelRewardTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new com.torvinex.wolf.config.AllianceLeagueLevelRewardTO()), source);
                    }

                    // The hint must come before ReadInt32 so the varint is zigzag-decoded to match
                    // the writer. Without it, a level of -1, stored as 1, would be read back as 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.level = source.ReadInt32();
                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new com.torvinex.wolf.config.AllianceLeagueLevelRewardTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(
                (object) (instance = new com.torvinex.wolf.config.AllianceLeagueLevelRewardTO()), source);
        }

        return instance;
    }

    /// <summary>
    /// Writes minAllianceLevel under field 1 in the same zigzag form as level. A value of 0 is left
    /// out.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AllianceLevelRequirementTO instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AllianceLevelRequirementTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AllianceLevelRequirementTO),
                instance.GetType());
        }

        int value = instance.minAllianceLevel;
        if (value != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into minAllianceLevel, which is zigzag-decoded because of the hint that comes
    /// before the read.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceLevelRequirementTO Read(
        com.torvinex.wolf.config.AllianceLevelRequirementTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AllianceLevelRequirementTO()), source);
                    }

                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.minAllianceLevel = source.ReadInt32();
                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AllianceLevelRequirementTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                com.torvinex.wolf.config.AllianceLevelRequirementTO()), source);
        }

        return instance;
    }

    /// <summary>
    /// Writes throneRoomOpen as an enum under field 1 and throneRoomRole as a string under field 2.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AllianceMapContextTO instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AllianceMapContextTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AllianceMapContextTO),
                instance.GetType());
        }

        com.torvinex.wolf.config.BooleanOrDontCare value = instance.throneRoomOpen;
        // The default value of the enum is not written, so on read the field is absent and
        // throneRoomOpen stays as it was.
        if (value != default(com.torvinex.wolf.config.BooleanOrDontCare))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Only the three named members are written. Any other value cast into the enum goes to
            // ThrowEnumException instead of being written as a number the reader would reject.
            switch (value)
            {
                case com.torvinex.wolf.config.BooleanOrDontCare.False:
                case com.torvinex.wolf.config.BooleanOrDontCare.True:
                case com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
                    // The numeric value of the member is written as a plain varint (Variant),
                    // without zigzag.
                    ProtoBuf.ProtoWriter.WriteInt32((int) value, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        string value0 = instance.throneRoomRole;
        // Both null and the empty string are left out, so an empty role reads back as whatever
        // throneRoomRole already held.
        if (value0 != null && value0 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value0, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as a BooleanOrDontCare number and field 2 as the role string. Other fields are
    /// kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceMapContextTO Read(com.torvinex.wolf.config.AllianceMapContextTO instance,
        ProtoBuf.ProtoReader source)
    {
        // If field 1 appears more than once, each occurrence is decoded and assigned in turn, so
        // the last one wins.
        com.torvinex.wolf.config.BooleanOrDontCare value = default(com.torvinex.wolf.config.BooleanOrDontCare);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new com.torvinex.wolf.config.AllianceMapContextTO()), source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceMapContextTO local = instance;
                        int number = source.ReadInt32();
                        // The wire number is mapped to a member: 0 gives False, 1 gives True and 2
                        // gives DontCare. Any other number, for example 5, goes to
                        // ThrowEnumException and is not assigned.
                        switch (number)
                        {
                            case 0:
                                value = com.torvinex.wolf.config.BooleanOrDontCare.False;
                                break;
                            case 1:
                                value = com.torvinex.wolf.config.BooleanOrDontCare.True;
                                break;
                            case 2:
                                value = com.torvinex.wolf.config.BooleanOrDontCare.DontCare;
                                break;
                            default:
                                source.ThrowEnumException(typeof(com.torvinex.wolf.config.BooleanOrDontCare), number);
                                break;
                        }

                        local.throneRoomOpen = value;
                    }

                    break;
                case 2:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new com.torvinex.wolf.config.AllianceMapContextTO()), source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceMapContextTO local = instance;
                        string typed = source.ReadString();
                        if (typed != null) local.throneRoomRole = typed;
                    }

                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(
                            (object) (instance = new com.torvinex.wolf.config.AllianceMapContextTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                com.torvinex.wolf.config.AllianceMapContextTO()), source);
        }

        return instance;
    }

    /// <summary>
    /// Writes membersRange as a nested message under field 2. Field 1 is not used by this type.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AllianceMembersRequirementTO instance,
        ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AllianceMembersRequirementTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AllianceMembersRequirementTO),
                instance.GetType());
        }

        com.torvinex.wolf.config.IntRangeTO value = instance.membersRange;
        if (value != null)
        {
            // This uses field number 2, which has to match the case in the reader below.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Only field 2 is known here. A field 1 in the data goes to the default branch and is kept as
    /// extension data rather than being read as a range.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceMembersRequirementTO Read(
        com.torvinex.wolf.config.AllianceMembersRequirementTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 2:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AllianceMembersRequirementTO()), source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceMembersRequirementTO local = instance;
                        // The existing membersRange is passed to the nested Read so the incoming
                        // fields are merged into it.
                        com.torvinex.wolf.config.IntRangeTO field = instance.membersRange;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.IntRangeTO value = Read(field, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (value != null) local.membersRange = value;
                    }

                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AllianceMembersRequirementTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                com.torvinex.wolf.config.AllianceMembersRequirementTO()), source);
        }

        return instance;
    }

    /// <summary>
    /// Writes id (field 1), portalLevel (field 2), each troop (field 4) and each extension pair
    /// (field 10) in that order, followed by extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AlliancePortalTemplateTO instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AlliancePortalTemplateTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AlliancePortalTemplateTO),
                instance.GetType());
        }

        string value = instance.id;
        // id is written whenever it is not null, so an empty string is written as a zero-length
        // field. throneRoomRole and project instead leave an empty string out.
        if (value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value, dest);
        }

        uint value0 = instance.portalLevel;
        // A uint is written as a plain varint with no zigzag. For example, 300 is written as the
        // two bytes 0xAC 0x02, and 0 is not written at all.
        if (value0 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value0, dest);
        }

        System.Collections.Generic.List<com.torvinex.wolf.config.TroopDonationTemplateTO> list = instance.troops;
        // Each element gets its own field-4 header and length prefix rather than one packed block.
        // An empty list therefore writes nothing, just like a null list.
        if (list != null)
        {
            System.Collections.Generic.List<com.torvinex.wolf.config.TroopDonationTemplateTO>.Enumerator en = list.GetEnumerator();
            while (en.MoveNext())
            {
                com.torvinex.wolf.config.TroopDonationTemplateTO subItem = en.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }

        System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list0 = instance.extensions;
        // Extension pairs are written in list order, each one as a separate field-10 sub-message.
        if (list0 != null)
        {
            System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator en = list0.GetEnumerator();
            while (en.MoveNext())
            {
                com.torvinex.wolf.config.StringKeyStringValuePairTO subItem = en.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id, portalLevel, troops and extensions. Field 3 and any other field number are kept as
    /// extension data.
    /// </summary>
    private static com.torvinex.wolf.config.AlliancePortalTemplateTO Read(
        com.torvinex.wolf.config.AlliancePortalTemplateTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AlliancePortalTemplateTO()), source);
                    }

                    {
                        com.torvinex.wolf.config.AlliancePortalTemplateTO local = instance;
                        string typed = source.ReadString();
                        if (typed != null) local.id = typed;
                    }

                    break;
                case 2:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AlliancePortalTemplateTO()), source);
                    }

                    // No hint is given here because the writer used a plain Variant for this
                    // field, which ReadUInt32 decodes directly.
                    instance.portalLevel = source.ReadUInt32();
                    break;
                case 4:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AlliancePortalTemplateTO()), source);
                    }

                    {
                        System.Collections.Generic.List<com.torvinex.wolf.config.TroopDonationTemplateTO> list = instance.troops;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<com.torvinex.wolf.config.TroopDonationTemplateTO>();
                        }

                        // The current field number is saved so that TryReadFieldHeader takes the
                        // next header only if it is also field 4. Any other header is left for the
                        // outer loop. For example, in a stream of fields 4, 4, 10, 4, the first
                        // two are read in one pass, field 10 is handled by its own case, and the
                        // last field 4 comes back into this case.
                        int fieldNumber0 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<com.torvinex.wolf.config.TroopDonationTemplateTO> local = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a new element for each
                            // entry, so entries are never merged into one another.
                            com.torvinex.wolf.config.TroopDonationTemplateTO value = Read((com.torvinex.wolf.config.TroopDonationTemplateTO) null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            local.Add(value);
                        } while (source.TryReadFieldHeader(fieldNumber0));
                    }

                    break;
                case 10:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AlliancePortalTemplateTO()), source);
                    }

                    {
                        System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list =
                            instance.extensions;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                        }

                        // The same run-reading as for troops applies to field 10, so consecutive
                        // extension pairs are read in one pass.
                        int fieldNumber0 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> local = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.config.StringKeyStringValuePairTO value = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            local.Add(value);
                        } while (source.TryReadFieldHeader(fieldNumber0));
                    }

                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AlliancePortalTemplateTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                com.torvinex.wolf.config.AlliancePortalTemplateTO()), source);
        }

        return instance;
    }

    /// <summary>
    /// Writes project as a string under field 1, leaving out both null and the empty string.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.AllianceProjectRequirementTO instance,
        ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(com.torvinex.wolf.config.AllianceProjectRequirementTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AllianceProjectRequirementTO),
                instance.GetType());
        }

        string value = instance.project;
        if (value != null && value != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into project. A null string leaves the old value in place, and other fields
    /// are kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.AllianceProjectRequirementTO Read(
        com.torvinex.wolf.config.AllianceProjectRequirementTO instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AllianceProjectRequirementTO()), source);
                    }

                    {
                        com.torvinex.wolf.config.AllianceProjectRequirementTO local = instance;
                        string typed = source.ReadString();
                        if (typed != null) local.project = typed;
                    }

                    break;
                default:
                    if ((object) instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                            com.torvinex.wolf.config.AllianceProjectRequirementTO()), source);
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // As in the other readers, a message with no fields still produces a new empty object
        // rather than null.
        if ((object) instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new
                com.torvinex.wolf.config.AllianceProjectRequirementTO()), source);
        }

        return instance;
    }
}
