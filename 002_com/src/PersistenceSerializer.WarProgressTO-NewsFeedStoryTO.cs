/*
 * Reads and writes several message types in the protocol-buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, using static Read and Write overloads chosen by
 * parameter type. Each Read loops over field headers, creates the target object when the first
 * field arrives, assigns the known fields and keeps unknown ones as extension data. Each Write
 * emits only non-default fields, in ascending field number, and then re-appends that extension
 * data. Nested and repeated objects go through the overload for their own type inside a
 * StartSubItem/EndSubItem pair. The reader or writer passed along is the only shared state, and
 * every sub-item token must be closed in the order it was opened.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using ProtoBuf;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds a WarProgressTO from the current message in source. Callers pass null to get a fresh
    /// object, or an existing instance, whose fields are then overwritten by whatever the stream
    /// contains.
    /// </summary>
    private static com.torvinex.wolf.model.WarProgressTO Read(com.torvinex.wolf.model.WarProgressTO instance, ProtoBuf.ProtoReader source)
{
    int num;
    // ReadFieldHeader yields the next field number and returns zero at the end of the message or
    // sub-item, which ends the loop. Fields may arrive in any order, and a scalar field that
    // appears twice simply overwrites the earlier value.
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
            {
                // The object is created only once a field is seen, and NoteObject registers it
                // with the reader before any child is read so reference tracking can resolve it.
                // Every case repeats this guard because any field may come first.
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WarProgressTO(), source);
                // Reuses the list already held by the instance when there is one, so decoded
                // entries are added after any existing ones.
                System.Collections.Generic.List<com.torvinex.wolf.model.WarProgressItemTO> __typed_tmp_val = instance.warProgressItems;
                if (__typed_tmp_val == null)
                {
                    __typed_tmp_val = new System.Collections.Generic.List<com.torvinex.wolf.model.WarProgressItemTO>();
                }
                // Remembers the field number so the do-while below can consume a run of
                // consecutive entries with the same number. For example, three back-to-back
                // field-1 items are read in one pass, while entries separated by other fields come
                // back through this case again.
                int field = source.FieldNumber;
                do
                {
                    // Each item is length-delimited: StartSubItem limits the reader to that item's
                    // bytes so the nested Read stops at its end. EndSubItem must get the same
                    // token to restore the outer limit before the next header is read.
                    ProtoBuf.SubItemToken __child_token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the item overload build a fresh object for every entry
                    // instead of merging into a previous one.
                    com.torvinex.wolf.model.WarProgressItemTO __typed_tmp_item = Read((com.torvinex.wolf.model.WarProgressItemTO)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(__child_token, source);
                    __typed_tmp_val.Add(__typed_tmp_item);
                }
                while(source.TryReadFieldHeader(field));
                break;
            }
            case 2:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WarProgressTO(), source);
                // If field 2 appears more than once, the last string read wins.
                instance.associatedContestId = source.ReadString();
                
                break;
            }
            default:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WarProgressTO(), source);
                // Unrecognised field numbers are not dropped: their raw bytes are stored on the
                // instance through IExtensible, and Write emits them again through
                // AppendExtensionData.
                source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                break;
            }
        }
    }
    // Covers a message with no fields at all, so the method never returns null even when the loop
    // body never ran.
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WarProgressTO(), source);
    return instance;
}
    /// <summary>
    /// Serialises a WorkshopSlotTO. The exact type check makes an instance of a derived type throw,
    /// rather than being written as its base with its extra fields lost.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.WorkshopSlotTO instance, ProtoBuf.ProtoWriter dest)
{
    if(instance.GetType() != typeof(com.torvinex.wolf.model.WorkshopSlotTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.WorkshopSlotTO), instance.GetType());
        // Strings are written only when non-null and non-empty, so null and "" both produce no
        // bytes. Read then leaves the field at whatever a new object starts with, so an empty
        // string need not come back as empty.
        if (instance.troopId != null) {
            string tmp = instance.troopId;
            if (tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Emits the unknown fields that Read stored on the instance, so they pass through
        // unchanged after the known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Follows the same pattern as the WarProgressTO reader but has a single known field, troopId
    /// at 1; every other number goes to extension data.
    /// </summary>
    private static com.torvinex.wolf.model.WorkshopSlotTO Read(com.torvinex.wolf.model.WorkshopSlotTO instance, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WorkshopSlotTO(), source);
                instance.troopId = source.ReadString();
                
                break;
            }
            default:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WorkshopSlotTO(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                break;
            }
        }
    }
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.model.WorkshopSlotTO(), source);
    return instance;
}
    /// <summary>
    /// Emits stories as repeated field 1, then version at field 100, then any stored unknown
    /// fields.
    /// </summary>
    private static void Write(com.torvinex.wolf.newsconfig.NewsConfigTO instance, ProtoBuf.ProtoWriter dest)
{
    if(instance.GetType() != typeof(com.torvinex.wolf.newsconfig.NewsConfigTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.newsconfig.NewsConfigTO), instance.GetType());
        // A null list writes nothing, exactly like an empty one. Each story becomes its own
        // field-1 entry, wrapped in a length-prefixed sub-item whose body comes from the
        // NewsFeedStoryTO overload of Write.
        if (instance.stories != null)
        {
            foreach(com.torvinex.wolf.newsconfig.NewsFeedStoryTO val in instance.stories)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested Write, because
                // the token lets the writer fill in the item's length once its body is known.
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
            }
        }
        if (instance.version != null) {
            string tmp = instance.version;
            if (tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the writer above: field 1 gathers stories through the NewsFeedStoryTO reader, field
    /// 100 sets version, and anything else goes to extension data.
    /// </summary>
    private static com.torvinex.wolf.newsconfig.NewsConfigTO Read(com.torvinex.wolf.newsconfig.NewsConfigTO instance, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsConfigTO(), source);
                System.Collections.Generic.List<com.torvinex.wolf.newsconfig.NewsFeedStoryTO> __typed_tmp_val = instance.stories;
                if (__typed_tmp_val == null)
                {
                    __typed_tmp_val = new System.Collections.Generic.List<com.torvinex.wolf.newsconfig.NewsFeedStoryTO>();
                }
                int field = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken __child_token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the NewsFeedStoryTO reader overload with null, so each story is
                    // decoded into a new object.
                    com.torvinex.wolf.newsconfig.NewsFeedStoryTO __typed_tmp_item = Read((com.torvinex.wolf.newsconfig.NewsFeedStoryTO)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(__child_token, source);
                    __typed_tmp_val.Add(__typed_tmp_item);
                }
                while(source.TryReadFieldHeader(field));
                break;
            }
            case 100:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsConfigTO(), source);
                instance.version = source.ReadString();
                
                break;
            }
            default:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsConfigTO(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                break;
            }
        }
    }
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsConfigTO(), source);
    return instance;
}
    /// <summary>
    /// Writes text fields 1 to 6, the enabled flag at 7, actions at 9 and the two image fields at
    /// 20 and 21. Numbers 8 and 10 to 19 are neither written here nor handled by the reader below,
    /// so such fields arriving on the wire end up in extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO instance, ProtoBuf.ProtoWriter dest)
{
    if(instance.GetType() != typeof(com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO), instance.GetType());
        if (instance.languageCode != null) {
            string tmp = instance.languageCode;
            if (tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if (instance.inheritLanguageCode != null) {
            string tmp1 = instance.inheritLanguageCode;
            if (tmp1 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
        }
        if (instance.headerText != null) {
            string tmp2 = instance.headerText;
            if (tmp2 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
            }
        }
        if (instance.bodyText != null) {
            string tmp3 = instance.bodyText;
            if (tmp3 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
            }
        }
        if (instance.thumbnailText != null) {
            string tmp4 = instance.thumbnailText;
            if (tmp4 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
            }
        }
        if (instance.callToActionButtonText != null) {
            string tmp5 = instance.callToActionButtonText;
            if (tmp5 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
            }
        }
        {
            // A bool is written only when true. False is omitted, so after Read the field keeps
            // the new object's initial value.
            bool __enabled = instance.enabled;
            if (__enabled)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__enabled, dest);
            } // has value && is not default value
        } // boolean
        // Each action is encoded by the BaseActionTO overload of Write, which decides how that
        // object's own fields are laid out. Field 9 repeats once per list entry, in list order.
        if (instance.ctaActions != null)
        {
            foreach(com.torvinex.wolf.config.BaseActionTO val in instance.ctaActions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
            }
        }
        if (instance.storyImageUrl != null) {
            string tmp6 = instance.storyImageUrl;
            if (tmp6 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
            }
        }
        if (instance.thumbnailImageUrl != null) {
            string tmp7 = instance.thumbnailImageUrl;
            if (tmp7 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 7 is decoded with ReadBoolean and field 9 through the BaseActionTO reader; every other
    /// known case is a plain string assignment.
    /// </summary>
    private static com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO Read(com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO instance, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.languageCode = source.ReadString();
                
                break;
            }
            case 2:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.inheritLanguageCode = source.ReadString();
                
                break;
            }
            case 3:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.headerText = source.ReadString();
                
                break;
            }
            case 4:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.bodyText = source.ReadString();
                
                break;
            }
            case 5:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.thumbnailText = source.ReadString();
                
                break;
            }
            case 6:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.callToActionButtonText = source.ReadString();
                
                break;
            }
            case 7:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.enabled = source.ReadBoolean();
                
                break;
            }
            case 9:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> __typed_tmp_val = instance.ctaActions;
                if (__typed_tmp_val == null)
                {
                    __typed_tmp_val = new System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO>();
                }
                // Consumes the run of adjacent field-9 entries, one action per sub-item, using the
                // same StartSubItem/EndSubItem pairing as the other list readers.
                int field = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken __child_token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.BaseActionTO __typed_tmp_item = Read((com.torvinex.wolf.config.BaseActionTO)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(__child_token, source);
                    __typed_tmp_val.Add(__typed_tmp_item);
                }
                while(source.TryReadFieldHeader(field));
                break;
            }
            case 20:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.storyImageUrl = source.ReadString();
                
                break;
            }
            case 21:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                instance.thumbnailImageUrl = source.ReadString();
                
                break;
            }
            default:
            {
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                break;
            }
        }
    }
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO(), source);
    return instance;
}
    /// <summary>
    /// Writes a status as its own field 1 varint. The wire number comes from this switch, not from
    /// the enum's numeric value; for example, Live is always sent as 3 and Hidden as 6.
    /// </summary>
    private static void Write(com.torvinex.wolf.newsconfig.NewsFeedStoryStatus value, ProtoBuf.ProtoWriter dest)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
switch(value)
{
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Draft: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Preview: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Live: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Stopped: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Trashed: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Hidden: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
    // A value outside the six named members, such as one produced by casting an arbitrary integer,
    // throws instead of being written as an unmapped number.
    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
}
}
    /// <summary>
    /// Inverse of the writer above: it reads one int32 and maps 1 to 6 back to the named members,
    /// replacing the incoming value parameter.
    /// </summary>
    private static com.torvinex.wolf.newsconfig.NewsFeedStoryStatus Read(com.torvinex.wolf.newsconfig.NewsFeedStoryStatus value, ProtoBuf.ProtoReader source)
{
int num = source.ReadInt32();
switch (num)
{
    case 1: value = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Draft; break;
    case 2: value = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Preview; break;
    case 3: value = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Live; break;
    case 4: value = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Stopped; break;
    case 5: value = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Trashed; break;
    case 6: value = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Hidden; break;
    // Any other number, including 0, which has no case here, throws through the reader instead of
    // yielding an unnamed enum value.
    default: source.ThrowEnumException(typeof(com.torvinex.wolf.newsconfig.NewsFeedStoryStatus), num); break;
}
return value;
}
    /// <summary>
    /// Serialises a story: id, status, start and end times, template, the pinned and popup flags,
    /// actions, the two timestamps, notes, items and extensions. Fields go out in ascending number,
    /// and numbers 3 and 12 are never written.
    /// </summary>
    private static void Write(com.torvinex.wolf.newsconfig.NewsFeedStoryTO instance, ProtoBuf.ProtoWriter dest)
{
    if(instance.GetType() != typeof(com.torvinex.wolf.newsconfig.NewsFeedStoryTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.newsconfig.NewsFeedStoryTO), instance.GetType());
        if (instance.id != null) {
            string tmp = instance.id;
            if (tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            com.torvinex.wolf.newsconfig.NewsFeedStoryStatus __value = instance.status;
            // Draft, whose wire number is 1, is not written at all. A reader therefore sees no
            // field 2 for a Draft story and keeps the object's initial status.
            if (__value != com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Draft) // not the default enum value
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                com.torvinex.wolf.newsconfig.NewsFeedStoryStatus __value1 = __value;
// Uses the same enum-to-number mapping as the standalone status writer, placed after the field-2
// header.
switch(__value1)
{
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Draft: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Preview: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Live: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Stopped: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Trashed: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
    case com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Hidden: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, __value1); break;
}
            }
        } // enum
        {
            // startTime goes out as a zigzag varint through SignedVariant, so small negative
            // values stay short: -1 encodes as 1 and 1 as 2. Zero is skipped entirely.
            long __value = instance.startTime;
            if (__value != 0L) // value is available and not default value
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
            }
        } // 64-bit
        {
            long __value = instance.endTime;
            if (__value != 0L) // value is available and not default value
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
            }
        } // 64-bit
        if (instance.template != null) {
            string tmp1 = instance.template;
            if (tmp1 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
        }
        {
            bool __enabled1 = instance.pinned;
            if (__enabled1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__enabled1, dest);
            } // has value && is not default value
        } // boolean
        {
            // popup follows the same rule as pinned above: it is written as field 8 only when
            // true.
            bool __enabled2 = instance.popup;
            if (__enabled2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__enabled2, dest);
            } // has value && is not default value
        } // boolean
        if (instance.ctaActions != null)
        {
            foreach(com.torvinex.wolf.config.BaseActionTO val in instance.ctaActions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
            }
        }
        {
            // createdAt at 10 and lastEditedAt at 11 use the same signed 64-bit encoding as the
            // start and end times, and are likewise omitted when zero.
            long __value = instance.createdAt;
            if (__value != 0L) // value is available and not default value
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
            }
        } // 64-bit
        {
            long __value = instance.lastEditedAt;
            if (__value != 0L) // value is available and not default value
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
            }
        } // 64-bit
        if (instance.notes != null) {
            string tmp2 = instance.notes;
            if (tmp2 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
            }
        }
        // Each NewsFeedStoryItemTO becomes its own field-14 sub-item, written in list order by the
        // item overload defined earlier.
        if (instance.items != null)
        {
            foreach(com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO val1 in instance.items)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken __value1 = ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__value1, dest);
            }
        }
        // Extension pairs are written as field-1000 sub-items through the
        // StringKeyStringValuePairTO overload. A null list produces no bytes.
        if (instance.extensions != null)
        {
            foreach(com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO val2 in instance.extensions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1000, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken __value2 = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                Write(val2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__value2, dest);
            }
        }
        // Unknown fields kept from an earlier read are appended last, after field 1000, the
        // highest number this method writes.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore 1591, 0612, 3021
