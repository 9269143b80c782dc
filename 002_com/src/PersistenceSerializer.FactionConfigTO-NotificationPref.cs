/*
 * Converts config transfer objects and two notification enums to and from the protocol buffers
 * wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message type gets a Write
 * and Read overload pair, and nested messages are handled by calling the overload for the
 * element's static type inside a StartSubItem and EndSubItem pair. Write rejects subclasses, emits
 * known members in ascending field order while skipping nulls and per-member defaults, and appends
 * any stored unknown fields last. Read loops over field headers until the reader reports the end,
 * creating the object on demand, overwriting scalars, appending to lists and storing unrecognised
 * fields as extension data, so a read followed by a write keeps fields this model does not know.
 * The enum overloads map members to fixed wire numbers and throw on anything else.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a FactionConfigTO: fields 1 to 10 and 999 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FactionConfigTO obj, ProtoWriter writer)
    {
        // The runtime type is compared exactly. An object of a class derived from FactionConfigTO
        // is rejected here, so it is never written without the derived class's own members. Every
        // message writer in this class opens with the same guard for its own type.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FactionConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FactionConfigTO), obj.GetType());
        // Field 1 is the only string in this method that is written when empty. Only null skips
        // it, so an empty id yields a header plus a zero-length value, and the reader gets "" back
        // instead of keeping its object's starting value.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // From field 2 on, strings are skipped when they are null or empty. When either case is
        // read back, the member keeps whatever the reading object already holds, so null and ""
        // cannot be told apart after a round trip.
        string v2 = obj.name;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.description;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.primaryColour;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        string v5 = obj.icon;
        if (v5 != null && v5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        string v6 = obj.joinButtonText;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.rivalFaction;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        // This repeated field is not packed, so each element carries its own field-8 header: a
        // list of three troops produces three header-value pairs. An empty list writes nothing,
        // exactly like a null list.
        List<string> v8 = obj.seededTroops;
        if (v8 != null)
        {
            foreach (string item8 in v8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(item8, writer);
            }
        }
        string v9 = obj.audioPrefix;
        if (v9 != null && v9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(v9, writer);
        }
        string v10 = obj.nameSingular;
        if (v10 != null && v10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(v10, writer);
        }
        // Each pair becomes a length-delimited sub-message. StartSubItem opens it, the
        // StringKeyStringValuePairTO overload of Write fills it, and EndSubItem closes it using
        // the returned token. The two calls must stay paired and in this order around the nested
        // write.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v999 = obj.extensions;
        if (v999 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item999 in v999)
            {
                ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                SubItemToken token999 = ProtoWriter.StartSubItem(item999, writer);
                Write(item999, writer);
                ProtoWriter.EndSubItem(token999, writer);
            }
        }
        // This runs after every known field, so raw fields stored during an earlier Read are
        // re-emitted at the end of the message. Without it, a read-then-write pass would drop any
        // field number this method has no case for.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FactionConfigTO (fields 1 to 10 and 999) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FactionConfigTO Read(global::com.torvinex.wolf.config.FactionConfigTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, and zero at the end of the message or of
        // the enclosing sub-item, which ends the loop. Fields may arrive in any order and may
        // repeat. For a scalar member the last value read wins: headers 2,2 leave the second name.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created on the first field of any kind, and NoteObject
                    // registers it with the reader at once, before any member is set. When the
                    // caller passes an existing instance, the fields are merged into it instead:
                    // members present on the wire are overwritten and absent ones keep their
                    // current values.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // id arrives as "" when the writer held an empty string, because field 1 is
                    // written for any non-null id.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.primaryColour = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.icon = source.ReadString();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.joinButtonText = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rivalFaction = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list the object already holds is reused and appended to, so it must be
                    // non-null here, because Add on a null list throws. Reading into a reused
                    // instance adds to its existing troops rather than replacing them.
                    List<string> list8 = instance.seededTroops;
                    // The current field number is captured so the inner loop can keep consuming
                    // further entries that carry the same number.
                    int field8 = source.FieldNumber;
                    // One value is read, then TryReadFieldHeader checks the next header. If that
                    // header is field 8 it is consumed and the loop repeats; otherwise it is left
                    // for the outer loop. Headers 8,8,9 read two troops here and handle field 9 on
                    // the next outer pass. Headers 8,9,8 add the second troop on a later outer
                    // pass, still in wire order.
                    do
                    {
                        list8.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field8));
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.audioPrefix = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.nameSingular = source.ReadString();
                    continue;
                case 999:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Repeated sub-messages use the same peek-and-repeat loop as field 8. Each
                    // element is its own length-delimited message, so the reader is scoped to that
                    // length while the pair is being read.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list999 = instance.extensions;
                    int field999 = source.FieldNumber;
                    do
                    {
                        // StartSubItem confines the reader to this element's bytes. The nested
                        // Read gets null, so it always builds a fresh pair. EndSubItem then
                        // returns to the outer message, and only after that is the finished pair
                        // added, so the list never holds a half-read element.
                        SubItemToken token999 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item999 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token999, source);
                        list999.Add(item999);
                    }
                    while (source.TryReadFieldHeader(field999));
                    continue;
            }
            // Only field numbers with no case above reach this point. The object is still created
            // so the unknown field has somewhere to live, and AppendExtensionData copies the raw
            // field into it so the next Write re-emits it.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FactionConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // When the loop saw no field at all, as with zero bytes of input or an empty sub-message,
        // a fresh object is still created and registered. That is why callers never receive null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FactionConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FactionPrefabTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FactionPrefabTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FactionPrefabTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FactionPrefabTO), obj.GetType());
        // Both members are skipped when empty, unlike FactionConfigTO's id. An entry whose faction
        // and prefab are both empty writes only its extension data, which may be nothing at all.
        string v1 = obj.faction;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.prefab;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FactionPrefabTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FactionPrefabTO Read(global::com.torvinex.wolf.config.FactionPrefabTO instance, ProtoReader source)
    {
        // Only fields 1 and 2 are recognised. Any other number, such as a field 3, is kept as
        // extension data instead of failing the read.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionPrefabTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites the earlier value: headers 1,1 leave only the
                    // second faction string.
                    instance.faction = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionPrefabTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.prefab = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FactionPrefabTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FactionPrefabTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FactionRequirementTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FactionRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FactionRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FactionRequirementTO), obj.GetType());
        // With a single optional string, an object whose faction is null or empty and that carries
        // no extension data writes zero bytes. As a sub-message that is a header with length 0.
        string v1 = obj.faction;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FactionRequirementTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FactionRequirementTO Read(global::com.torvinex.wolf.config.FactionRequirementTO instance, ProtoReader source)
    {
        // Nothing in this method resets members. Reading into a supplied instance when no field 1
        // is on the wire leaves its faction unchanged.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.faction = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FactionRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FactionRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FactionScalingSpriteTO: fields 1 and 2 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FactionScalingSpriteTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FactionScalingSpriteTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FactionScalingSpriteTO), obj.GetType());
        // Both strings follow the skip-when-empty rule. Field numbers are fixed per type, so
        // faction is 1 here just as in FactionPrefabTO and FactionRequirementTO.
        string v1 = obj.faction;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.scalingSprite;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FactionScalingSpriteTO (fields 1 and 2) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FactionScalingSpriteTO Read(global::com.torvinex.wolf.config.FactionScalingSpriteTO instance, ProtoReader source)
    {
        // Same shape as the other two-field readers: fields 1 and 2 are assigned, and every other
        // number goes to extension data.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionScalingSpriteTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.faction = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FactionScalingSpriteTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.scalingSprite = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FactionScalingSpriteTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FactionScalingSpriteTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FakeBattleTimeActionTO: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FakeBattleTimeActionTO obj, ProtoWriter writer)
    {
        // The exact-type guard still runs even though the type has no members of its own, so a
        // derived object is rejected instead of being written as an empty message.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FakeBattleTimeActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FakeBattleTimeActionTO), obj.GetType());
        // With no members to write, the output is only the object's stored extension data, and an
        // object created fresh writes nothing.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FakeBattleTimeActionTO (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FakeBattleTimeActionTO Read(global::com.torvinex.wolf.config.FakeBattleTimeActionTO instance, ProtoReader source)
    {
        int num;
        // There is no switch here, so every field header is treated as unknown. Whatever a writer
        // sent for this type is kept whole as extension data and written back by Write.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FakeBattleTimeActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message yields a default object. This is the only way a FakeBattleTimeActionTO
        // comes out of Read without extension data.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FakeBattleTimeActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FaqCategoryTO: fields 1 to 7 and 10 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FaqCategoryTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FaqCategoryTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FaqCategoryTO), obj.GetType());
        // As in FactionConfigTO, id is written whenever it is non-null, including "". The
        // remaining strings are skipped when empty.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.title;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.desc;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.image;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // order is a signed int sent as SignedVariant, that is zigzag encoded: 3 goes out as 6 and
        // -3 as 5. A small negative order therefore stays one byte, where a plain varint would
        // need ten. Zero is skipped.
        int v5 = obj.order;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        string v6 = obj.body;
        if (v6 != null && v6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        string v7 = obj.newsFeedId;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        // extensions uses field 10 in this type, not 999 as in FactionConfigTO. The number is
        // chosen per type, and the matching Read must use the same one.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v10 = obj.extensions;
        if (v10 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 in v10)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token10 = ProtoWriter.StartSubItem(item10, writer);
                Write(item10, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FaqCategoryTO (fields 1 to 7 and 10) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FaqCategoryTO Read(global::com.torvinex.wolf.config.FaqCategoryTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.title = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.desc = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.image = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Hint tells the reader that this varint is zigzag encoded, matching the
                    // SignedVariant used by Write. Without it, a stored 5 would come back as 5
                    // instead of -3.
                    source.Hint(WireType.SignedVariant);
                    instance.order = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.body = source.ReadString();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.newsFeedId = source.ReadString();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist on the object. Elements are appended in wire
                    // order, and reading into a reused instance adds to the entries it already
                    // has.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list10 = instance.extensions;
                    int field10 = source.FieldNumber;
                    do
                    {
                        // The same scoped sub-item read as in FactionConfigTO: the reader is
                        // limited to this element, the nested Read builds a new pair, and the pair
                        // is added only after EndSubItem.
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        list10.Add(item10);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
                ProtoReader.NoteObject(instance, source);
            }
            // An unknown number such as field 8 or 9, which this type leaves unused, is kept raw
            // here rather than rejected.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FaqCategoryTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FaqItemTO: fields 1 to 5 and 10 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FaqItemTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FaqItemTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FaqItemTO), obj.GetType());
        // id again is written for any non-null value, so FaqItemTO, FaqCategoryTO and
        // FactionConfigTO all keep an empty id across a round trip.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // category is a plain string and is skipped when empty, so an item with no category writes
        // no field 2 at all.
        string v2 = obj.category;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.title;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        string v4 = obj.desc;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // Same zigzag encoding as FaqCategoryTO.order: 1 is written as 2, -1 as 1, and 0 is
        // skipped.
        int v5 = obj.order;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v10 = obj.extensions;
        if (v10 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 in v10)
            {
                // extensions uses field 10 here as well. Fields 6 to 9 are not used by this type.
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token10 = ProtoWriter.StartSubItem(item10, writer);
                Write(item10, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FaqItemTO (fields 1 to 5 and 10) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FaqItemTO Read(global::com.torvinex.wolf.config.FaqItemTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.category = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.title = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.desc = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Without this hint the reader would decode the zigzag value as a plain
                    // varint, and an order written as -1 would read back as 1.
                    source.Hint(WireType.SignedVariant);
                    instance.order = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FaqItemTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Appends to the existing list in wire order. Entries with field 10 that are
                    // not adjacent are still collected, on later outer passes.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list10 = instance.extensions;
                    int field10 = source.FieldNumber;
                    do
                    {
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item10 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        list10.Add(item10);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FaqItemTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FaqItemTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FormChangeTemplateTO: fields 1 to 8 and 100 in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FormChangeTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FormChangeTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FormChangeTemplateTO), obj.GetType());
        // Here field 1 is skipped when empty, unlike the id of FactionConfigTO, FaqCategoryTO and
        // FaqItemTO. An empty id read back leaves the reading object's starting value in place.
        string v1 = obj.id;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Floats use Fixed32, four little-endian bytes whatever the value. Only values equal to 0
        // are skipped, and -0.0 compares equal and is skipped too. 0.25 writes a header plus four
        // bytes, and NaN is always written because NaN != 0 holds.
        float v2 = obj.ChangeToAltTime;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.ChangeToMainTime;
        if (v3 != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        float v4 = obj.ChangeToAltPauseTime;
        if (v4 != 0F)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.ChangeToMainPauseTime;
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        // effects is a repeated string with one field-6 header per entry. Order is kept, and
        // duplicates are written as many times as they appear.
        List<string> v6 = obj.effects;
        if (v6 != null)
        {
            foreach (string item6 in v6)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(item6, writer);
            }
        }
        string v7 = obj.ChangeToMainAnimation;
        if (v7 != null && v7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        string v8 = obj.ChangeToAltAnimation;
        if (v8 != null && v8 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(v8, writer);
        }
        // extensions sits at field 100 for this type. Fields 9 to 99 have no case, so on read any
        // of them go to extension data.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v100 = obj.extensions;
        if (v100 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 in v100)
            {
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                SubItemToken token100 = ProtoWriter.StartSubItem(item100, writer);
                Write(item100, writer);
                ProtoWriter.EndSubItem(token100, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FormChangeTemplateTO (fields 1 to 8 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FormChangeTemplateTO Read(global::com.torvinex.wolf.config.FormChangeTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle consumes the four bytes WriteSingle produced, and no hint is
                    // needed because the header already carries Fixed32. A value absent from the
                    // wire leaves the member unchanged.
                    instance.ChangeToAltTime = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ChangeToMainTime = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ChangeToAltPauseTime = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ChangeToMainPauseTime = source.ReadSingle();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The effects list must be non-null on the object. Values are appended, and
                    // consecutive field-6 entries are consumed in one pass.
                    List<string> list6 = instance.effects;
                    int field6 = source.FieldNumber;
                    do
                    {
                        list6.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ChangeToMainAnimation = source.ReadString();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ChangeToAltAnimation = source.ReadString();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Same sub-message loop as elsewhere, keyed on field 100 this time.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list100 = instance.extensions;
                    int field100 = source.FieldNumber;
                    do
                    {
                        SubItemToken token100 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token100, source);
                        list100.Add(item100);
                    }
                    while (source.TryReadFieldHeader(field100));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FormChangeTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a FreeBuilderRequirementTO: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.FreeBuilderRequirementTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.FreeBuilderRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FreeBuilderRequirementTO), obj.GetType());
        // The default here is 1, not 0. One builder writes nothing, while 0 and any other count
        // are written explicitly. A reader that sees no field 1 keeps its object's own value, so a
        // 1 comes back only if the object starts at 1.
        uint v1 = obj.numberOfBuilders;
        if (v1 != 1U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FreeBuilderRequirementTO (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.FreeBuilderRequirementTO Read(global::com.torvinex.wolf.config.FreeBuilderRequirementTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.FreeBuilderRequirementTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // uint uses a plain varint without zigzag, so no hint is needed: a stored 2
                    // reads as 2, and 300 arrives as two bytes.
                    instance.numberOfBuilders = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.FreeBuilderRequirementTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.FreeBuilderRequirementTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a GlobalsTO: fields 1 to 11, 14 to 17, 19 to 26, 58 to 64, 75, 77 to 82, 84 to 148,
    /// 154 to 162, 168 to 171 and 1000 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.GlobalsTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.GlobalsTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GlobalsTO), obj.GetType());
        // Seeded amounts are zigzag ints skipped at 0. Further down, each member is compared
        // against its own default instead, and a value equal to that default writes nothing.
        int v1 = obj.seededGold;
        if (v1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        int v2 = obj.seededPlatinum;
        if (v2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        int v3 = obj.seededPremium;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        int v4 = obj.seededHonour;
        if (v4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v4, writer);
        }
        int v5 = obj.seededStones;
        if (v5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v5, writer);
        }
        // networkBatchSize and the three intervals after it have non-zero defaults of 10, 3000,
        // 6000 and 10000. Setting networkBatchSize to 10 writes nothing, while 0 is written. Any
        // reader must start from the same values, since an absent field leaves the reading object
        // unchanged.
        int v6 = obj.networkBatchSize;
        if (v6 != 10)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v6, writer);
        }
        int v7 = obj.networkFlushInterval;
        if (v7 != 3000)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        int v8 = obj.networkPollInterval;
        if (v8 != 6000)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v8, writer);
        }
        int v9 = obj.networkConnectInterval;
        if (v9 != 10000)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v9, writer);
        }
        // Unsigned members use a plain varint. 3600 is skipped, and 7200 takes two bytes because
        // each varint byte carries seven bits and 7200 is below 16384.
        uint v10 = obj.stoneRechargeTimeSeconds;
        if (v10 != 3600U)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v10, writer);
        }
        uint v11 = obj.stonesCap;
        if (v11 != 3U)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v11, writer);
        }
        // Field numbers jump from 11 to 14 here and later from 26 to 58. Writing in ascending
        // order keeps the output sorted by field number, although Read accepts any order.
        uint v14 = obj.maxPlayerName;
        if (v14 != 12U)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v14, writer);
        }
        uint v15 = obj.maxAllianceComment;
        if (v15 != 120U)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v15, writer);
        }
        // resumeRestartAfterSecs is signed and zigzag encoded with a default of 600, so it sits
        // among unsigned neighbours with a different wire encoding. Both sides must keep
        // SignedVariant for field 16.
        int v16 = obj.resumeRestartAfterSecs;
        if (v16 != 600)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v16, writer);
        }
        uint v17 = obj.maxAllianceName;
        if (v17 != 16U)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v17, writer);
        }
        string v19 = obj.lordChannelRequirement;
        if (v19 != null && v19 != "")
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(v19, writer);
        }
        // Repeated strings are written one header per entry, and empty strings inside the list are
        // written too, since only the list reference is checked.
        List<string> v20 = obj.lodLowModels;
        if (v20 != null)
        {
            foreach (string item20 in v20)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                ProtoWriter.WriteString(item20, writer);
            }
        }
        uint v21 = obj.lodLowAndroidGraphicsMemory;
        if (v21 != 256U)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v21, writer);
        }
        // minDiamondConfirmation defaults to 0, unlike the name-length limits around it, so any
        // non-zero value is written.
        uint v22 = obj.minDiamondConfirmation;
        if (v22 != 0U)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v22, writer);
        }
        // A float with a non-zero default: exactly 0.5 is skipped, and 0.50001 is written as a
        // header plus four bytes.
        float v23 = obj.lodLowJpgScaling;
        if (v23 != 0.5F)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v23, writer);
        }
        List<string> v24 = obj.chatBBCodeChannels;
        if (v24 != null)
        {
            foreach (string item24 in v24)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                ProtoWriter.WriteString(item24, writer);
            }
        }
        // Each ResBarVisibilityTO is a separate length-delimited sub-message written by that
        // type's overload. The order in the list is the order on the wire.
        List<global::com.torvinex.wolf.config.ResBarVisibilityTO> v25 = obj.resBarVisibility;
        if (v25 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResBarVisibilityTO item25 in v25)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                SubItemToken token25 = ProtoWriter.StartSubItem(item25, writer);
                Write(item25, writer);
                ProtoWriter.EndSubItem(token25, writer);
            }
        }
        // lowMemoryThresholdMb defaults to 640, so 640 writes nothing and any other value,
        // including 0, is written as a varint.
        uint v26 = obj.lowMemoryThresholdMb;
        if (v26 != 640U)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v26, writer);
        }
        // Repeated ints are written one header per element with zigzag, not packed. The list [-1,
        // 2] becomes header 58 then 1, followed by header 58 then 4.
        List<int> v58 = obj.passableUnityErrorCodes;
        if (v58 != null)
        {
            foreach (int item58 in v58)
            {
                ProtoWriter.WriteFieldHeader(58, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item58, writer);
            }
        }
        List<int> v59 = obj.ignoredErrorCodes;
        if (v59 != null)
        {
            foreach (int item59 in v59)
            {
                ProtoWriter.WriteFieldHeader(59, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item59, writer);
            }
        }
        // The five time-skip floats all default to 0 and use Fixed32, so each one that is set
        // costs a header plus four bytes.
        float v60 = obj.timeSkipWeek;
        if (v60 != 0F)
        {
            ProtoWriter.WriteFieldHeader(60, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v60, writer);
        }
        float v61 = obj.timeSkipDay;
        if (v61 != 0F)
        {
            ProtoWriter.WriteFieldHeader(61, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v61, writer);
        }
        float v62 = obj.timeSkipHour;
        if (v62 != 0F)
        {
            ProtoWriter.WriteFieldHeader(62, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v62, writer);
        }
        float v63 = obj.timeSkipMin;
        if (v63 != 0F)
        {
            ProtoWriter.WriteFieldHeader(63, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v63, writer);
        }
        float v64 = obj.timeSkipFreeSecs;
        if (v64 != 0F)
        {
            ProtoWriter.WriteFieldHeader(64, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v64, writer);
        }
        // Field 76 is skipped in the numbering, and the damage-related strings take fields 75 and
        // 77 to 84.
        string v75 = obj.buildingStarted;
        if (v75 != null && v75 != "")
        {
            ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
            ProtoWriter.WriteString(v75, writer);
        }
        string v77 = obj.buildingFinished;
        if (v77 != null && v77 != "")
        {
            ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
            ProtoWriter.WriteString(v77, writer);
        }
        string v78 = obj.buildingDestroyed;
        if (v78 != null && v78 != "")
        {
            ProtoWriter.WriteFieldHeader(78, WireType.String, writer);
            ProtoWriter.WriteString(v78, writer);
        }
        string v79 = obj.troopDamage;
        if (v79 != null && v79 != "")
        {
            ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
            ProtoWriter.WriteString(v79, writer);
        }
        string v80 = obj.buildingDamage;
        if (v80 != null && v80 != "")
        {
            ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
            ProtoWriter.WriteString(v80, writer);
        }
        string v81 = obj.buildingDamageMaterial;
        if (v81 != null && v81 != "")
        {
            ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
            ProtoWriter.WriteString(v81, writer);
        }
        // buildingDamageTextures is a repeated string between single strings. Only a null list is
        // skipped, and an empty list writes nothing as well.
        List<string> v82 = obj.buildingDamageTextures;
        if (v82 != null)
        {
            foreach (string item82 in v82)
            {
                ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
                ProtoWriter.WriteString(item82, writer);
            }
        }
        string v84 = obj.buildingMaterial;
        if (v84 != null && v84 != "")
        {
            ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
            ProtoWriter.WriteString(v84, writer);
        }
        // A single nested message rather than a list. It is written once whenever the reference is
        // set, so even a ResourceTO with nothing to write produces a header and a length, and a
        // set cost stays distinguishable from null on the wire.
        global::com.torvinex.wolf.config.ResourceTO v85 = obj.allianceCreateCost;
        if (v85 != null)
        {
            ProtoWriter.WriteFieldHeader(85, WireType.String, writer);
            SubItemToken token85 = ProtoWriter.StartSubItem(v85, writer);
            Write(v85, writer);
            ProtoWriter.EndSubItem(token85, writer);
        }
        uint v86 = obj.allianceMaxMembers;
        if (v86 != 0U)
        {
            ProtoWriter.WriteFieldHeader(86, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v86, writer);
        }
        uint v87 = obj.membershipNotificationShortTTLMins;
        if (v87 != 0U)
        {
            ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v87, writer);
        }
        uint v88 = obj.membershipNotificationLongTTLMins;
        if (v88 != 0U)
        {
            ProtoWriter.WriteFieldHeader(88, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v88, writer);
        }
        // Several TTL members default to 30 and one to 10080. Each comparison uses its own
        // default, so 30 is skipped for field 89 but written for field 88, whose default is 0.
        uint v89 = obj.allianceProjectCompleteNotificationTTLMins;
        if (v89 != 30U)
        {
            ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v89, writer);
        }
        string v90 = obj.allianceCreatorRole;
        if (v90 != null && v90 != "")
        {
            ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
            ProtoWriter.WriteString(v90, writer);
        }
        string v91 = obj.allianceDefaultRole;
        if (v91 != null && v91 != "")
        {
            ProtoWriter.WriteFieldHeader(91, WireType.String, writer);
            ProtoWriter.WriteString(v91, writer);
        }
        uint v92 = obj.contestStageNotificationTTLMins;
        if (v92 != 30U)
        {
            ProtoWriter.WriteFieldHeader(92, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v92, writer);
        }
        // alliancecChatTTLMins is written only when it differs from 10080.
        uint v93 = obj.alliancecChatTTLMins;
        if (v93 != 10080U)
        {
            ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v93, writer);
        }
        // dailyLeaderboardStartTimeOffsetMins is signed with a default of 600, so a negative
        // offset such as -60 goes out zigzag encoded as 119.
        int v94 = obj.dailyLeaderboardStartTimeOffsetMins;
        if (v94 != 600)
        {
            ProtoWriter.WriteFieldHeader(94, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v94, writer);
        }
        uint v95 = obj.allianceWarMinMembers;
        if (v95 != 10U)
        {
            ProtoWriter.WriteFieldHeader(95, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v95, writer);
        }
        uint v96 = obj.allianceInfoChangeNotificationTTLMins;
        if (v96 != 30U)
        {
            ProtoWriter.WriteFieldHeader(96, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v96, writer);
        }
        // The three thresholds that follow, 30, 15 and 14, each have their own default, and each
        // is skipped only when it equals that default.
        int v97 = obj.initAdvisorTitanLevel;
        if (v97 != 10)
        {
            ProtoWriter.WriteFieldHeader(97, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v97, writer);
        }
        int v98 = obj.playerOnlineThresholdSecs;
        if (v98 != 30)
        {
            ProtoWriter.WriteFieldHeader(98, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v98, writer);
        }
        int v99 = obj.playerIdleThresholdMins;
        if (v99 != 15)
        {
            ProtoWriter.WriteFieldHeader(99, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v99, writer);
        }
        int v100 = obj.playerLapsedThresholdDays;
        if (v100 != 14)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v100, writer);
        }
        // The tracker name and group strings alternate across fields 101 to 108. Each is skipped
        // independently, so a group can be written without its name.
        string v101 = obj.abTestTrackerName1;
        if (v101 != null && v101 != "")
        {
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            ProtoWriter.WriteString(v101, writer);
        }
        string v102 = obj.abTestTrackerGroup1;
        if (v102 != null && v102 != "")
        {
            ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
            ProtoWriter.WriteString(v102, writer);
        }
        string v103 = obj.abTestTrackerName2;
        if (v103 != null && v103 != "")
        {
            ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
            ProtoWriter.WriteString(v103, writer);
        }
        string v104 = obj.abTestTrackerGroup2;
        if (v104 != null && v104 != "")
        {
            ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
            ProtoWriter.WriteString(v104, writer);
        }
        string v105 = obj.abTestTrackerName3;
        if (v105 != null && v105 != "")
        {
            ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
            ProtoWriter.WriteString(v105, writer);
        }
        string v106 = obj.abTestTrackerGroup3;
        if (v106 != null && v106 != "")
        {
            ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
            ProtoWriter.WriteString(v106, writer);
        }
        string v107 = obj.abTestTrackerName4;
        if (v107 != null && v107 != "")
        {
            ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
            ProtoWriter.WriteString(v107, writer);
        }
        string v108 = obj.abTestTrackerGroup4;
        if (v108 != null && v108 != "")
        {
            ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
            ProtoWriter.WriteString(v108, writer);
        }
        // abTestTrackerTutorialGroup is a uint with default 0, written as a plain varint.
        uint v109 = obj.abTestTrackerTutorialGroup;
        if (v109 != 0U)
        {
            ProtoWriter.WriteFieldHeader(109, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v109, writer);
        }
        uint v110 = obj.eliteModeHonourThreshold;
        if (v110 != 0U)
        {
            ProtoWriter.WriteFieldHeader(110, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v110, writer);
        }
        // These two timeouts default to 120 and 5. A value of 0 is written for both, because
        // neither default is 0.
        uint v111 = obj.gameCenterLoginTimeoutWithoutCintaSeconds;
        if (v111 != 120U)
        {
            ProtoWriter.WriteFieldHeader(111, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v111, writer);
        }
        uint v112 = obj.gameCenterLoginTimeoutWithCintaSeconds;
        if (v112 != 5U)
        {
            ProtoWriter.WriteFieldHeader(112, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v112, writer);
        }
        int v113 = obj.initialFreeBattleStoneTopups;
        if (v113 != 10)
        {
            ProtoWriter.WriteFieldHeader(113, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v113, writer);
        }
        // Elements are written by the BaseActionTO overload, which is chosen by the list's static
        // element type, not by each element's runtime type.
        List<global::com.torvinex.wolf.config.BaseActionTO> v114 = obj.battleBtnNeedsUnwrapAction;
        if (v114 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseActionTO item114 in v114)
            {
                ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
                SubItemToken token114 = ProtoWriter.StartSubItem(item114, writer);
                Write(item114, writer);
                ProtoWriter.EndSubItem(token114, writer);
            }
        }
        uint v115 = obj.maxSimultaneousTroopUpgrades;
        if (v115 != 0U)
        {
            ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v115, writer);
        }
        // Booleans whose default is false are written only when true, as varint 1. A false value
        // writes nothing.
        bool v116 = obj.allowSimultaneousBlacksmithAndTroopUpgrades;
        if (v116)
        {
            ProtoWriter.WriteFieldHeader(116, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v116, writer);
        }
        bool v117 = obj.troopUpgradeTimes;
        if (v117)
        {
            ProtoWriter.WriteFieldHeader(117, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v117, writer);
        }
        int v118 = obj.networkRetryCount;
        if (v118 != 0)
        {
            ProtoWriter.WriteFieldHeader(118, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v118, writer);
        }
        int v119 = obj.networkRetryWaitTime;
        if (v119 != 0)
        {
            ProtoWriter.WriteFieldHeader(119, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v119, writer);
        }
        // The default is the string "default", not empty. Null and "default" are skipped, but ""
        // is written, so an empty group reaches the reader as "" rather than leaving the reader's
        // starting value.
        string v120 = obj.iapBundleGroup;
        if (v120 != null && v120 != "default")
        {
            ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
            ProtoWriter.WriteString(v120, writer);
        }
        // feedbackEmail is a list of EnvironmentStringTO sub-messages. The same shape repeats for
        // feedbackSubject, feedbackBody, rateGameLink and noahPassActionIds.
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v121 = obj.feedbackEmail;
        if (v121 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item121 in v121)
            {
                ProtoWriter.WriteFieldHeader(121, WireType.String, writer);
                SubItemToken token121 = ProtoWriter.StartSubItem(item121, writer);
                Write(item121, writer);
                ProtoWriter.EndSubItem(token121, writer);
            }
        }
        // Each threshold costs a header plus four bytes. The list order is kept because the reader
        // appends in wire order.
        List<float> v122 = obj.memberLastActivityThresholdsMins;
        if (v122 != null)
        {
            foreach (float item122 in v122)
            {
                ProtoWriter.WriteFieldHeader(122, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item122, writer);
            }
        }
        string v123 = obj.projectSelectedPrefab;
        if (v123 != null && v123 != "")
        {
            ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
            ProtoWriter.WriteString(v123, writer);
        }
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v124 = obj.feedbackSubject;
        if (v124 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item124 in v124)
            {
                ProtoWriter.WriteFieldHeader(124, WireType.String, writer);
                SubItemToken token124 = ProtoWriter.StartSubItem(item124, writer);
                Write(item124, writer);
                ProtoWriter.EndSubItem(token124, writer);
            }
        }
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v125 = obj.feedbackBody;
        if (v125 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item125 in v125)
            {
                ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
                SubItemToken token125 = ProtoWriter.StartSubItem(item125, writer);
                Write(item125, writer);
                ProtoWriter.EndSubItem(token125, writer);
            }
        }
        string v126 = obj.warOutpostSelectedPrefab;
        if (v126 != null && v126 != "")
        {
            ProtoWriter.WriteFieldHeader(126, WireType.String, writer);
            ProtoWriter.WriteString(v126, writer);
        }
        List<string> v127 = obj.preloadAssets;
        if (v127 != null)
        {
            foreach (string item127 in v127)
            {
                ProtoWriter.WriteFieldHeader(127, WireType.String, writer);
                ProtoWriter.WriteString(item127, writer);
            }
        }
        // troopDonationReqCooldownSeconds defaults to 0. The skip price that follows is a single
        // nested ResourceTO, written whenever it is set.
        uint v128 = obj.troopDonationReqCooldownSeconds;
        if (v128 != 0U)
        {
            ProtoWriter.WriteFieldHeader(128, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v128, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO v129 = obj.troopDonationReqSkipPrice;
        if (v129 != null)
        {
            ProtoWriter.WriteFieldHeader(129, WireType.String, writer);
            SubItemToken token129 = ProtoWriter.StartSubItem(v129, writer);
            Write(v129, writer);
            ProtoWriter.EndSubItem(token129, writer);
        }
        // baseRebuildingActions reuses the BaseActionTO overload used for field 114, as one
        // sub-message per action.
        List<global::com.torvinex.wolf.config.BaseActionTO> v130 = obj.baseRebuildingActions;
        if (v130 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseActionTO item130 in v130)
            {
                ProtoWriter.WriteFieldHeader(130, WireType.String, writer);
                SubItemToken token130 = ProtoWriter.StartSubItem(item130, writer);
                Write(item130, writer);
                ProtoWriter.EndSubItem(token130, writer);
            }
        }
        List<string> v131 = obj.lodBlurUnsupportedDevices;
        if (v131 != null)
        {
            foreach (string item131 in v131)
            {
                ProtoWriter.WriteFieldHeader(131, WireType.String, writer);
                ProtoWriter.WriteString(item131, writer);
            }
        }
        List<string> v132 = obj.lodUltraDevices;
        if (v132 != null)
        {
            foreach (string item132 in v132)
            {
                ProtoWriter.WriteFieldHeader(132, WireType.String, writer);
                ProtoWriter.WriteString(item132, writer);
            }
        }
        string v133 = obj.troopDamagePool;
        if (v133 != null && v133 != "")
        {
            ProtoWriter.WriteFieldHeader(133, WireType.String, writer);
            ProtoWriter.WriteString(v133, writer);
        }
        string v134 = obj.buildingDamagePool;
        if (v134 != null && v134 != "")
        {
            ProtoWriter.WriteFieldHeader(134, WireType.String, writer);
            ProtoWriter.WriteString(v134, writer);
        }
        // The five comment and message length limits all default to 255. Each is skipped only at
        // exactly 255, and 0 is written.
        uint v135 = obj.maxChatMessageLength;
        if (v135 != 255U)
        {
            ProtoWriter.WriteFieldHeader(135, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v135, writer);
        }
        uint v136 = obj.maxRequestMembershipCommentLength;
        if (v136 != 255U)
        {
            ProtoWriter.WriteFieldHeader(136, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v136, writer);
        }
        uint v137 = obj.maxApproveMembershipCommentLength;
        if (v137 != 255U)
        {
            ProtoWriter.WriteFieldHeader(137, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v137, writer);
        }
        uint v138 = obj.maxKickMemberCommentLength;
        if (v138 != 255U)
        {
            ProtoWriter.WriteFieldHeader(138, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v138, writer);
        }
        uint v139 = obj.maxRequestTroopDonationCommentLength;
        if (v139 != 255U)
        {
            ProtoWriter.WriteFieldHeader(139, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v139, writer);
        }
        // Both rate-game counters are signed with default 0, and a negative value is zigzag
        // encoded.
        int v140 = obj.rateGameCastleLevel;
        if (v140 != 0)
        {
            ProtoWriter.WriteFieldHeader(140, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v140, writer);
        }
        int v141 = obj.rateGameBattleCount;
        if (v141 != 0)
        {
            ProtoWriter.WriteFieldHeader(141, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v141, writer);
        }
        // The minimum name lengths default to 2, so 2 writes nothing while 0 or 1 is written
        // explicitly.
        uint v142 = obj.minPlayerName;
        if (v142 != 2U)
        {
            ProtoWriter.WriteFieldHeader(142, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v142, writer);
        }
        uint v143 = obj.minAllianceName;
        if (v143 != 2U)
        {
            ProtoWriter.WriteFieldHeader(143, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v143, writer);
        }
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v144 = obj.rateGameLink;
        if (v144 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item144 in v144)
            {
                ProtoWriter.WriteFieldHeader(144, WireType.String, writer);
                SubItemToken token144 = ProtoWriter.StartSubItem(item144, writer);
                Write(item144, writer);
                ProtoWriter.EndSubItem(token144, writer);
            }
        }
        // askPushNotificationAttackCount defaults to 5, and 5 is skipped.
        int v145 = obj.askPushNotificationAttackCount;
        if (v145 != 5)
        {
            ProtoWriter.WriteFieldHeader(145, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v145, writer);
        }
        List<global::com.torvinex.wolf.config.EnvironmentStringTO> v146 = obj.noahPassActionIds;
        if (v146 != null)
        {
            foreach (global::com.torvinex.wolf.config.EnvironmentStringTO item146 in v146)
            {
                ProtoWriter.WriteFieldHeader(146, WireType.String, writer);
                SubItemToken token146 = ProtoWriter.StartSubItem(item146, writer);
                Write(item146, writer);
                ProtoWriter.EndSubItem(token146, writer);
            }
        }
        List<string> v147 = obj.preloadBuildings;
        if (v147 != null)
        {
            foreach (string item147 in v147)
            {
                ProtoWriter.WriteFieldHeader(147, WireType.String, writer);
                ProtoWriter.WriteString(item147, writer);
            }
        }
        // This is the only member in this method whose default is true. enableVillagers is written
        // only when false, as varint 0, and true writes nothing, so a reader relies on its object
        // starting at true.
        bool v148 = obj.enableVillagers;
        if (!v148)
        {
            ProtoWriter.WriteFieldHeader(148, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v148, writer);
        }
        // Workshop slots are a list of ResourceTO sub-messages, unlike the single ResourceTO
        // fields 85 and 129.
        List<global::com.torvinex.wolf.config.ResourceTO> v154 = obj.workshopSlots;
        if (v154 != null)
        {
            foreach (global::com.torvinex.wolf.config.ResourceTO item154 in v154)
            {
                ProtoWriter.WriteFieldHeader(154, WireType.String, writer);
                SubItemToken token154 = ProtoWriter.StartSubItem(item154, writer);
                Write(item154, writer);
                ProtoWriter.EndSubItem(token154, writer);
            }
        }
        string v155 = obj.defaultCanvasLayout;
        if (v155 != null && v155 != "")
        {
            ProtoWriter.WriteFieldHeader(155, WireType.String, writer);
            ProtoWriter.WriteString(v155, writer);
        }
        string v156 = obj.fightSelfPrototypeConfig;
        if (v156 != null && v156 != "")
        {
            ProtoWriter.WriteFieldHeader(156, WireType.String, writer);
            ProtoWriter.WriteString(v156, writer);
        }
        // specialMissionChance defaults to 0, while winningChanceForGhosting further on defaults
        // to 80. Each is compared with its own default.
        uint v157 = obj.specialMissionChance;
        if (v157 != 0U)
        {
            ProtoWriter.WriteFieldHeader(157, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v157, writer);
        }
        // A second repeated float list, written one four-byte value per header like field 122.
        List<float> v158 = obj.vfxDamageHealthThresholds;
        if (v158 != null)
        {
            foreach (float item158 in v158)
            {
                ProtoWriter.WriteFieldHeader(158, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(item158, writer);
            }
        }
        uint v159 = obj.dispatchTimeSkipFreeSecs;
        if (v159 != 0U)
        {
            ProtoWriter.WriteFieldHeader(159, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v159, writer);
        }
        // The default is 1, so a multiplier of exactly 1 is skipped, and 0 or 1.5 is written as
        // four bytes.
        float v160 = obj.dispatchTimeSkipMultiplier;
        if (v160 != 1F)
        {
            ProtoWriter.WriteFieldHeader(160, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v160, writer);
        }
        uint v161 = obj.winningChanceForGhosting;
        if (v161 != 80U)
        {
            ProtoWriter.WriteFieldHeader(161, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v161, writer);
        }
        string v162 = obj.defaultDroneTemplate;
        if (v162 != null && v162 != "")
        {
            ProtoWriter.WriteFieldHeader(162, WireType.String, writer);
            ProtoWriter.WriteString(v162, writer);
        }
        // Field numbers jump from 162 to 168. The seeded and maximum amounts are zigzag ints
        // skipped at 0.
        int v168 = obj.seededAlloy;
        if (v168 != 0)
        {
            ProtoWriter.WriteFieldHeader(168, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v168, writer);
        }
        int v169 = obj.seededSpark;
        if (v169 != 0)
        {
            ProtoWriter.WriteFieldHeader(169, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v169, writer);
        }
        int v170 = obj.maximumSpark;
        if (v170 != 0)
        {
            ProtoWriter.WriteFieldHeader(170, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v170, writer);
        }
        List<string> v171 = obj.lodHighShadowsDevices;
        if (v171 != null)
        {
            foreach (string item171 in v171)
            {
                ProtoWriter.WriteFieldHeader(171, WireType.String, writer);
                ProtoWriter.WriteString(item171, writer);
            }
        }
        // extensions uses field 1000 for this type, well above every member number.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v1000 = obj.extensions;
        if (v1000 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item1000 in v1000)
            {
                ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
                SubItemToken token1000 = ProtoWriter.StartSubItem(item1000, writer);
                Write(item1000, writer);
                ProtoWriter.EndSubItem(token1000, writer);
            }
        }
        // Raw fields kept from an earlier read are appended after field 1000, so they come last
        // even if their numbers are lower.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NewsFeedTemplateTO (fields 1 to 3 and 1000) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.NewsFeedTemplateTO Read(global::com.torvinex.wolf.config.NewsFeedTemplateTO instance, ProtoReader source)
    {
        // Recognises fields 1 to 3 and 1000, with extensions at 1000 as in GlobalsTO. Any other
        // number is kept raw.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NewsFeedTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // id is assigned whatever string arrives, including "". A missing field 1
                    // leaves the member as it was.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NewsFeedTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.feedPrefab = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NewsFeedTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.alertPrefab = source.ReadString();
                    continue;
                case 1000:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NewsFeedTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already be non-null, and each sub-message found under field
                    // 1000 is appended.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list1000 = instance.extensions;
                    int field1000 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1000 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item1000 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token1000, source);
                        list1000.Add(item1000);
                    }
                    while (source.TryReadFieldHeader(field1000));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.NewsFeedTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.NewsFeedTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a NotificationActionTO: fields 2 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.NotificationActionTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.NotificationActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.NotificationActionTO), obj.GetType());
        // Numbering starts at 2 and nothing is written for field 1. A field 1 arriving on read has
        // no case and is kept as extension data.
        string v2 = obj.text;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.image;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        // Each parameter is a NotificationParameterTO sub-message written by that type's overload,
        // one per list entry.
        List<global::com.torvinex.wolf.config.NotificationParameterTO> v4 = obj.parameters;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.NotificationParameterTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NotificationActionTO (fields 2 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.NotificationActionTO Read(global::com.torvinex.wolf.config.NotificationActionTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.text = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.image = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Parameters are appended in wire order. Reading into an existing action adds
                    // to its parameter list rather than replacing it.
                    List<global::com.torvinex.wolf.config.NotificationParameterTO> list4 = instance.parameters;
                    int field4 = source.FieldNumber;
                    do
                    {
                        // The reader is scoped to one parameter. The nested Read gets null so each
                        // element is a new object, and the element is added only after EndSubItem.
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.NotificationParameterTO item4 = Read((global::com.torvinex.wolf.config.NotificationParameterTO)null, source);
                        ProtoReader.EndSubItem(token4, source);
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.NotificationActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.NotificationActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a NotificationGroup as field 1, a varint holding the member's wire value. A value
    /// that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.NotificationGroup value, ProtoWriter writer)
    {
        // Unlike the message writers, this enum writer emits its own field-1 header before the
        // value, while the matching Read expects that header to be consumed already.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member is mapped to a fixed wire number instead of being cast, so the numbers on
        // the wire do not depend on the enum's underlying values. 8 is never written:
        // LocalStonesFull writes 7 and LocalRaidComplete writes 9.
        switch (value)
        {
            case global::com.torvinex.wolf.config.NotificationGroup.NotificationGroupUnknown:
                // A Variant header with WriteInt32 sends 0 as a single zero byte and small numbers
                // up to 127 as one byte.
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.DefenceWon:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.DefenceLost:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.ChatNotification:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.WarStarted:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.LocalBuildingComplete:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.LocalUpgradeComplete:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.LocalStonesFull:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.LocalRaidComplete:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.LocalRemindInMins:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.LocalRemindAtTime:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.VipInvite:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationGroup.RewardReceived:
                ProtoWriter.WriteInt32(13, writer);
                break;
            default:
                // Any value that matches no case, such as an integer cast to NotificationGroup,
                // ends here and is reported through ThrowEnumException instead of being written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a NotificationGroup from its varint wire value; the field header has already been
    /// read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.NotificationGroup Read(global::com.torvinex.wolf.config.NotificationGroup value, ProtoReader source)
    {
        // A plain varint is read with no zigzag hint, matching the Variant wire type the writer
        // uses.
        int num = source.ReadInt32();
        // 9 maps to LocalRaidComplete, while 8 matches no case and falls through to the throw, as
        // does any negative number.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.NotificationGroup.NotificationGroupUnknown;
            case 1:
                return global::com.torvinex.wolf.config.NotificationGroup.DefenceWon;
            case 2:
                return global::com.torvinex.wolf.config.NotificationGroup.DefenceLost;
            case 3:
                return global::com.torvinex.wolf.config.NotificationGroup.ChatNotification;
            case 4:
                return global::com.torvinex.wolf.config.NotificationGroup.WarStarted;
            case 5:
                return global::com.torvinex.wolf.config.NotificationGroup.LocalBuildingComplete;
            case 6:
                return global::com.torvinex.wolf.config.NotificationGroup.LocalUpgradeComplete;
            case 7:
                return global::com.torvinex.wolf.config.NotificationGroup.LocalStonesFull;
            case 9:
                return global::com.torvinex.wolf.config.NotificationGroup.LocalRaidComplete;
            case 10:
                return global::com.torvinex.wolf.config.NotificationGroup.LocalRemindInMins;
            case 11:
                return global::com.torvinex.wolf.config.NotificationGroup.LocalRemindAtTime;
            case 12:
                return global::com.torvinex.wolf.config.NotificationGroup.VipInvite;
            case 13:
                return global::com.torvinex.wolf.config.NotificationGroup.RewardReceived;
        }
        // Reports the unmatched number together with the enum type. The return below only gives
        // the method a result on every path, and the value argument is not otherwise used.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationGroup), num);
        return value;
    }

    /// <summary>
    /// Writes a NotificationParameterTO: fields 2 and 3 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.NotificationParameterTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.NotificationParameterTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.NotificationParameterTO), obj.GetType());
        // Like NotificationActionTO, the fields start at 2 and field 1 is unused. Empty name or
        // value strings are skipped.
        string v2 = obj.name;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.value;
        if (v3 != null && v3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NotificationParameterTO (fields 2 and 3) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.NotificationParameterTO Read(global::com.torvinex.wolf.config.NotificationParameterTO instance, ProtoReader source)
    {
        // Fields 2 and 3 are assigned in any order. A field 1 or any higher number is stored as
        // extension data.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationParameterTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 2 keeps only the last name read.
                    instance.name = source.ReadString();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.NotificationParameterTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.value = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.NotificationParameterTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.NotificationParameterTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a NotificationPref as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.NotificationPref value, ProtoWriter writer)
    {
        // As with NotificationGroup, the header is written here, and the matching Read starts
        // after it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Members map to wire numbers 0 to 6 with no gap, and NotificationPrefUnknown writes 0.
        switch (value)
        {
            case global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationPref.DefenceNotification:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationPref.AllianceNotification:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationPref.OneToOneNotification:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationPref.PromotionNotification:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationPref.StonesNotification:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.config.NotificationPref.BuildingNotification:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                // A value outside the seven members is reported instead of being written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a NotificationPref from its varint wire value; the field header has already been read.
    /// A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.NotificationPref Read(global::com.torvinex.wolf.config.NotificationPref value, ProtoReader source)
    {
        // Read as a plain varint with no hint, matching the Variant wire type used by Write.
        int num = source.ReadInt32();
        // 6 maps to BuildingNotification, while 7 or any negative number matches no case and falls
        // through to the throw.
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.NotificationPref.NotificationPrefUnknown;
            case 1:
                return global::com.torvinex.wolf.config.NotificationPref.DefenceNotification;
            case 2:
                return global::com.torvinex.wolf.config.NotificationPref.AllianceNotification;
            case 3:
                return global::com.torvinex.wolf.config.NotificationPref.OneToOneNotification;
            case 4:
                return global::com.torvinex.wolf.config.NotificationPref.PromotionNotification;
            case 5:
                return global::com.torvinex.wolf.config.NotificationPref.StonesNotification;
            case 6:
                return global::com.torvinex.wolf.config.NotificationPref.BuildingNotification;
        }
        // Reports the unmatched number with the enum type. The value argument is returned only so
        // that every path has a result.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.NotificationPref), num);
        return value;
    }
}
