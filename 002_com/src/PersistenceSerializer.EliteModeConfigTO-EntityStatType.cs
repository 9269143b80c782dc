/*
 * Converts several config transfer objects and two enums to and from the protobuf wire format, as
 * one part of a partial TypeModel serializer. Each message type has a Write that emits only its
 * non-default fields in field-number order, then any unknown fields kept from an earlier read.
 * Each message type also has a Read that loops over field headers until the reader reports the end
 * of the message, creating the target instance only when it is first needed. Nested messages and
 * repeated elements are framed with paired StartSubItem and EndSubItem calls around a call to the
 * nested type's own Write or Read overload. EntityStatTO recurses into itself for its sub-stats.
 * Enum values are mapped one case at a time, and a value outside the listed members raises an enum
 * exception on both sides.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.config;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Emits the four dialog strings as fields 1 to 4 and skips each one that is null or empty, so
    /// a reader cannot tell an empty dialog from a missing one. When this message is nested, the
    /// caller wraps the call in StartSubItem and EndSubItem, as the list loops below do, so this
    /// method writes only the message body.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.EliteModeConfigTO obj, ProtoWriter writer)
    {
        // Only the exact runtime type is accepted. An instance of any derived class is rejected
        // through ThrowUnexpectedSubtype before any field is written, instead of being quietly
        // written as the base type.
        if (!object.ReferenceEquals((object)((object)obj).GetType(), (object)typeof(EliteModeConfigTO)))
            ThrowUnexpectedSubtype(typeof(EliteModeConfigTO), ((object)obj).GetType());
        {
            string __fieldValue = obj.stageBegunDialog;
            // With both operands typed as string, != compares values, so both null and "" are left
            // out. On read, the property then keeps whatever the new instance starts with.
            if (null != __fieldValue && "" != __fieldValue)
            {
                // WireType.String marks the field as length-delimited, so the header is followed
                // by a byte count and then the text.
                ProtoWriter.WriteFieldHeader((int)1, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.wonStageDialog;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)2, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.lostStageDialog;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)3, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.invitationDialog;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)4, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        // Writes back the fields that an earlier Read kept because their numbers were not
        // recognised, so unknown data survives a read and write round trip. These fields always
        // come after the known ones.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Fills the given EliteModeConfigTO, or a new one if obj is null, from the current message.
    /// Fields present on the wire overwrite the matching values, and absent fields leave them
    /// alone. Because of the creation checks in every branch and after the loop, the method never
    /// returns null.
    /// </summary>
    private static com.torvinex.wolf.config.EliteModeConfigTO Read(EliteModeConfigTO obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 once the current message or sub-item is used up, which ends the
        // loop. A field that appears twice on the wire is simply read again, and the last value
        // wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Creation is deferred to this point so that an instance passed in is
                        // reused. NoteObject registers a new instance with the reader before any
                        // of its fields are stored, the same order used at every creation site in
                        // this file.
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EliteModeConfigTO __newInstance = new EliteModeConfigTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EliteModeConfigTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            // The null guard keeps the current value if ReadString yields null. An
                            // empty string on the wire is stored as empty.
                            if (null != __fieldValue)
                                __nonNullInstance__.stageBegunDialog = __fieldValue;
                        }
                        break;
                    }
                case 2:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EliteModeConfigTO __newInstance = new EliteModeConfigTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EliteModeConfigTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.wonStageDialog = __fieldValue;
                        }
                        break;
                    }
                case 3:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EliteModeConfigTO __newInstance = new EliteModeConfigTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EliteModeConfigTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.lostStageDialog = __fieldValue;
                        }
                        break;
                    }
                case 4:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EliteModeConfigTO __newInstance = new EliteModeConfigTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EliteModeConfigTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.invitationDialog = __fieldValue;
                        }
                        break;
                    }
                // Field numbers with no case of their own are kept in the object's extension data
                // instead of being dropped. This is the data that AppendExtensionData in Write
                // later writes back out.
                default:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EliteModeConfigTO __newInstance = new EliteModeConfigTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                    }
            }
        // Reached when the message held no fields at all, for example a zero-length sub-item. An
        // empty instance is still returned in that case.
        if (null == (object)obj)
        {
            com.torvinex.wolf.config.EliteModeConfigTO __newInstance = new EliteModeConfigTO();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }

    /// <summary>
    /// Writes id and image as fields 1 and 2, then each element of extensions as a repeated field
    /// 1000, then any kept unknown fields.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.EmblemLayerTO obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)((object)obj).GetType(), (object)typeof(EmblemLayerTO)))
            ThrowUnexpectedSubtype(typeof(EmblemLayerTO), ((object)obj).GetType());
        {
            string __fieldValue = obj.id;
            // Unlike the other strings in this file, id is skipped only when it is null. An empty
            // id is still written as field 1 with length zero and reads back as empty, not as the
            // default.
            if (null != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)1, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.image;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)2, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            // A null list writes nothing, and so does an empty list, so on read the two cases
            // cannot be told apart.
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> __fieldValue = obj.extensions;
            if (null != __fieldValue)
            {
                List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = __fieldValue;
                {
                    // Each element gets its own header and its own length-delimited body. For
                    // example, three entries produce three separate field-1000 records and not one
                    // packed block.
                    foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO subitem in list)
                    {
                        ProtoWriter.WriteFieldHeader((int)1000, WireType.String, writer);
                        // The token from StartSubItem must be handed to the matching EndSubItem
                        // after the nested Write. This pairing is what lets the writer frame the
                        // nested message with its length.
                        SubItemToken token = ProtoWriter.StartSubItem(subitem, writer);
                        Write(subitem, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-creation pattern as the other readers. Field 1000 is read as a run of
    /// nested StringKeyStringValuePairTO messages.
    /// </summary>
    private static com.torvinex.wolf.config.EmblemLayerTO Read(EmblemLayerTO obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EmblemLayerTO __newInstance = new EmblemLayerTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EmblemLayerTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.id = __fieldValue;
                        }
                        break;
                    }
                case 2:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EmblemLayerTO __newInstance = new EmblemLayerTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EmblemLayerTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.image = __fieldValue;
                        }
                        break;
                    }
                case 1000:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EmblemLayerTO __newInstance = new EmblemLayerTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // The list already on obj is used if there is one. Otherwise a fresh list
                        // is created to collect this run of elements.
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> __fieldValue = obj.extensions;
                        if (null == __fieldValue)
                            __fieldValue = new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                        // The field number is captured so the loop below can keep consuming
                        // records that carry the same number. The first element is read without a
                        // check because ReadFieldHeader has already consumed its header.
                        int num = reader.FieldNumber;
                        do
                        {
                            com.torvinex.wolf.config.StringKeyStringValuePairTO subitem = (com.torvinex.wolf.config.StringKeyStringValuePairTO)null;
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // A null target makes the nested Read build each element from
                                // scratch, so an element never merges into the one before it.
                                com.torvinex.wolf.config.StringKeyStringValuePairTO __newInstance = (com.torvinex.wolf.config.StringKeyStringValuePairTO)null;
                                com.torvinex.wolf.config.StringKeyStringValuePairTO __nonNullInstance__ = Read(__newInstance, reader);
                                subitem = (com.torvinex.wolf.config.StringKeyStringValuePairTO)null == __nonNullInstance__ ? __newInstance : __nonNullInstance__;
                                ProtoReader.EndSubItem(token, reader);
                            }
                            // Elements are added in wire order, so the order in which they were
                            // written is kept.
                            __fieldValue.Add(subitem);
                        } while (reader.TryReadFieldHeader(num));
                        break;
                    }
                default:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EmblemLayerTO __newInstance = new EmblemLayerTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                    }
            }
        if (null == (object)obj)
        {
            com.torvinex.wolf.config.EmblemLayerTO __newInstance = new EmblemLayerTO();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }

    /// <summary>
    /// Writes the BooleanOrDontCare value as varint field 1 unless it is True. True is the only
    /// value left off the wire; False and DontCare are always written.
    /// </summary>
    private static void Write(EndBattleActionTO obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)((object)obj).GetType(), (object)typeof(EndBattleActionTO)))
            ThrowUnexpectedSubtype(typeof(EndBattleActionTO), ((object)obj).GetType());
        {
            BooleanOrDontCare __fieldValue = obj.attackerWon;
            if (__fieldValue != BooleanOrDontCare.True)
            {
                ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, writer);
                // Each named member is written by its own case. Any value outside the three named
                // members throws, so a stray integer cast to the enum never reaches the stream.
                switch (__fieldValue)
                {
                    case BooleanOrDontCare.False:
                        ProtoWriter.WriteInt32((int)BooleanOrDontCare.False, writer);
                        break;
                    case BooleanOrDontCare.True:
                        ProtoWriter.WriteInt32((int)BooleanOrDontCare.True, writer);
                        break;
                    case BooleanOrDontCare.DontCare:
                        ProtoWriter.WriteInt32((int)BooleanOrDontCare.DontCare, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, __fieldValue);
                        break;
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// If field 1 is absent, the BooleanOrDontCare property keeps the value it had on creation, or
    /// the value it had on the instance passed in. Only the wire values 0, 1 and 2 are accepted.
    /// </summary>
    private static com.torvinex.wolf.config.EndBattleActionTO Read(EndBattleActionTO obj, ProtoReader reader)
    {
        // Declared outside the loop and shared by every occurrence of field 1. Each accepted case
        // sets it before it is stored.
        BooleanOrDontCare __value2 = default(BooleanOrDontCare);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EndBattleActionTO __newInstance = new EndBattleActionTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EndBattleActionTO __nonNullInstance__ = obj;
                        // The enum travels as a plain varint, so it is read as Int32 and then
                        // checked against the known values.
                        int __enumValue = reader.ReadInt32();
                        // Wire 0 maps to False, 1 to True and 2 to DontCare; for example, a varint
                        // 2 stores DontCare. Any other number goes to ThrowEnumException.
                        switch (__enumValue)
                        {
                            case 0:
                                __value2 = BooleanOrDontCare.False;
                                break;
                            case 1:
                                __value2 = BooleanOrDontCare.True;
                                break;
                            case 2:
                                __value2 = BooleanOrDontCare.DontCare;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(BooleanOrDontCare), __enumValue);
                                break;
                        }
                        // Stored only after the mapping switch, so the property receives a named
                        // member and never the raw integer.
                        __nonNullInstance__.attackerWon = __value2;
                        break;
                    }
                default:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EndBattleActionTO __newInstance = new EndBattleActionTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                    }
            }
        if (null == (object)obj)
        {
            com.torvinex.wolf.config.EndBattleActionTO __newInstance = new EndBattleActionTO();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }

    /// <summary>
    /// Writes an EntityEventType on its own, as varint field 1 holding its integer value. Only the
    /// three named members are accepted.
    /// </summary>
    private static void Write(EntityEventType obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, writer);
        switch (obj)
        {
            case EntityEventType.Killed:
                ProtoWriter.WriteInt32((int)EntityEventType.Killed, writer);
                break;
            case EntityEventType.Selected:
                ProtoWriter.WriteInt32((int)EntityEventType.Selected, writer);
                break;
            case EntityEventType.SpawnedFromOutpost:
                ProtoWriter.WriteInt32((int)EntityEventType.SpawnedFromOutpost, writer);
                break;
            default:
                // A value outside the named members throws after the field header has already been
                // written.
                ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }

    /// <summary>
    /// Reads only the value. Unlike the message readers, it reads no field header, so the reader
    /// must already be positioned on the varint. Wire values 0, 1 and 2 map to Killed, Selected and
    /// SpawnedFromOutpost. The obj argument is not used.
    /// </summary>
    private static EntityEventType Read(EntityEventType obj, ProtoReader reader)
    {
        EntityEventType __value2 = default(EntityEventType);
        int __enumValue = reader.ReadInt32();
        switch (__enumValue)
        {
            case 0:
                __value2 = EntityEventType.Killed;
                break;
            case 1:
                __value2 = EntityEventType.Selected;
                break;
            case 2:
                __value2 = EntityEventType.SpawnedFromOutpost;
                break;
            default:
                reader.ThrowEnumException(typeof(EntityEventType), __enumValue);
                break;
        }
        return __value2;
    }

    /// <summary>
    /// Writes entityId and templateId as fields 1 and 2, and the nested building selector as
    /// length-delimited field 5. Field numbers 3 and 4 are never written here.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.EntitySelectorTO obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)((object)obj).GetType(), (object)typeof(EntitySelectorTO)))
            ThrowUnexpectedSubtype(typeof(EntitySelectorTO), ((object)obj).GetType());
        {
            string __fieldValue = obj.entityId;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)1, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.templateId;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)2, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            com.torvinex.wolf.config.BuildingSelectorTO __fieldValue = obj.building;
            // A null building writes nothing, so no empty sub-message appears on the wire. A
            // non-null building is framed like a list element, with its token paired to
            // EndSubItem.
            if (null != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(__fieldValue, writer);
                Write(__fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Fields 3 and 4, if they appear on the wire, match no case and go to extension data like any
    /// other unknown number.
    /// </summary>
    private static com.torvinex.wolf.config.EntitySelectorTO Read(EntitySelectorTO obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntitySelectorTO __newInstance = new EntitySelectorTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntitySelectorTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.entityId = __fieldValue;
                        }
                        break;
                    }
                case 2:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntitySelectorTO __newInstance = new EntitySelectorTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntitySelectorTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.templateId = __fieldValue;
                        }
                        break;
                    }
                case 5:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntitySelectorTO __newInstance = new EntitySelectorTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntitySelectorTO __nonNullInstance__ = obj;
                        {
                            // The building currently on the object, which may be null, is passed
                            // to the nested Read as its target.
                            com.torvinex.wolf.config.BuildingSelectorTO __fieldValue = obj.building;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            com.torvinex.wolf.config.BuildingSelectorTO __value3 = Read(__fieldValue, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Only a non-null result is stored, so a null from the nested Read
                            // leaves the existing building in place.
                            if (null != (object)__value3)
                                __nonNullInstance__.building = __value3;
                        }
                        break;
                    }
                default:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntitySelectorTO __newInstance = new EntitySelectorTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                    }
            }
        if (null == (object)obj)
        {
            com.torvinex.wolf.config.EntitySelectorTO __newInstance = new EntitySelectorTO();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }

    /// <summary>
    /// Writes up to ten fields in number order. Strings, floats, the type enum and the two flags
    /// are each left out when they hold their skip value. Each subStats element is written as a
    /// nested EntityStatTO through this same method.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.EntityStatTO obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)((object)obj).GetType(), (object)typeof(EntityStatTO)))
            ThrowUnexpectedSubtype(typeof(EntityStatTO), ((object)obj).GetType());
        {
            string __fieldValue = obj.name;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)1, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.icon;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)2, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            float __fieldValue = obj.value;
            // A plain float comparison decides. Both 0.0F and -0.0F equal zero and are omitted,
            // while NaN compares unequal and is written. A written value takes a Fixed32 slot: 4
            // bytes after the header.
            if (__fieldValue != 0.0F)
            {
                ProtoWriter.WriteFieldHeader((int)3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(__fieldValue, writer);
            }
        }
        {
            string __fieldValue = obj.textValue;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)4, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            float __fieldValue = obj.maxValue;
            if (__fieldValue != 0.0F)
            {
                ProtoWriter.WriteFieldHeader((int)5, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(__fieldValue, writer);
            }
        }
        {
            EntityStatType __fieldValue = obj.type;
            // Number is the value left out. Every other member is written; for example, Seconds
            // goes out under field 6 as its integer value.
            if (__fieldValue != EntityStatType.Number)
            {
                ProtoWriter.WriteFieldHeader((int)6, WireType.Variant, writer);
                // The inner case for Number is never reached from here, because the guard above
                // already filters it out.
                switch (__fieldValue)
                {
                    case EntityStatType.Number:
                        ProtoWriter.WriteInt32((int)EntityStatType.Number, writer);
                        break;
                    case EntityStatType.Seconds:
                        ProtoWriter.WriteInt32((int)EntityStatType.Seconds, writer);
                        break;
                    case EntityStatType.EntityStatType3:
                        ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType3, writer);
                        break;
                    case EntityStatType.EntityStatType4:
                        ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType4, writer);
                        break;
                    case EntityStatType.EntityStatType5:
                        ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType5, writer);
                        break;
                    case EntityStatType.EntityStatType6:
                        ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType6, writer);
                        break;
                    case EntityStatType.EntityStatType7:
                        ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType7, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, __fieldValue);
                        break;
                }
            }
        }
        {
            string __fieldValue = obj.tooltip;
            if (null != __fieldValue && "" != __fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)7, WireType.String, writer);
                ProtoWriter.WriteString(__fieldValue, writer);
            }
        }
        {
            List<com.torvinex.wolf.config.EntityStatTO> __fieldValue = obj.subStats;
            if (null != __fieldValue)
            {
                List<com.torvinex.wolf.config.EntityStatTO> list = __fieldValue;
                {
                    // Each sub-stat is written by this same method, so a tree of stats is encoded
                    // depth-first. How deep the nesting goes depends only on the data.
                    foreach (com.torvinex.wolf.config.EntityStatTO subitem in list)
                    {
                        ProtoWriter.WriteFieldHeader((int)8, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(subitem, writer);
                        Write(subitem, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        {
            bool __fieldValue = obj.modifiedByEffect;
            // Flags are written only when true. On read, an absent field 9 leaves modifiedByEffect
            // at its existing value.
            if (__fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)9, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(__fieldValue, writer);
            }
        }
        {
            bool __fieldValue = obj.lessIsBetter;
            if (__fieldValue)
            {
                ProtoWriter.WriteFieldHeader((int)10, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(__fieldValue, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads an EntityStatTO field by field. Floats and flags are stored without a guard; strings,
    /// the enum and the sub-stat list follow the patterns used in the readers above.
    /// </summary>
    private static com.torvinex.wolf.config.EntityStatTO Read(EntityStatTO obj, ProtoReader reader)
    {
        // Holds the mapped type between the switch and the store. Each accepted wire value sets it
        // first.
        EntityStatType __value5 = default(EntityStatType);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntityStatTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.name = __fieldValue;
                        }
                        break;
                    }
                case 2:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntityStatTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.icon = __fieldValue;
                        }
                        break;
                    }
                case 3:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Read as a 4-byte single and stored without a guard. A 0.0 on the wire,
                        // which Write never produces, would still overwrite the value.
                        obj.value = (float)reader.ReadSingle();
                        break;
                    }
                case 4:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntityStatTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.textValue = __fieldValue;
                        }
                        break;
                    }
                case 5:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        obj.maxValue = (float)reader.ReadSingle();
                        break;
                    }
                case 6:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntityStatTO __nonNullInstance__ = obj;
                        int __enumValue = reader.ReadInt32();
                        // The accepted wire values are 1 to 7, mapping in order to Number, Seconds
                        // and EntityStatType3 through EntityStatType7. For example, wire 2 stores
                        // Seconds. A 0 or an 8 goes to ThrowEnumException.
                        switch (__enumValue)
                        {
                            case 1:
                                __value5 = EntityStatType.Number;
                                break;
                            case 2:
                                __value5 = EntityStatType.Seconds;
                                break;
                            case 3:
                                __value5 = EntityStatType.EntityStatType3;
                                break;
                            case 4:
                                __value5 = EntityStatType.EntityStatType4;
                                break;
                            case 5:
                                __value5 = EntityStatType.EntityStatType5;
                                break;
                            case 6:
                                __value5 = EntityStatType.EntityStatType6;
                                break;
                            case 7:
                                __value5 = EntityStatType.EntityStatType7;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(EntityStatType), __enumValue);
                                break;
                        }
                        __nonNullInstance__.type = __value5;
                        break;
                    }
                case 7:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        com.torvinex.wolf.config.EntityStatTO __nonNullInstance__ = obj;
                        {
                            string __fieldValue = (string)reader.ReadString();
                            if (null != __fieldValue)
                                __nonNullInstance__.tooltip = __fieldValue;
                        }
                        break;
                    }
                case 8:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // The subStats list already on obj is used if there is one. Otherwise a
                        // fresh list collects this run.
                        List<com.torvinex.wolf.config.EntityStatTO> __fieldValue = obj.subStats;
                        if (null == __fieldValue)
                            __fieldValue = new List<com.torvinex.wolf.config.EntityStatTO>();
                        // Consecutive field-8 records are read as one run, as with the extensions
                        // above. Each record is parsed by this same Read with a null target, so
                        // nested sub-stats are built as fresh instances at every depth.
                        int num = reader.FieldNumber;
                        do
                        {
                            com.torvinex.wolf.config.EntityStatTO subitem = (com.torvinex.wolf.config.EntityStatTO)null;
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                com.torvinex.wolf.config.EntityStatTO __newInstance = (com.torvinex.wolf.config.EntityStatTO)null;
                                com.torvinex.wolf.config.EntityStatTO __nonNullInstance__ = Read(__newInstance, reader);
                                subitem = (com.torvinex.wolf.config.EntityStatTO)null == __nonNullInstance__ ? __newInstance : __nonNullInstance__;
                                ProtoReader.EndSubItem(token, reader);
                            }
                            __fieldValue.Add(subitem);
                        } while (reader.TryReadFieldHeader(num));
                        break;
                    }
                case 9:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Read as a varint boolean and stored directly. If field 9 appears more
                        // than once, the last value wins.
                        obj.modifiedByEffect = (bool)reader.ReadBoolean();
                        break;
                    }
                case 10:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        obj.lessIsBetter = (bool)reader.ReadBoolean();
                        break;
                    }
                default:
                    {
                        if (null == (object)obj)
                        {
                            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Unknown fields, including any from a newer layout of this message, are
                        // kept so that Write can write them back.
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                    }
            }
        if (null == (object)obj)
        {
            com.torvinex.wolf.config.EntityStatTO __newInstance = new EntityStatTO();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }

    /// <summary>
    /// Writes an EntityStatType on its own, as varint field 1. Unlike the type field inside
    /// EntityStatTO, Number is not skipped here, so every named member, Number included, is
    /// written.
    /// </summary>
    private static void Write(EntityStatType obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, writer);
        switch (obj)
        {
            case EntityStatType.Number:
                ProtoWriter.WriteInt32((int)EntityStatType.Number, writer);
                break;
            case EntityStatType.Seconds:
                ProtoWriter.WriteInt32((int)EntityStatType.Seconds, writer);
                break;
            case EntityStatType.EntityStatType3:
                ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType3, writer);
                break;
            case EntityStatType.EntityStatType4:
                ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType4, writer);
                break;
            case EntityStatType.EntityStatType5:
                ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType5, writer);
                break;
            case EntityStatType.EntityStatType6:
                ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType6, writer);
                break;
            case EntityStatType.EntityStatType7:
                ProtoWriter.WriteInt32((int)EntityStatType.EntityStatType7, writer);
                break;
            default:
                // Values outside the seven named members throw after the field header has already
                // been written.
                ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }
}
