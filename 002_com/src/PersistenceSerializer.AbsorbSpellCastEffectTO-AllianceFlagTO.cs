/*
 * Converts several configuration transfer objects to and from the protobuf wire format through
 * paired static Write and Read overloads on a shared TypeModel. Each Write checks that the value
 * is exactly the expected type. It then emits each populated field under a fixed field number,
 * nesting child objects as length-prefixed sub-items by calling the matching Write overload. It
 * finishes by re-emitting any unknown fields the object carries. Each Read loops over incoming
 * field headers and creates the target only when the first field arrives. It dispatches on the
 * field number, and unrecognised fields go into the object's extension data so a later Write can
 * pass them through.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Fields that hold their zero, false or empty value are left out entirely. A Read of the same
    /// bytes finds no header for them and leaves the freshly created object's own value in place.
    /// </summary>
    private static void Write(AbsorbSpellCastEffectTO value, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so an instance of a derived class goes to
        // ThrowUnexpectedSubtype; this writer knows only the fields of this type.
        if (value.GetType() != typeof(AbsorbSpellCastEffectTO))
        {
            ThrowUnexpectedSubtype(typeof(AbsorbSpellCastEffectTO), value.GetType());
        }
        uint chains = value.chains;
        if (chains != 0u)
        {
            // The header pairs field number 1 with the varint wire type. A chains value of 3 is
            // written as the tag byte for (1, Variant) followed by the single varint byte 3.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(chains, writer);
        }
        bool addChains = value.addChains;
        if (addChains)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(addChains, writer);
        }
        string absorbEffectPrefab = value.absorbEffectPrefab;
        // A null string and an empty string are both skipped. After a round trip, an empty prefab
        // therefore reads back as whatever the new object started with.
        if (!string.IsNullOrEmpty(absorbEffectPrefab))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(absorbEffectPrefab, writer);
        }
        uint startingStacks = value.startingStacks;
        if (startingStacks != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(startingStacks, writer);
        }
        uint maximumStacks = value.maximumStacks;
        if (maximumStacks != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(maximumStacks, writer);
        }
        List<string> newAbilities = value.newAbilities;
        if (newAbilities != null)
        {
            // Each list element gets its own header with the same field number, which is the
            // unpacked repeated layout. Three abilities produce three consecutive field-6 records,
            // and an empty list writes nothing at all.
            foreach (string ability in newAbilities)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(ability, writer);
            }
        }
        bool showStacksInMana = value.showStacksInMana;
        if (showStacksInMana)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(showStacksInMana, writer);
        }
        // This re-emits fields that an earlier Read could not match to a known number. Data from a
        // newer schema therefore survives a read-modify-write cycle. It comes last, after all
        // known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// When the caller passes null, the reader builds a fresh instance. The returned object is the
    /// one to use, since it may differ from the argument.
    /// </summary>
    private static AbsorbSpellCastEffectTO Read(AbsorbSpellCastEffectTO target, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // ends there. The loop also stops at the enclosing EndSubItem boundary when this call is
        // reading a nested message.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field is known to exist. It is registered with the
            // reader through NoteObject before any fields are filled in.
            if (target == null)
            {
                target = new AbsorbSpellCastEffectTO();
                ProtoReader.NoteObject(target, reader);
            }
            switch (field)
            {
                case 1:
                {
                    target.chains = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    target.addChains = reader.ReadBoolean();
                    break;
                }
                case 3:
                {
                    string absorbEffectPrefab = reader.ReadString();
                    // A null result leaves the property untouched, so the value the object already
                    // held stays in place.
                    if (absorbEffectPrefab != null)
                    {
                        target.absorbEffectPrefab = absorbEffectPrefab;
                    }
                    break;
                }
                case 4:
                {
                    target.startingStacks = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    target.maximumStacks = reader.ReadUInt32();
                    break;
                }
                case 6:
                {
                    // Only when the property is still null does this branch create a new list to
                    // receive the elements.
                    List<string> newAbilities = target.newAbilities;
                    if (newAbilities == null)
                    {
                        newAbilities = new List<string>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    // The first element's header was already consumed by the outer loop, so the
                    // first read happens unconditionally. TryReadFieldHeader then consumes the
                    // next header only if it carries the same field number 6; otherwise it leaves
                    // that header for the outer while loop.
                    do
                    {
                        newAbilities.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7:
                {
                    target.showStacksInMana = reader.ReadBoolean();
                    break;
                }
                default:
                {
                    reader.AppendExtensionData(target);
                    break;
                }
            }
        }
        // A message with no fields at all, for example a zero-length sub-item, never enters the
        // loop. This fallback makes sure the caller still gets a non-null object.
        if (target == null)
        {
            target = new AbsorbSpellCastEffectTO();
            ProtoReader.NoteObject(target, reader);
        }
        return target;
    }

    /// <summary>
    /// This writes the group's scalar fields and repeated strings, plus two repeated nested-message
    /// fields (action items and key/value extensions), each element as its own sub-item.
    /// </summary>
    private static void Write(ActionGroupTO value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ActionGroupTO))
        {
            ThrowUnexpectedSubtype(typeof(ActionGroupTO), value.GetType());
        }
        string id = value.id;
        // Unlike the other strings here, id is written whenever it is non-null, so an empty id
        // still produces a field-1 record with zero length.
        if (id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        string requirement = value.requirement;
        if (!string.IsNullOrEmpty(requirement))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(requirement, writer);
        }
        List<ActionItemTO> actionItems = value.actionItems;
        SubItemToken token;
        if (actionItems != null)
        {
            foreach (ActionItemTO item in actionItems)
            {
                // Nested messages use the length-delimited wire type. StartSubItem reserves the
                // length prefix and EndSubItem fills it in after the child's fields are written,
                // so the two calls must stay paired around the recursive Write.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<uint> abGroups = value.abGroups;
        if (abGroups != null)
        {
            // The uint values are written unpacked, one varint per element. The Read side accepts
            // this form as well as the packed form.
            foreach (uint group in abGroups)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(group, writer);
            }
        }
        string requireFaction = value.requireFaction;
        if (!string.IsNullOrEmpty(requireFaction))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(requireFaction, writer);
        }
        List<string> requirementList = value.requirementList;
        if (requirementList != null)
        {
            foreach (string entry in requirementList)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(entry, writer);
            }
        }
        List<StringKeyStringValuePairTO> extensions = value.extensions;
        if (extensions != null)
        {
            foreach (StringKeyStringValuePairTO extension in extensions)
            {
                // Field 1000 holds the list of key/value pairs. It is written after fields 1 to 6,
                // and each pair is encoded by the StringKeyStringValuePairTO overload inside its
                // own sub-item.
                ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
                token = ProtoWriter.StartSubItem(extension, writer);
                Write(extension, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// This reads the group field by field. Repeated fields are collected with the same-number
    /// lookahead loop, and nested messages are read by recursing into the element type's Read
    /// between StartSubItem and EndSubItem.
    /// </summary>
    private static ActionGroupTO Read(ActionGroupTO target, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (target == null)
            {
                target = new ActionGroupTO();
                ProtoReader.NoteObject(target, reader);
            }
            int fieldNumber;
            SubItemToken token;
            switch (field)
            {
                case 1:
                {
                    string id = reader.ReadString();
                    if (id != null)
                    {
                        target.id = id;
                    }
                    break;
                }
                case 2:
                {
                    string requirement = reader.ReadString();
                    if (requirement != null)
                    {
                        target.requirement = requirement;
                    }
                    break;
                }
                case 3:
                {
                    List<ActionItemTO> actionItems = target.actionItems;
                    if (actionItems == null)
                    {
                        actionItems = new List<ActionItemTO>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Passing null as the target makes the element's Read create a new
                        // instance for each entry rather than merging into an existing one.
                        token = ProtoReader.StartSubItem(reader);
                        ActionItemTO item = Read((ActionItemTO)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        actionItems.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                {
                    List<uint> abGroups = target.abGroups;
                    if (abGroups == null)
                    {
                        abGroups = new List<uint>();
                    }
                    // Repeated varints may arrive either unpacked, with one varint per header, or
                    // packed into one length-delimited block. The wire type on the current header
                    // tells which; this Write emits the unpacked form.
                    if (reader.WireType != WireType.String)
                    {
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            abGroups.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // In the packed form a single header is followed by a length and then
                        // back-to-back varints. For example, the values 1, 2 and 300 arrive as a
                        // length of 4 and the bytes 01 02 AC 02.
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        // HasSubValue keeps returning true until the reader reaches the end of the
                        // packed block's length. Only then does EndSubItem restore the outer
                        // message position.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            abGroups.Add(reader.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    break;
                }
                case 5:
                {
                    string requireFaction = reader.ReadString();
                    if (requireFaction != null)
                    {
                        target.requireFaction = requireFaction;
                    }
                    break;
                }
                case 6:
                {
                    List<string> requirementList = target.requirementList;
                    if (requirementList == null)
                    {
                        requirementList = new List<string>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        requirementList.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // This case must match the number used in Write (1000). Otherwise the pairs would
                // fall through to the default branch and be kept only as raw extension data.
                case 1000:
                {
                    List<StringKeyStringValuePairTO> extensions = target.extensions;
                    if (extensions == null)
                    {
                        extensions = new List<StringKeyStringValuePairTO>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        StringKeyStringValuePairTO extension = Read((StringKeyStringValuePairTO)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        extensions.Add(extension);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    reader.AppendExtensionData(target);
                    break;
                }
            }
        }
        if (target == null)
        {
            target = new ActionGroupTO();
            ProtoReader.NoteObject(target, reader);
        }
        return target;
    }

    /// <summary>
    /// This writes an optional requirement string, a list of actions, a negation flag and a list of
    /// requirement strings. Each action goes through the BaseActionTO overload inside its own
    /// length-prefixed sub-item.
    /// </summary>
    private static void Write(ActionItemTO value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ActionItemTO))
        {
            ThrowUnexpectedSubtype(typeof(ActionItemTO), value.GetType());
        }
        string requirement = value.requirement;
        if (!string.IsNullOrEmpty(requirement))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(requirement, writer);
        }
        List<BaseActionTO> actions = value.actions;
        if (actions != null)
        {
            foreach (BaseActionTO action in actions)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(action, writer);
                // The call binds to the Write overload for the static type BaseActionTO. Whatever
                // that overload does with the element's runtime type decides how each action is
                // encoded.
                Write(action, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool negateRequirement = value.negateRequirement;
        if (negateRequirement)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // The flag is written only when it is true, so a reader that sees no field 3 leaves
            // the new object's own value for negateRequirement.
            ProtoWriter.WriteBoolean(negateRequirement, writer);
        }
        List<string> requirementList = value.requirementList;
        if (requirementList != null)
        {
            foreach (string entry in requirementList)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(entry, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// This reads the item's fields in any order the headers arrive. Nested actions are handled by
    /// recursing into the BaseActionTO reader, one sub-item per element.
    /// </summary>
    private static ActionItemTO Read(ActionItemTO target, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (target == null)
            {
                target = new ActionItemTO();
                ProtoReader.NoteObject(target, reader);
            }
            int fieldNumber;
            switch (field)
            {
                case 1:
                {
                    string requirement = reader.ReadString();
                    if (requirement != null)
                    {
                        target.requirement = requirement;
                    }
                    break;
                }
                case 2:
                {
                    List<BaseActionTO> actions = target.actions;
                    if (actions == null)
                    {
                        actions = new List<BaseActionTO>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element header is followed by its own length prefix. StartSubItem
                        // limits the nested Read to those bytes, so the nested loop ends at that
                        // boundary instead of consuming the outer item's remaining fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        BaseActionTO action = Read((BaseActionTO)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        actions.Add(action);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    target.negateRequirement = reader.ReadBoolean();
                    break;
                }
                case 4:
                {
                    List<string> requirementList = target.requirementList;
                    if (requirementList == null)
                    {
                        requirementList = new List<string>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        requirementList.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    reader.AppendExtensionData(target);
                    break;
                }
            }
        }
        if (target == null)
        {
            target = new ActionItemTO();
            ProtoReader.NoteObject(target, reader);
        }
        return target;
    }

    /// <summary>
    /// Both fields are optional: an empty key and a false show flag produce no bytes, so an
    /// all-default object encodes to an empty message.
    /// </summary>
    private static void Write(ActivateUiActionTO value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ActivateUiActionTO))
        {
            ThrowUnexpectedSubtype(typeof(ActivateUiActionTO), value.GetType());
        }
        string uiKey = value.uiKey;
        if (!string.IsNullOrEmpty(uiKey))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(uiKey, writer);
        }
        bool show = value.show;
        if (show)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(show, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// This reads the UI key and show flag. Any other field number is kept as extension data on the
    /// target.
    /// </summary>
    private static ActivateUiActionTO Read(ActivateUiActionTO target, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (target == null)
            {
                target = new ActivateUiActionTO();
                ProtoReader.NoteObject(target, reader);
            }
            switch (field)
            {
                case 1:
                {
                    string uiKey = reader.ReadString();
                    if (uiKey != null)
                    {
                        target.uiKey = uiKey;
                    }
                    break;
                }
                case 2:
                {
                    target.show = reader.ReadBoolean();
                    break;
                }
                default:
                {
                    reader.AppendExtensionData(target);
                    break;
                }
            }
        }
        if (target == null)
        {
            target = new ActivateUiActionTO();
            ProtoReader.NoteObject(target, reader);
        }
        return target;
    }

    /// <summary>
    /// The id and prefab strings are each skipped when null or empty. Both use the length-delimited
    /// wire type.
    /// </summary>
    private static void Write(AddUiPrefabActionTO value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AddUiPrefabActionTO))
        {
            ThrowUnexpectedSubtype(typeof(AddUiPrefabActionTO), value.GetType());
        }
        string id = value.id;
        if (!string.IsNullOrEmpty(id))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        string prefab = value.prefab;
        if (!string.IsNullOrEmpty(prefab))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(prefab, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// This reads the id and prefab strings, and a null string leaves the existing property
    /// unchanged.
    /// </summary>
    private static AddUiPrefabActionTO Read(AddUiPrefabActionTO target, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (target == null)
            {
                target = new AddUiPrefabActionTO();
                ProtoReader.NoteObject(target, reader);
            }
            switch (field)
            {
                case 1:
                {
                    string id = reader.ReadString();
                    if (id != null)
                    {
                        target.id = id;
                    }
                    break;
                }
                case 2:
                {
                    string prefab = reader.ReadString();
                    if (prefab != null)
                    {
                        target.prefab = prefab;
                    }
                    break;
                }
                default:
                {
                    reader.AppendExtensionData(target);
                    break;
                }
            }
        }
        if (target == null)
        {
            target = new AddUiPrefabActionTO();
            ProtoReader.NoteObject(target, reader);
        }
        return target;
    }

    /// <summary>
    /// The upgrade path is written whenever it is non-null, even when empty. The xp field is
    /// written unconditionally, so a zero xp still produces a field-2 record.
    /// </summary>
    private static void Write(AdminTroopXpRewardTO value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AdminTroopXpRewardTO))
        {
            ThrowUnexpectedSubtype(typeof(AdminTroopXpRewardTO), value.GetType());
        }
        string troopUpgradePath = value.troopUpgradePath;
        if (troopUpgradePath != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(troopUpgradePath, writer);
        }
        int xp = value.xp;
        // SignedVariant uses zigzag encoding, which keeps small negative numbers short. An xp of
        // -1 is stored as varint 1, 1 as 2, and -2 as 3, rather than as a ten-byte
        // two's-complement varint.
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(xp, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static AdminTroopXpRewardTO Read(AdminTroopXpRewardTO target, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (target == null)
            {
                target = new AdminTroopXpRewardTO();
                ProtoReader.NoteObject(target, reader);
            }
            switch (field)
            {
                case 1:
                {
                    string troopUpgradePath = reader.ReadString();
                    if (troopUpgradePath != null)
                    {
                        target.troopUpgradePath = troopUpgradePath;
                    }
                    break;
                }
                case 2:
                {
                    // The hint tells ReadInt32 to undo the zigzag mapping. Without it, a stored 1
                    // would come back as 1 instead of -1, so it must match the SignedVariant used
                    // in Write.
                    reader.Hint(WireType.SignedVariant);
                    target.xp = reader.ReadInt32();
                    break;
                }
                default:
                {
                    // Unknown field numbers are stored on the target rather than dropped, which
                    // lets the matching Write pass them on through AppendExtensionData.
                    reader.AppendExtensionData(target);
                    break;
                }
            }
        }
        if (target == null)
        {
            target = new AdminTroopXpRewardTO();
            ProtoReader.NoteObject(target, reader);
        }
        return target;
    }

    /// <summary>
    /// The three flag strings (background, foreground and emblem) are each written under their own
    /// field number only when they are non-empty, followed by any retained unknown fields.
    /// </summary>
    private static void Write(AllianceFlagTO value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AllianceFlagTO))
        {
            ThrowUnexpectedSubtype(typeof(AllianceFlagTO), value.GetType());
        }
        string background = value.background;
        if (!string.IsNullOrEmpty(background))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(background, writer);
        }
        string foreground = value.foreground;
        if (!string.IsNullOrEmpty(foreground))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(foreground, writer);
        }
        string emblem = value.emblem;
        if (!string.IsNullOrEmpty(emblem))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(emblem, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
