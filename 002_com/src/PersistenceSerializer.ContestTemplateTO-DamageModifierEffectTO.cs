/*
 * Converts contest templates and several config transfer objects to and from the protobuf wire
 * format using protobuf-net's ProtoReader and ProtoWriter, as one part of a partial TypeModel.
 * Each object Read loops over field headers until the current message ends. It creates its target
 * on the first field, or at the end if there were none, and registers it with NoteObject. Field
 * numbers it has no case for go into the object's extension data. The object Writes skip fields
 * that hold default values, then append that stored extension data, so unknown fields survive a
 * read-write round trip. Nested messages are bracketed by StartSubItem and EndSubItem and handed
 * to the overload that matches their static type. Enum values are range-checked in both
 * directions, and values outside the range go to ThrowEnumException.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a ContestTemplateTO from the current message, merging into instance when the caller
    /// passes one. Each case creates the object on demand, so the result depends only on which
    /// fields actually appear. A repeated scalar field overwrites the earlier value, while repeated
    /// list fields keep adding elements.
    /// </summary>
    private static com.torvinex.wolf.config.ContestTemplateTO Read(com.torvinex.wolf.config.ContestTemplateTO instance, global::ProtoBuf.ProtoReader source)
    {
        // These hold decoded enum values across loop iterations. They start at each enum's zero
        // value and are overwritten only when a wire value passes the range check below.
        com.torvinex.wolf.config.ResourceType currencyValue = default(com.torvinex.wolf.config.ResourceType);
        com.torvinex.wolf.config.ContestType typeValue = default(com.torvinex.wolf.config.ContestType);
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the message or current sub-item
        // is exhausted, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Any number without a case is stored as raw extension data on the instance rather
                // than discarded. This covers 14, 15, numbers above 17 other than 100, and
                // anything else unknown.
                default:
                {
                    // Lazy creation. NoteObject tells the reader which object is being built
                    // before any of its fields are filled in; the same block repeats in every
                    // case.
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
                case 1:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    // A null string leaves the current id as it was; every string field below uses
                    // the same guard.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        contestTemplateTO.id = text;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 2 holds repeated stage sub-messages. This case and the other list
                    // cases below share the same element-reading loop.
                    List<com.torvinex.wolf.config.ContestStageTO> stages = instance.stages;
                    if (stages == null)
                    {
                        stages = new List<com.torvinex.wolf.config.ContestStageTO>();
                    }
                    // Keeps the current field number so the loop can consume every immediately
                    // following header with the same number. For example, three consecutive
                    // field-2 entries yield three additions in a single pass of the switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is length-delimited. StartSubItem confines the nested Read
                        // to that element's bytes, and EndSubItem returns the reader to the
                        // enclosing message before the next header is checked.
                        global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh stage for each element
                        // instead of merging into a previous one.
                        com.torvinex.wolf.config.ContestStageTO stage = Read((com.torvinex.wolf.config.ContestStageTO)null, source);
                        ProtoReader.EndSubItem(tk, source);
                        stages.Add(stage);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    // Read as a plain varint and then checked against the accepted ResourceType
                    // numbers before it is cast.
                    int enumValue = source.ReadInt32();
                    // Accepted values are 0 to 8 and 10 to 13. For example, 12 is cast and stored,
                    // while 9 or 14 goes to ThrowEnumException.
                    if ((enumValue >= 0 && enumValue <= 8) || (enumValue >= 10 && enumValue <= 13))
                    {
                        currencyValue = (com.torvinex.wolf.config.ResourceType)enumValue;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(com.torvinex.wolf.config.ResourceType), enumValue);
                    }
                    contestTemplateTO.currency = currencyValue;
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        contestTemplateTO.name = text;
                    }
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    int enumValue = source.ReadInt32();
                    // ContestType accepts 0 through 7, the same range used by the standalone
                    // ContestType reader and writer further down.
                    if (enumValue >= 0 && enumValue <= 7)
                    {
                        typeValue = (com.torvinex.wolf.config.ContestType)enumValue;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(com.torvinex.wolf.config.ContestType), enumValue);
                    }
                    contestTemplateTO.type = typeValue;
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        contestTemplateTO.enrollRequirements = text;
                    }
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    // Field 7 is an embedded config message, read inside its own sub-item
                    // boundary.
                    global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.ContestConfigTemplateTO existingConfig = instance.contestConfig;
                    // The existing contestConfig is passed in, so a second field 7 merges its
                    // fields into the same object instead of starting from scratch.
                    com.torvinex.wolf.config.ContestConfigTemplateTO contestConfigTemplateTO = Read(existingConfig, source);
                    ProtoReader.EndSubItem(tk, source);
                    if (contestConfigTemplateTO != null)
                    {
                        contestTemplateTO.contestConfig = contestConfigTemplateTO;
                    }
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 8 holds enrollment rewards as repeated sub-messages. Each element is
                    // read with null, so every entry becomes a separate BaseRewardTO.
                    List<com.torvinex.wolf.config.BaseRewardTO> rewards = instance.enrollRewards;
                    if (rewards == null)
                    {
                        rewards = new List<com.torvinex.wolf.config.BaseRewardTO>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.BaseRewardTO reward = Read((com.torvinex.wolf.config.BaseRewardTO)null, source);
                        ProtoReader.EndSubItem(tk, source);
                        rewards.Add(reward);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        contestTemplateTO.mainDialogPrefab = text;
                    }
                    break;
                }
                case 10:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 10 is an unsigned varint assigned directly. No null guard is needed
                    // because the value is a number.
                    instance.minScoreRequired = source.ReadUInt32();
                    break;
                }
                case 11:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        contestTemplateTO.displayRequirements = text;
                    }
                    break;
                }
                case 12:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 12 is also an unsigned varint and is assigned directly, like field 10.
                    instance.maxParticipantsPerRoom = source.ReadUInt32();
                    break;
                }
                case 13:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.ContestTemplateTO contestTemplateTO = instance;
                    // The hint switches the next integer read to zigzag decoding, which keeps
                    // negative minute values short on the wire. A raw varint 3 decodes to -2, and
                    // 4 decodes to 2.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    contestTemplateTO.legacyRoomOpenTimeMins = source.ReadInt32();
                    break;
                }
                case 16:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 16 holds action sub-messages, collected with the same
                    // consecutive-header loop as the other lists.
                    List<com.torvinex.wolf.config.BaseActionTO> actions = instance.moreInfoAction;
                    if (actions == null)
                    {
                        actions = new List<com.torvinex.wolf.config.BaseActionTO>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.BaseActionTO action = Read((com.torvinex.wolf.config.BaseActionTO)null, source);
                        ProtoReader.EndSubItem(tk, source);
                        actions.Add(action);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 17:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 17 holds open-time entries as repeated sub-messages, one
                    // EnvironmentSecondsTO per element.
                    List<com.torvinex.wolf.config.EnvironmentSecondsTO> openTimes = instance.roomOpenTimeSecs;
                    if (openTimes == null)
                    {
                        openTimes = new List<com.torvinex.wolf.config.EnvironmentSecondsTO>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.EnvironmentSecondsTO openTime = Read((com.torvinex.wolf.config.EnvironmentSecondsTO)null, source);
                        ProtoReader.EndSubItem(tk, source);
                        openTimes.Add(openTime);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 100:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 100 holds key/value pairs as repeated sub-messages, read the same way
                    // as the lists above.
                    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = instance.extensions;
                    if (extensions == null)
                    {
                        extensions = new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.StringKeyStringValuePairTO extension = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(tk, source);
                        extensions.Add(extension);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
            }
        }
        // Covers a message with no fields at all. The caller still gets a registered,
        // default-initialised object instead of null.
        if (instance == null)
        {
            com.torvinex.wolf.config.ContestTemplateTO created = new com.torvinex.wolf.config.ContestTemplateTO();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes a bare ContestType as a varint under field 1. The nested comparisons accept exactly 0
    /// through 7 and write the same number. Any other value, such as a cast 9, reaches
    /// ThrowEnumException after the header has already been written.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.ContestType value, global::ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        if (value != 0)
        {
            if (value != (com.torvinex.wolf.config.ContestType)1)
            {
                if (value != (com.torvinex.wolf.config.ContestType)2)
                {
                    if (value != (com.torvinex.wolf.config.ContestType)3)
                    {
                        if (value != (com.torvinex.wolf.config.ContestType)4)
                        {
                            if (value != (com.torvinex.wolf.config.ContestType)5)
                            {
                                if (value != (com.torvinex.wolf.config.ContestType)6)
                                {
                                    if (value != (com.torvinex.wolf.config.ContestType)7)
                                    {
                                        ProtoWriter.ThrowEnumException(dest, value);
                                    }
                                    else
                                    {
                                        ProtoWriter.WriteInt32(7, dest);
                                    }
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(6, dest);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(5, dest);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(4, dest);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, dest);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, dest);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, dest);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, dest);
        }
    }
    /// <summary>
    /// Reads a ContestType varint and keeps it only if it lies in 0 to 7, mirroring the writer
    /// above. Other values go to ThrowEnumException, and result otherwise stays at the zero value.
    /// </summary>
    private static com.torvinex.wolf.config.ContestType Read(com.torvinex.wolf.config.ContestType value, global::ProtoBuf.ProtoReader source)
    {
        com.torvinex.wolf.config.ContestType result = default(com.torvinex.wolf.config.ContestType);
        int raw = source.ReadInt32();
        if (raw >= 0 && raw <= 7)
        {
            result = (com.torvinex.wolf.config.ContestType)raw;
        }
        else
        {
            source.ThrowEnumException(typeof(com.torvinex.wolf.config.ContestType), raw);
        }
        return result;
    }
    /// <summary>
    /// Writes a ContextRequirementTO, whose only known field is the nested context under field 1,
    /// and then appends its extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.ContextRequirementTO value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type comparison rejects subclasses, because this writer only knows this
        // class's own fields. A derived instance goes to ThrowUnexpectedSubtype instead of being
        // written partially.
        if ((object)value.GetType() != typeof(com.torvinex.wolf.config.ContextRequirementTO))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ContextRequirementTO), value.GetType());
        }
        com.torvinex.wolf.config.ClientContextTO context = value.context;
        // A null context writes nothing. Reading the output back then leaves context as the reader
        // found it.
        if (context != null)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The nested context is written between StartSubItem and EndSubItem, so its fields
            // form a single length-delimited value under field 1.
            global::ProtoBuf.SubItemToken tk = ProtoWriter.StartSubItem(context, dest);
            Write(context, dest);
            ProtoWriter.EndSubItem(tk, dest);
        }
        // Writes back the unknown fields that Read stored through AppendExtensionData, so fields
        // this code does not model are kept across a round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a ContextRequirementTO. Field 1 is the only known field, and every other number is
    /// kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.ContextRequirementTO Read(com.torvinex.wolf.config.ContextRequirementTO instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.ContextRequirementTO created = new com.torvinex.wolf.config.ContextRequirementTO();
                    ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.ContextRequirementTO created = new com.torvinex.wolf.config.ContextRequirementTO();
                    ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                com.torvinex.wolf.config.ContextRequirementTO contextRequirementTO = instance;
                global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                com.torvinex.wolf.config.ClientContextTO existingContext = instance.context;
                // The current context is passed in, so repeated field-1 entries merge into one
                // ClientContextTO rather than replacing each other.
                com.torvinex.wolf.config.ClientContextTO clientContextTO = Read(existingContext, source);
                ProtoReader.EndSubItem(tk, source);
                if (clientContextTO != null)
                {
                    contextRequirementTO.context = clientContextTO;
                }
            }
        }
        if (instance == null)
        {
            com.torvinex.wolf.config.ContextRequirementTO created = new com.torvinex.wolf.config.ContextRequirementTO();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes a CurrencyRewardTO the same way as ContextRequirementTO: an exact type check, the
    /// nested resource under field 1 only when non-null, and then extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.CurrencyRewardTO value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(com.torvinex.wolf.config.CurrencyRewardTO))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.CurrencyRewardTO), value.GetType());
        }
        com.torvinex.wolf.config.ResourceTO resource = value.resource;
        if (resource != null)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tk = ProtoWriter.StartSubItem(resource, dest);
            Write(resource, dest);
            ProtoWriter.EndSubItem(tk, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a CurrencyRewardTO. Field 1 merges into the existing resource, and all other fields go
    /// to extension data.
    /// </summary>
    private static com.torvinex.wolf.config.CurrencyRewardTO Read(com.torvinex.wolf.config.CurrencyRewardTO instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.CurrencyRewardTO created = new com.torvinex.wolf.config.CurrencyRewardTO();
                    ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.CurrencyRewardTO created = new com.torvinex.wolf.config.CurrencyRewardTO();
                    ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                com.torvinex.wolf.config.CurrencyRewardTO currencyRewardTO = instance;
                global::ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
                com.torvinex.wolf.config.ResourceTO existingResource = instance.resource;
                com.torvinex.wolf.config.ResourceTO resourceTO = Read(existingResource, source);
                ProtoReader.EndSubItem(tk, source);
                if (resourceTO != null)
                {
                    currencyRewardTO.resource = resourceTO;
                }
            }
        }
        if (instance == null)
        {
            com.torvinex.wolf.config.CurrencyRewardTO created = new com.torvinex.wolf.config.CurrencyRewardTO();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes a DamageInfoTO using fields 1 to 4. Each field holding its default value (0f, null or
    /// empty string, false) is left out entirely.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.DamageInfoTO value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(com.torvinex.wolf.config.DamageInfoTO))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.DamageInfoTO), value.GetType());
        }
        float min = value.min;
        // In C#, -0f compares equal to 0f and is therefore skipped, while NaN compares unequal and
        // is written.
        if (min != 0f)
        {
            // Fixed32 stores the float as four bytes, matching the ReadSingle calls in the reader
            // below.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(min, dest);
        }
        float max = value.max;
        if (max != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(max, dest);
        }
        string type = value.type;
        // Both null and the empty string are skipped. A reader then leaves type at the object's
        // own default.
        if (type != null && !(type == ""))
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(type, dest);
        }
        bool percentage = value.percentage;
        // Only true is written. False is the protobuf default, so it needs no bytes.
        if (percentage)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(percentage, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a DamageInfoTO. Fields 1 and 2 are fixed32 floats, 3 is a string and 4 is a boolean,
    /// and anything else is kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.DamageInfoTO Read(com.torvinex.wolf.config.DamageInfoTO instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.DamageInfoTO created = new com.torvinex.wolf.config.DamageInfoTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
                case 1:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.DamageInfoTO created = new com.torvinex.wolf.config.DamageInfoTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ReadSingle expects the fixed32 encoding the writer uses. A later field 1
                    // overwrites an earlier one.
                    instance.min = source.ReadSingle();
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.DamageInfoTO created = new com.torvinex.wolf.config.DamageInfoTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.max = source.ReadSingle();
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.DamageInfoTO created = new com.torvinex.wolf.config.DamageInfoTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    com.torvinex.wolf.config.DamageInfoTO damageInfoTO = instance;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        damageInfoTO.type = text;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        com.torvinex.wolf.config.DamageInfoTO created = new com.torvinex.wolf.config.DamageInfoTO();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ReadBoolean decodes the varint written for field 4. The writer only emits
                    // true, so an absent field leaves the object's default.
                    instance.percentage = source.ReadBoolean();
                    break;
                }
            }
        }
        if (instance == null)
        {
            com.torvinex.wolf.config.DamageInfoTO created = new com.torvinex.wolf.config.DamageInfoTO();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes a bare DamageModifierDirection as a varint under field 1. Values 0, 1 and 2 are
    /// written as themselves, and any other value goes to ThrowEnumException after the header.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.DamageModifierDirection value, global::ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        if (value != 0)
        {
            if (value != (com.torvinex.wolf.config.DamageModifierDirection)1)
            {
                if (value != (com.torvinex.wolf.config.DamageModifierDirection)2)
                {
                    ProtoWriter.ThrowEnumException(dest, value);
                }
                else
                {
                    ProtoWriter.WriteInt32(2, dest);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, dest);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, dest);
        }
    }
    /// <summary>
    /// Reads a DamageModifierDirection and accepts only 0 to 2. For example, a raw 3 goes to
    /// ThrowEnumException and leaves result at the zero value.
    /// </summary>
    private static com.torvinex.wolf.config.DamageModifierDirection Read(com.torvinex.wolf.config.DamageModifierDirection value, global::ProtoBuf.ProtoReader source)
    {
        com.torvinex.wolf.config.DamageModifierDirection result = default(com.torvinex.wolf.config.DamageModifierDirection);
        int raw = source.ReadInt32();
        if (raw >= 0 && raw <= 2)
        {
            result = (com.torvinex.wolf.config.DamageModifierDirection)raw;
        }
        else
        {
            source.ThrowEnumException(typeof(com.torvinex.wolf.config.DamageModifierDirection), raw);
        }
        return result;
    }
    /// <summary>
    /// Writes a DamageModifierEffectTO with fields in ascending number order: 1, 2, 3, 4, 5, then
    /// 10. Only true, non-zero or non-empty values produce output.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.DamageModifierEffectTO value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(com.torvinex.wolf.config.DamageModifierEffectTO))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.DamageModifierEffectTO), value.GetType());
        }

        bool additive = value.additive;
        // False is the default, so additive is written only when it is true.
        if(additive)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(additive, dest);
        }

        float amount = value.value;
        // A zero amount produces no bytes. A non-zero amount is written as a four-byte float under
        // field 2.
        if(amount != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(amount, dest);
        }

        List<string> damageTypes = value.damageTypes;
        // Each string becomes its own field-3 record, so the field is a repeated, unpacked field.
        // For example, ["fire","ice"] produces two field-3 records in that order. A null or empty
        // list produces none.
        if(damageTypes != null)
        {
            List<string>.Enumerator damageTypesEnum = damageTypes.GetEnumerator();
            while (damageTypesEnum.MoveNext())
            {
                string damageType = damageTypesEnum.Current;
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(damageType, dest);
            }
        }

        // Target types follow the same pattern under field 4, one record per string, in list
        // order.
        List<string> targetTypes = value.targetTypes;
        if(targetTypes != null)
        {
            List<string>.Enumerator targetTypesEnum = targetTypes.GetEnumerator();
            while (targetTypesEnum.MoveNext())
            {
                string targetType = targetTypesEnum.Current;
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(targetType, dest);
            }
        }

        com.torvinex.wolf.config.DamageModifierDirection direction = value.direction;
        // Direction 0 is not written. A value of 1 or 2 is written as a varint under field 5, and
        // any other value reaches ThrowEnumException after the header is out.
        if (direction != 0)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            com.torvinex.wolf.config.DamageModifierDirection damageModifierDirection = direction;
            if (damageModifierDirection != 0)
            {
                if (damageModifierDirection != (com.torvinex.wolf.config.DamageModifierDirection)1)
                {
                    if (damageModifierDirection != (com.torvinex.wolf.config.DamageModifierDirection)2)
                    {
                        ProtoWriter.ThrowEnumException(dest, damageModifierDirection);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, dest);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, dest);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, dest);
            }
        }

        // Trigger abilities use field 10, one string record per entry. Field numbers 6 to 9 are
        // not written by this method.
        List<string> triggerAbilities = value.triggerAbilities;
        if(triggerAbilities != null)
        {
            List<string>.Enumerator triggerAbilitiesEnum = triggerAbilities.GetEnumerator();
            while (triggerAbilitiesEnum.MoveNext())
            {
                string triggerAbility = triggerAbilitiesEnum.Current;
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(triggerAbility, dest);
            }
        }

        // Extension data is appended last, after all known fields, so unknown fields read earlier
        // are written back out.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
