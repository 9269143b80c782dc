/*
 * Serializes and deserializes a set of language-configuration, live-configuration and ad-tracking
 * types in protobuf wire format, as part of a protobuf-net TypeModel. Each Read loops over field
 * headers from a ProtoReader and dispatches on the field number. Each Write emits fields with
 * ProtoWriter in ascending field order, mostly omitting default values, then replays stored
 * unknown fields. Nested messages are decoded by calling the matching Read overload between
 * StartSubItem and EndSubItem, so a LangConfigTO reaches TranslationTO and LanguageConfigTO, and
 * both of those reach StringKeyStringValuePairTO. The reader or writer carries all position and
 * nesting state, and every sub-item token must be closed in the order it was opened.
 */
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Fills a LangConfigTO from the current message, or from the current sub-message when called
    /// between StartSubItem and EndSubItem. Field 1 holds repeated TranslationTO, field 2 repeated
    /// LanguageConfigTO, 100 and 101 hold strings, and any other number is kept as extension data.
    /// A null value means a fresh instance is created on the first field seen. If there are no
    /// fields at all, one is created after the loop.
    /// </summary>
    private static com.torvinex.wolf.langconfig.LangConfigTO Read(com.torvinex.wolf.langconfig.LangConfigTO value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Each case therefore ends in continue so the next header is read.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        // Creates the object lazily and passes it to NoteObject right away, so the
                        // reader knows the instance before any of its fields are filled.
                        if(value== null) { com.torvinex.wolf.langconfig.LangConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LangConfigTO(), source); value = ___obj; }
                        var __field_value = value.translations;
                        // A list is only created here when the field currently holds none;
                        // otherwise new items are appended after the ones already present.
                        if (__field_value == null) __field_value = new global::System.Collections.Generic.List<com.torvinex.wolf.langconfig.TranslationTO>();
                        // Records the current field number so the do/while below can keep
                        // consuming consecutive elements of the same repeated field without going
                        // back through the switch.
                        int fieldNumber = source.FieldNumber;
                        // Each element is a length-delimited sub-message.
                        // TryReadFieldHeader(fieldNumber) consumes the next header only if it
                        // carries the same number. For example, three field-1 entries in a row are
                        // all read here, while a following field-2 header is left for the outer
                        // loop.
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a new TranslationTO for
                            // every element rather than merging into an existing one. EndSubItem
                            // must follow so the reader leaves the sub-message's bounds.
                            com.torvinex.wolf.langconfig.TranslationTO ___tmp_o = Read((com.torvinex.wolf.langconfig.TranslationTO)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __field_value.Add(___tmp_o);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LangConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LangConfigTO(), source); value = ___obj; }
                        var __field_value = value.languages;
                        if (__field_value == null) __field_value = new global::System.Collections.Generic.List<com.torvinex.wolf.langconfig.LanguageConfigTO>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.langconfig.LanguageConfigTO ___tmp_o = Read((com.torvinex.wolf.langconfig.LanguageConfigTO)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __field_value.Add(___tmp_o);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 100:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LangConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LangConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        // A null string is ignored, so whatever version the object already held is
                        // kept in that case.
                        if(__field_value!= null) __tmp_field_value.version = __field_value;
                        continue;
                    }
                case 101:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LangConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LangConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.selectedLanguage = __field_value;
                        continue;
                    }
                default:
                    {
                        // Unrecognised field numbers are not dropped. AppendExtensionData stores
                        // the raw field on the object so a later Write can emit it again.
                        if(value== null) { com.torvinex.wolf.langconfig.LangConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LangConfigTO(), source); value = ___obj; }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        // Guarantees a non-null result even for an empty message: zero-length input produces a
        // default LangConfigTO.
        if(value== null) { com.torvinex.wolf.langconfig.LangConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LangConfigTO(), source); value = ___obj; }

        return value;
    }
    /// <summary>
    /// Writes a LanguageConfigTO as fields 1 to 4 plus repeated field 100, then its stored
    /// extension data. Strings are omitted when null or empty, and the flag is omitted when false.
    /// For those fields, a reader therefore sees no difference between absent and default.
    /// </summary>
    private static void Write(com.torvinex.wolf.langconfig.LanguageConfigTO actualValue, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise,
        // because this writer knows only the base layout.
        if (((object)actualValue).GetType() != typeof(com.torvinex.wolf.langconfig.LanguageConfigTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.langconfig.LanguageConfigTO), ((object)actualValue).GetType());
        {
            var __field_value = actualValue.id;
            // Field 1 with wire type String gives header byte (1<<3)|2 = 10, followed by the
            // length-prefixed UTF-8 text. An empty string writes nothing at all.
            if (__field_value!= null && __field_value != "") { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(1, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            var __field_value = actualValue.nativeName;
            if (__field_value!= null && __field_value != "") { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(2, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            var __field_value = actualValue.enabled;
            // Only true is written, as a varint under header (3<<3)|0 = 24. A false value produces
            // no bytes, and Read then leaves enabled at whatever the new instance starts with.
            if (__field_value== true) { var wt = (ProtoBuf.WireType.Variant); ProtoBuf.ProtoWriter.WriteFieldHeader(3, wt, dest); ProtoBuf.ProtoWriter.WriteBoolean(__field_value, dest); }
        }
        {
            var __field_value = actualValue.defaultCulture;
            if (__field_value!= null && __field_value != "") { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(4, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            var __field_value = actualValue.extensions;
            // A null list writes nothing, and an empty list also writes nothing because the loop
            // has no items.
            if (__field_value!= null)
            {
                var wt = (ProtoBuf.WireType.String);
                var __field_value_item = __field_value; 
                // Each pair becomes its own field-100 entry, a length-delimited sub-message whose
                // length is settled by EndSubItem. The header (100<<3)|2 = 802 takes two varint
                // bytes.
                foreach (var item in __field_value_item)
                {ProtoBuf.ProtoWriter.WriteFieldHeader(100, wt, dest);var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);Write((com.torvinex.wolf.langconfig.StringKeyStringValuePairTO)item, dest);ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
            }
        }
        // Runs last, so fields kept from an earlier Read are appended after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(actualValue, dest);
    }
    /// <summary>
    /// Fills a LanguageConfigTO using the same lazy-creation and end-of-message rules as the
    /// LangConfigTO reader. Fields 1, 2 and 4 are strings, field 3 is a boolean, and field 100 is
    /// repeated key/value pairs.
    /// </summary>
    private static com.torvinex.wolf.langconfig.LanguageConfigTO Read(com.torvinex.wolf.langconfig.LanguageConfigTO value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.id = __field_value;
                        continue;
                    }
                case 2:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.nativeName = __field_value;
                        continue;
                    }
                case 3:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadBoolean();
                        // Unlike the string fields, the boolean is assigned with no null check
                        // because ReadBoolean returns a value type.
                        __tmp_field_value.enabled = __field_value;
                        continue;
                    }
                case 4:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.defaultCulture = __field_value;
                        continue;
                    }
                case 100:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }
                        var __field_value = value.extensions;
                        if (__field_value == null) __field_value = new global::System.Collections.Generic.List<com.torvinex.wolf.langconfig.StringKeyStringValuePairTO>();
                        // Same repeated-field pattern as above: consecutive field-100 headers are
                        // drained in the inner loop, with one new StringKeyStringValuePairTO per
                        // element.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.langconfig.StringKeyStringValuePairTO ___tmp_o = Read((com.torvinex.wolf.langconfig.StringKeyStringValuePairTO)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __field_value.Add(___tmp_o);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        if(value== null) { com.torvinex.wolf.langconfig.LanguageConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.LanguageConfigTO(), source); value = ___obj; }

        return value;
    }
    /// <summary>
    /// Writes a key/value pair as field 1 (key) and field 2 (value), then its extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.langconfig.StringKeyStringValuePairTO actualValue, ProtoBuf.ProtoWriter dest)
    {
        if (((object)actualValue).GetType() != typeof(com.torvinex.wolf.langconfig.StringKeyStringValuePairTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.langconfig.StringKeyStringValuePairTO), ((object)actualValue).GetType());
        {
            var __field_value = actualValue.key;
            // The key is written whenever it is non-null, even when empty, so an empty key still
            // produces header 10 and a zero length byte. The value below is skipped when empty.
            if (__field_value!= null) { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(1, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            var __field_value = actualValue.value;
            if (__field_value!= null && __field_value != "") { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(2, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(actualValue, dest);
    }
    /// <summary>
    /// Reads a key/value pair. Field 1 sets key and field 2 sets value, a null string leaves the
    /// field unchanged, and other numbers go to extension data.
    /// </summary>
    private static com.torvinex.wolf.langconfig.StringKeyStringValuePairTO Read(com.torvinex.wolf.langconfig.StringKeyStringValuePairTO value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.StringKeyStringValuePairTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.StringKeyStringValuePairTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.key = __field_value;
                        continue;
                    }
                case 2:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.StringKeyStringValuePairTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.StringKeyStringValuePairTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.value = __field_value;
                        continue;
                    }
                default:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.StringKeyStringValuePairTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.StringKeyStringValuePairTO(), source); value = ___obj; }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        if(value== null) { com.torvinex.wolf.langconfig.StringKeyStringValuePairTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.StringKeyStringValuePairTO(), source); value = ___obj; }

        return value;
    }
    /// <summary>
    /// Writes a TranslationTO: a non-empty id as field 1, then each extension pair as a separate
    /// field-2 sub-message, then stored extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.langconfig.TranslationTO actualValue, ProtoBuf.ProtoWriter dest)
    {
        if (((object)actualValue).GetType() != typeof(com.torvinex.wolf.langconfig.TranslationTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.langconfig.TranslationTO), ((object)actualValue).GetType());
        {
            var __field_value = actualValue.id;
            if (__field_value!= null && __field_value != "") { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(1, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            var __field_value = actualValue.extensions;
            if (__field_value!= null)
            {
                var wt = (ProtoBuf.WireType.String);
                var __field_value_item = __field_value; 
                // Here the pairs use field number 2, not the 100 used by LanguageConfigTO. The
                // same pair type is written by the same Write overload in both places.
                foreach (var item in __field_value_item)
                {ProtoBuf.ProtoWriter.WriteFieldHeader(2, wt, dest);var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);Write((com.torvinex.wolf.langconfig.StringKeyStringValuePairTO)item, dest);ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(actualValue, dest);
    }
    /// <summary>
    /// Reads a TranslationTO. Field 1 is the id, runs of field 2 are decoded as key/value
    /// sub-messages, and anything else is kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.langconfig.TranslationTO Read(com.torvinex.wolf.langconfig.TranslationTO value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.TranslationTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.TranslationTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.id = __field_value;
                        continue;
                    }
                case 2:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.TranslationTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.TranslationTO(), source); value = ___obj; }
                        var __field_value = value.extensions;
                        if (__field_value == null) __field_value = new global::System.Collections.Generic.List<com.torvinex.wolf.langconfig.StringKeyStringValuePairTO>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.langconfig.StringKeyStringValuePairTO ___tmp_o = Read((com.torvinex.wolf.langconfig.StringKeyStringValuePairTO)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __field_value.Add(___tmp_o);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if(value== null) { com.torvinex.wolf.langconfig.TranslationTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.TranslationTO(), source); value = ___obj; }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        if(value== null) { com.torvinex.wolf.langconfig.TranslationTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.langconfig.TranslationTO(), source); value = ___obj; }

        return value;
    }
    
    /// <summary>
    /// Writes a LiveConfigTO using field numbers 100 to 103. The version string is skipped when
    /// null or empty, and each unsigned 64-bit value is skipped when it is zero.
    /// </summary>
    private static void Write(com.torvinex.wolf.liveconfig.LiveConfigTO actualValue, ProtoBuf.ProtoWriter dest)
    {
        if (((object)actualValue).GetType() != typeof(com.torvinex.wolf.liveconfig.LiveConfigTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.liveconfig.LiveConfigTO), ((object)actualValue).GetType());
        {
            var __field_value = actualValue.version;
            if (__field_value!= null && __field_value != "") { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(100, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            var __field_value = actualValue.revision;
            // Zero is omitted. A revision of 5 is written as header (101<<3)|0 = 808, which is two
            // varint bytes, followed by the single varint byte 5.
            if (__field_value!= (global::System.UInt64)0) { var wt = (ProtoBuf.WireType.Variant); ProtoBuf.ProtoWriter.WriteFieldHeader(101, wt, dest); ProtoBuf.ProtoWriter.WriteUInt64(__field_value, dest); }
        }
        {
            var __field_value = actualValue.maxSecondsToApplyConfig;
            if (__field_value!= (global::System.UInt64)0) { var wt = (ProtoBuf.WireType.Variant); ProtoBuf.ProtoWriter.WriteFieldHeader(102, wt, dest); ProtoBuf.ProtoWriter.WriteUInt64(__field_value, dest); }
        }
        {
            var __field_value = actualValue.publishTimestamp;
            if (__field_value!= (global::System.UInt64)0) { var wt = (ProtoBuf.WireType.Variant); ProtoBuf.ProtoWriter.WriteFieldHeader(103, wt, dest); ProtoBuf.ProtoWriter.WriteUInt64(__field_value, dest); }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(actualValue, dest);
    }
    /// <summary>
    /// Reads a LiveConfigTO. Field 100 is a string, fields 101 to 103 are unsigned 64-bit varints,
    /// and other numbers are kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.liveconfig.LiveConfigTO Read(com.torvinex.wolf.liveconfig.LiveConfigTO value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 100:
                    {
                        if(value== null) { com.torvinex.wolf.liveconfig.LiveConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.liveconfig.LiveConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.version = __field_value;
                        continue;
                    }
                case 101:
                    {
                        if(value== null) { com.torvinex.wolf.liveconfig.LiveConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.liveconfig.LiveConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        // The value is stored directly, including zero, so an explicit zero on the
                        // wire overwrites any earlier value for the field.
                        var __field_value = source.ReadUInt64();
                        __tmp_field_value.revision = __field_value;
                        continue;
                    }
                case 102:
                    {
                        if(value== null) { com.torvinex.wolf.liveconfig.LiveConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.liveconfig.LiveConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadUInt64();
                        __tmp_field_value.maxSecondsToApplyConfig = __field_value;
                        continue;
                    }
                case 103:
                    {
                        if(value== null) { com.torvinex.wolf.liveconfig.LiveConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.liveconfig.LiveConfigTO(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadUInt64();
                        __tmp_field_value.publishTimestamp = __field_value;
                        continue;
                    }
                default:
                    {
                        if(value== null) { com.torvinex.wolf.liveconfig.LiveConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.liveconfig.LiveConfigTO(), source); value = ___obj; }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        if(value== null) { com.torvinex.wolf.liveconfig.LiveConfigTO ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.liveconfig.LiveConfigTO(), source); value = ___obj; }

        return value;
    }
    /// <summary>
    /// Writes an AdsIdType on its own as field 1. Only the three named members are accepted, and
    /// any other numeric value is rejected.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.AdsIdType actualValue, ProtoBuf.ProtoWriter dest)
    {
        {
            // The header is written before the value is checked, so when the default case throws,
            // that header has already gone to dest.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch ((int)actualValue)
            {
                case (int)com.torvinex.wolf.model.AdsIdType.IDFA:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.model.AdsIdType.IDFA, dest);
                        break;
                    }
                case (int)com.torvinex.wolf.model.AdsIdType.ADID:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.model.AdsIdType.ADID, dest);
                        break;
                    }
                case (int)com.torvinex.wolf.model.AdsIdType.Undefined:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.model.AdsIdType.Undefined, dest);
                        break;
                    }
                // A value cast from an integer outside the three members reaches here, and
                // ThrowEnumException raises instead of writing the number.
                default:
                    {
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, actualValue);
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Reads one varint as an AdsIdType. The incoming value argument plays no part in the result.
    /// Any integer other than the three members makes ThrowEnumException raise.
    /// </summary>
    private static com.torvinex.wolf.model.AdsIdType Read(com.torvinex.wolf.model.AdsIdType value, ProtoBuf.ProtoReader source)
    {
        // Starts from the enum's zero value. The result is only returned after one of the named
        // cases has overwritten it, or the default case has thrown.
        com.torvinex.wolf.model.AdsIdType result = default(com.torvinex.wolf.model.AdsIdType);
        int readValue = source.ReadInt32();
        switch (readValue)
        {
            case (int)com.torvinex.wolf.model.AdsIdType.IDFA:
                {
                    result = com.torvinex.wolf.model.AdsIdType.IDFA;
                    break;
                }
            case (int)com.torvinex.wolf.model.AdsIdType.ADID:
                {
                    result = com.torvinex.wolf.model.AdsIdType.ADID;
                    break;
                }
            case (int)com.torvinex.wolf.model.AdsIdType.Undefined:
                {
                    result = com.torvinex.wolf.model.AdsIdType.Undefined;
                    break;
                }
            default:
                {
                    source.ThrowEnumException(typeof(com.torvinex.wolf.model.AdsIdType), readValue);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes an AdsTrackingId as id (field 1), idType (field 2) and recentUsedTime (field 3), then
    /// its extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.AdsTrackingId actualValue, ProtoBuf.ProtoWriter dest)
    {
        if (((object)actualValue).GetType() != typeof(com.torvinex.wolf.model.AdsTrackingId))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.AdsTrackingId), ((object)actualValue).GetType());
        {
            var __field_value = actualValue.id;
            // The id is written whenever it is non-null, so an empty id is still emitted.
            if (__field_value!= null) { var wt = (ProtoBuf.WireType.String); ProtoBuf.ProtoWriter.WriteFieldHeader(1, wt, dest); ProtoBuf.ProtoWriter.WriteString(__field_value, dest); }
        }
        {
            // The enum field has no default check, so it is always written, including Undefined.
            // An unknown numeric value throws after its field-2 header has been written.
            var __field_value = actualValue.idType;
            { var wt = (ProtoBuf.WireType.Variant); ProtoBuf.ProtoWriter.WriteFieldHeader(2, wt, dest); {
                switch ((int)__field_value)
                {
                    case (int)com.torvinex.wolf.model.AdsIdType.IDFA:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.model.AdsIdType.IDFA, dest);
                            break;
                        }
                    case (int)com.torvinex.wolf.model.AdsIdType.ADID:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.model.AdsIdType.ADID, dest);
                            break;
                        }
                    case (int)com.torvinex.wolf.model.AdsIdType.Undefined:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.model.AdsIdType.Undefined, dest);
                            break;
                        }
                    default:
                        {
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, __field_value);
                            break;
                        }
                }
            }}
        }
        {
            // Always written, even when zero. The value is encoded as a plain signed varint, so a
            // negative number takes the full ten bytes.
            var __field_value = actualValue.recentUsedTime;
            { var wt = (ProtoBuf.WireType.Variant); ProtoBuf.ProtoWriter.WriteFieldHeader(3, wt, dest); ProtoBuf.ProtoWriter.WriteInt64(__field_value, dest); }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(actualValue, dest);
    }
    /// <summary>
    /// Reads an AdsTrackingId. Field 1 is the id string, field 2 is validated against the three
    /// AdsIdType members, and field 3 is a signed 64-bit varint. Other numbers are kept as
    /// extension data.
    /// </summary>
    private static com.torvinex.wolf.model.AdsTrackingId Read(com.torvinex.wolf.model.AdsTrackingId value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if(value== null) { com.torvinex.wolf.model.AdsTrackingId ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.model.AdsTrackingId(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        var __field_value = source.ReadString();
                        if(__field_value!= null) __tmp_field_value.id = __field_value;
                        continue;
                    }
                case 2:
                    {
                        if(value== null) { com.torvinex.wolf.model.AdsTrackingId ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.model.AdsTrackingId(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        // The enum is decoded inline in the same way as the standalone AdsIdType
                        // reader. The object is only updated after the switch has accepted the
                        // number.
                        com.torvinex.wolf.model.AdsIdType __field_value = default(com.torvinex.wolf.model.AdsIdType);
                        int __read_value = source.ReadInt32();
                        switch (__read_value)
                        {
                            case (int)com.torvinex.wolf.model.AdsIdType.IDFA:
                                {
                                    __field_value = com.torvinex.wolf.model.AdsIdType.IDFA;
                                    break;
                                }
                            case (int)com.torvinex.wolf.model.AdsIdType.ADID:
                                {
                                    __field_value = com.torvinex.wolf.model.AdsIdType.ADID;
                                    break;
                                }
                            case (int)com.torvinex.wolf.model.AdsIdType.Undefined:
                                {
                                    __field_value = com.torvinex.wolf.model.AdsIdType.Undefined;
                                    break;
                                }
                            default:
                                {
                                    // An out-of-range enum number ends deserialization here with
                                    // an exception, so the object is not given that value.
                                    source.ThrowEnumException(typeof(com.torvinex.wolf.model.AdsIdType), __read_value);
                                    break;
                                }
                        }
                        __tmp_field_value.idType = __field_value;
                        continue;
                    }
                case 3:
                    {
                        if(value== null) { com.torvinex.wolf.model.AdsTrackingId ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.model.AdsTrackingId(), source); value = ___obj; }
                        var __tmp_field_value = value;
                        // Stored as read. Since Write always emits field 3, a round trip keeps
                        // zero as zero.
                        var __field_value = source.ReadInt64();
                        __tmp_field_value.recentUsedTime = __field_value;
                        continue;
                    }
                default:
                    {
                        if(value== null) { com.torvinex.wolf.model.AdsTrackingId ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.model.AdsTrackingId(), source); value = ___obj; }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        if(value== null) { com.torvinex.wolf.model.AdsTrackingId ___obj; ProtoBuf.ProtoReader.NoteObject(___obj = new com.torvinex.wolf.model.AdsTrackingId(), source); value = ___obj; }

        return value;
    }
}
