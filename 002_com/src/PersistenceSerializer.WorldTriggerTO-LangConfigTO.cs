/*
 * Converts several world-configuration transfer objects, two enums and a language-configuration
 * object to and from the protocol-buffers wire format with protobuf-net's ProtoWriter and
 * ProtoReader, as members of a TypeModel subclass. Every message Write here checks the exact
 * runtime type, writes each field under a fixed field number only when it differs from a chosen
 * default (empty string, zero float, default enum, a true flag), wraps child messages in
 * length-delimited sub-items by calling the matching Write overload, and ends by re-emitting
 * unknown fields kept from an earlier read. Every Read here loops over field headers, creates the
 * object on the first field or at the end for an empty message, sends known field numbers to
 * setters and parks unknown ones as extension data. Repeated fields are written with one header
 * per element and read back in runs of the same field number. Enums go through explicit switch
 * tables, so only the listed numbers round-trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    #region WorldTriggerTO
    /// <summary>
    /// Writes a WorldTriggerTO's body (no outer header or length prefix); the caller owns those, as
    /// the list loops in this file do with StartSubItem/EndSubItem. obj must not be null, since
    /// GetType() is called on it first.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.WorldTriggerTO obj, ProtoWriter dest)
    {
        // The exact-type comparison means a subclass instance is rejected with an exception rather
        // than written with only the base fields.
        if (obj.GetType() != typeof (global::com.torvinex.wolf.config.WorldTriggerTO))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::com.torvinex.wolf.config.WorldTriggerTO), obj.GetType());
        {
            string name = obj.name;
            // Null and "" are treated alike and produce no bytes, so after a round trip both read
            // back as whatever the constructor sets.
            if (name != null && name != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
        }
        {
            // Field 5 is a non-packed repeated field: every element gets its own header, and a
            // null or empty list writes nothing at all, so the two cannot be told apart on read.
            List<global::com.torvinex.wolf.config.WorldEventTO> events = obj.events;
            if (events != null)
            {
                List<global::com.torvinex.wolf.config.WorldEventTO>.Enumerator enumerator = events.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::com.torvinex.wolf.config.WorldEventTO curItem = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                    // once the nested Write has finished, so every event becomes one
                    // length-delimited field 5 entry.
                    SubItemToken token = ProtoWriter.StartSubItem(curItem, dest);
                    Write(curItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            string requirement = obj.requirement;
            if (requirement != null && requirement != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(requirement, dest);
            }
        }
        {
            // Actions are written through the BaseActionTO overload chosen at compile time, under
            // field 7, one sub-item per list element in list order.
            List<global::com.torvinex.wolf.config.BaseActionTO> actions = obj.actions;
            if (actions != null)
            {
                List<global::com.torvinex.wolf.config.BaseActionTO>.Enumerator enumerator = actions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::com.torvinex.wolf.config.BaseActionTO curItem = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(curItem, dest);
                    Write(curItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // Requirement strings go out as plain length-delimited strings under field 8, one
            // header each; unlike the name field, empty strings inside the list are not filtered
            // out.
            List<string> requirementList = obj.requirementList;
            if (requirementList != null)
            {
                List<string>.Enumerator enumerator = requirementList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string curItem = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    ProtoWriter.WriteString(curItem, dest);
                }
            }
        }
        // Re-emits any fields that an earlier Read could not map and stored as extension data, so
        // unknown fields survive a read-then-write cycle; they come after the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a WorldTriggerTO from a source already positioned inside its message; instance may be
    /// null, in which case a new object is created, or an existing object into which fields are
    /// merged.
    /// </summary>
    private static global::com.torvinex.wolf.config.WorldTriggerTO Read(global::com.torvinex.wolf.config.WorldTriggerTO instance, ProtoReader source)
    {
        int key;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; fields may arrive in any order and the switch handles each one as it comes.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (key)
            {
                case 1:
                    {
                        // The object is created only when the first field is seen, and NoteObject
                        // registers it with the reader right away so reference tracking can
                        // resolve it before its own fields are read.
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
                        {
                            global::com.torvinex.wolf.config.WorldTriggerTO target = instance;
                            string name = source.ReadString();
                            // The null check keeps an existing value when ReadString yields null;
                            // a later duplicate field 1 simply overwrites an earlier one, so the
                            // last value wins.
                            if (name != null)
                                target.name = name;
                        }
                    }
                    continue;
                case 5:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
                        List<global::com.torvinex.wolf.config.WorldEventTO> events = instance.events;
                        if (events == null)
                            events = new List<global::com.torvinex.wolf.config.WorldEventTO>();
                        // FieldNumber is remembered so the loop below can keep consuming
                        // consecutive field 5 entries without going back through the outer switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::com.torvinex.wolf.config.WorldEventTO> list = events;
                            token = ProtoReader.StartSubItem(source);
                            global::com.torvinex.wolf.config.WorldEventTO item = Read(default(global::com.torvinex.wolf.config.WorldEventTO), source);
                            ProtoReader.EndSubItem(token, source);
                            // Each WorldEventTO is read with a null starting instance, so every
                            // sub-item yields a fresh object appended in wire order.
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 6:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
                        {
                            global::com.torvinex.wolf.config.WorldTriggerTO target = instance;
                            string requirement = source.ReadString();
                            if (requirement != null)
                                target.requirement = requirement;
                        }
                    }
                    continue;
                case 7:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
                        List<global::com.torvinex.wolf.config.BaseActionTO> actions = instance.actions;
                        if (actions == null)
                            actions = new List<global::com.torvinex.wolf.config.BaseActionTO>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::com.torvinex.wolf.config.BaseActionTO> list = actions;
                            token = ProtoReader.StartSubItem(source);
                            global::com.torvinex.wolf.config.BaseActionTO item = Read(default(global::com.torvinex.wolf.config.BaseActionTO), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 8:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
                        List<string> requirementList = instance.requirementList;
                        if (requirementList == null)
                            requirementList = new List<string>();
                        // Example: three consecutive field 8 strings are read by this one do/while
                        // in three passes; if a field 6 sits between the second and third, the
                        // loop stops after two and case 8 is entered again later for the third.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            requirementList.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                // Any field number not handled above, such as 2, 3 or 4, is kept raw as extension
                // data so the next Write can emit it again.
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with zero fields never enters the switch, so the object is created here; the
        // method therefore returns a new object rather than null for empty input.
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldTriggerTO(), source);
        return instance;
    }
    #endregion

    #region WorldType
    /// <summary>
    /// Writes a WorldType as a stand-alone value wrapped in field 1 as a varint; for example
    /// ReplayWorldType goes out as header byte 0x08 followed by 0x04.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.WorldType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        global::com.torvinex.wolf.config.WorldType worldType = value;
        switch (worldType)
        {
            case global::com.torvinex.wolf.config.WorldType.UnknownWorldType:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::com.torvinex.wolf.config.WorldType.CanvasWorldType:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::com.torvinex.wolf.config.WorldType.BattleWorldType:
                ProtoWriter.WriteInt32(2, dest);
                break;
            // The wire numbers are listed explicitly rather than cast, and the table skips 3: no
            // member is written as 3.
            case global::com.torvinex.wolf.config.WorldType.ReplayWorldType:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::com.torvinex.wolf.config.WorldType.VisitWorldType:
                ProtoWriter.WriteInt32(5, dest);
                break;
            // A value outside the five listed members, such as one made by casting an arbitrary
            // int, raises an exception instead of writing an unknown number.
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// The value parameter is not used; the result depends only on the varint read from the source.
    /// </summary>
    private static global::com.torvinex.wolf.config.WorldType Read(global::com.torvinex.wolf.config.WorldType value, ProtoReader source)
    {
        global::com.torvinex.wolf.config.WorldType result = default (global::com.torvinex.wolf.config.WorldType);
        // Wire 3 and any number other than 0, 1, 2, 4 and 5 fall to the default branch below and
        // raise an exception, so such data cannot be loaded as a WorldType.
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                result = global::com.torvinex.wolf.config.WorldType.UnknownWorldType;
                break;
            case 1:
                result = global::com.torvinex.wolf.config.WorldType.CanvasWorldType;
                break;
            case 2:
                result = global::com.torvinex.wolf.config.WorldType.BattleWorldType;
                break;
            case 4:
                result = global::com.torvinex.wolf.config.WorldType.ReplayWorldType;
                break;
            case 5:
                result = global::com.torvinex.wolf.config.WorldType.VisitWorldType;
                break;
            default:
                source.ThrowEnumException(typeof (global::com.torvinex.wolf.config.WorldType), raw);
                break;
        }
        return result;
    }
    #endregion

    #region WorldVariableActionTO
    /// <summary>
    /// Writes a WorldVariableActionTO body with key as field 1, mode as field 2 and value as field
    /// 3.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.WorldVariableActionTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof (global::com.torvinex.wolf.config.WorldVariableActionTO))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::com.torvinex.wolf.config.WorldVariableActionTO), obj.GetType());
        {
            string key = obj.key;
            if (key != null && key != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
        }
        {
            global::com.torvinex.wolf.config.WorldVariableMode mode = obj.mode;
            // The mode is written only when it differs from default(WorldVariableMode), the enum
            // member whose underlying value is zero; that mode is therefore absent from the wire
            // and comes back as the field's initial value on read.
            if (mode != default (global::com.torvinex.wolf.config.WorldVariableMode))
            {
                // Wire numbers 0, 1 and 2 map Add, Set and Max by explicit table, and any other
                // member value raises an exception.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::com.torvinex.wolf.config.WorldVariableMode modeValue = mode;
                switch (modeValue)
                {
                    case global::com.torvinex.wolf.config.WorldVariableMode.Add:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::com.torvinex.wolf.config.WorldVariableMode.Set:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::com.torvinex.wolf.config.WorldVariableMode.Max:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, mode);
                        break;
                }
            }
        }
        {
            // Floats are written as 4-byte little-endian Fixed32; for example a value of 2.5 under
            // field 3 takes the header byte 0x1D plus four bytes, while 0.0 is left out.
            float value = obj.value;
            if (value != 0.0F)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a WorldVariableActionTO; the mode local lives outside the loop, so if field 2 appears
    /// twice the last one read is the one stored.
    /// </summary>
    private static global::com.torvinex.wolf.config.WorldVariableActionTO Read(global::com.torvinex.wolf.config.WorldVariableActionTO instance, ProtoReader source)
    {
        // Starts at the enum default so that a message without field 2 leaves mode untouched on
        // the instance.
        global::com.torvinex.wolf.config.WorldVariableMode mode = default (global::com.torvinex.wolf.config.WorldVariableMode);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableActionTO(), source);
                        {
                            global::com.torvinex.wolf.config.WorldVariableActionTO target = instance;
                            string keyValue = source.ReadString();
                            if (keyValue != null)
                                target.key = keyValue;
                        }
                    }
                    continue;
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableActionTO(), source);
                        global::com.torvinex.wolf.config.WorldVariableActionTO target = instance;
                        // A number other than 0, 1 or 2 raises an exception from
                        // ThrowEnumException instead of storing some other value.
                        int raw = source.ReadInt32();
                        switch (raw)
                        {
                            case 0:
                                mode = global::com.torvinex.wolf.config.WorldVariableMode.Add;
                                break;
                            case 1:
                                mode = global::com.torvinex.wolf.config.WorldVariableMode.Set;
                                break;
                            case 2:
                                mode = global::com.torvinex.wolf.config.WorldVariableMode.Max;
                                break;
                            default:
                                source.ThrowEnumException(typeof (global::com.torvinex.wolf.config.WorldVariableMode), raw);
                                break;
                        }
                        // The mapped mode is stored on the instance right away, inside case 2, so
                        // the object already holds it when the loop ends.
                        target.mode = mode;
                    }
                    continue;
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableActionTO(), source);
                        // Fixed32 floats are read directly with no default check, so an explicit
                        // 0.0 on the wire also sets the field.
                        instance.value = source.ReadSingle();
                    }
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableActionTO(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableActionTO(), source);
        return instance;
    }
    #endregion

    #region WorldVariableMode
    /// <summary>
    /// Stand-alone WorldVariableMode writer using the same 0/1/2 table as the embedded mode field
    /// above, wrapped in field 1 as a varint.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.WorldVariableMode value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        global::com.torvinex.wolf.config.WorldVariableMode mode = value;
        switch (mode)
        {
            case global::com.torvinex.wolf.config.WorldVariableMode.Add:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::com.torvinex.wolf.config.WorldVariableMode.Set:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::com.torvinex.wolf.config.WorldVariableMode.Max:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// The value parameter is ignored; the result comes only from the varint read, and an unlisted
    /// number raises an exception.
    /// </summary>
    private static global::com.torvinex.wolf.config.WorldVariableMode Read(global::com.torvinex.wolf.config.WorldVariableMode value, ProtoReader source)
    {
        global::com.torvinex.wolf.config.WorldVariableMode result = default (global::com.torvinex.wolf.config.WorldVariableMode);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                result = global::com.torvinex.wolf.config.WorldVariableMode.Add;
                break;
            case 1:
                result = global::com.torvinex.wolf.config.WorldVariableMode.Set;
                break;
            case 2:
                result = global::com.torvinex.wolf.config.WorldVariableMode.Max;
                break;
            default:
                source.ThrowEnumException(typeof (global::com.torvinex.wolf.config.WorldVariableMode), raw);
                break;
        }
        return result;
    }
    #endregion

    #region WorldVariableRequirementTO
    /// <summary>
    /// Writes a WorldVariableRequirementTO body: the key string as field 1 and the FloatRangeTO as
    /// a nested message under field 2.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.WorldVariableRequirementTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof (global::com.torvinex.wolf.config.WorldVariableRequirementTO))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::com.torvinex.wolf.config.WorldVariableRequirementTO), obj.GetType());
        {
            string key = obj.key;
            if (key != null && key != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
        }
        {
            // A null range writes no field 2 at all; a non-null range is written through the
            // FloatRangeTO overload inside its own length-delimited sub-item.
            global::com.torvinex.wolf.config.FloatRangeTO range = obj.range;
            if (range != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(range, dest);
                Write(range, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a WorldVariableRequirementTO, merging into instance if one is given.
    /// </summary>
    private static global::com.torvinex.wolf.config.WorldVariableRequirementTO Read(global::com.torvinex.wolf.config.WorldVariableRequirementTO instance, ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableRequirementTO(), source);
                        {
                            global::com.torvinex.wolf.config.WorldVariableRequirementTO target = instance;
                            string keyValue = source.ReadString();
                            if (keyValue != null)
                                target.key = keyValue;
                        }
                    }
                    continue;
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableRequirementTO(), source);
                        global::com.torvinex.wolf.config.WorldVariableRequirementTO target = instance;
                        // The existing range is passed into Read, so a field 2 merges into the
                        // FloatRangeTO already on the object rather than replacing it; repeated
                        // field 2 entries therefore accumulate into one range.
                        global::com.torvinex.wolf.config.FloatRangeTO existing = instance.range;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FloatRangeTO range = Read(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        // Only a non-null result replaces the stored range, so a failed or empty
                        // nested read leaves the previous value in place.
                        if (range != null)
                            target.range = range;
                    }
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableRequirementTO(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldVariableRequirementTO(), source);
        return instance;
    }
    #endregion

    #region WorldWaitActionTO
    /// <summary>
    /// Writes a WorldWaitActionTO body: seconds as field 1, nested actions as repeated field 2, and
    /// the worldBound flag as field 3.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.WorldWaitActionTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof (global::com.torvinex.wolf.config.WorldWaitActionTO))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::com.torvinex.wolf.config.WorldWaitActionTO), obj.GetType());
        {
            float seconds = obj.seconds;
            if (seconds != 0.0F)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(seconds, dest);
            }
        }
        {
            List<global::com.torvinex.wolf.config.BaseActionTO> actions = obj.actions;
            if (actions != null)
            {
                List<global::com.torvinex.wolf.config.BaseActionTO>.Enumerator enumerator = actions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::com.torvinex.wolf.config.BaseActionTO curItem = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(curItem, dest);
                    Write(curItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // The flag is written only when false; true produces no bytes, so a reader that finds
            // no field 3 keeps whatever worldBound the constructor sets.
            bool worldBound = obj.worldBound;
            if (!worldBound)
            {
                // Field 3 as a varint: header byte 0x18 followed by 0x00 for false.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(worldBound, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a WorldWaitActionTO, including its nested BaseActionTO list under field 2.
    /// </summary>
    private static global::com.torvinex.wolf.config.WorldWaitActionTO Read(global::com.torvinex.wolf.config.WorldWaitActionTO instance, ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldWaitActionTO(), source);
                        // Field 1 comes in as a 4-byte float, and a zero on the wire is applied
                        // like any other value.
                        instance.seconds = source.ReadSingle();
                    }
                    continue;
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldWaitActionTO(), source);
                        List<global::com.torvinex.wolf.config.BaseActionTO> actions = instance.actions;
                        if (actions == null)
                            actions = new List<global::com.torvinex.wolf.config.BaseActionTO>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::com.torvinex.wolf.config.BaseActionTO> list = actions;
                            token = ProtoReader.StartSubItem(source);
                            global::com.torvinex.wolf.config.BaseActionTO item = Read(default(global::com.torvinex.wolf.config.BaseActionTO), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldWaitActionTO(), source);
                        // Any field 3 on the wire sets the flag as read, so an explicit true in
                        // the data is applied even though Write never emits one.
                        instance.worldBound = source.ReadBoolean();
                    }
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldWaitActionTO(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.WorldWaitActionTO(), source);
        return instance;
    }
    #endregion

    #region ZoomCameraActionTO
    /// <summary>
    /// Writes a ZoomCameraActionTO body using field numbers 2 and 3; field 1 is not written by this
    /// method.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ZoomCameraActionTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof (global::com.torvinex.wolf.config.ZoomCameraActionTO))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::com.torvinex.wolf.config.ZoomCameraActionTO), obj.GetType());
        {
            float seconds = obj.seconds;
            if (seconds != 0.0F)
            {
                // Field 2 as Fixed32: header byte 0x15, then the four bytes of the float; 0.0 is
                // skipped.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(seconds, dest);
            }
        }
        {
            float height = obj.height;
            if (height != 0.0F)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(height, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ZoomCameraActionTO; only fields 2 and 3 are set directly on the object.
    /// </summary>
    private static global::com.torvinex.wolf.config.ZoomCameraActionTO Read(global::com.torvinex.wolf.config.ZoomCameraActionTO instance, ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                // A field 1 in the data is not handled here and goes to extension data through the
                // default branch, to be written out again by AppendExtensionData.
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ZoomCameraActionTO(), source);
                        instance.seconds = source.ReadSingle();
                    }
                    continue;
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ZoomCameraActionTO(), source);
                        instance.height = source.ReadSingle();
                    }
                    continue;
                // Unknown fields still force the object into existence, so a message made only of
                // unknown fields returns a new object holding them as extension data.
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ZoomCameraActionTO(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ZoomCameraActionTO(), source);
        return instance;
    }
    #endregion

    #region LangConfigTO
    /// <summary>
    /// Writes a LangConfigTO body: repeated translations, repeated language configs, and two
    /// strings under the high field numbers 100 and 101.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.langconfig.LangConfigTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof (global::com.torvinex.wolf.langconfig.LangConfigTO))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::com.torvinex.wolf.langconfig.LangConfigTO), obj.GetType());
        {
            List<global::com.torvinex.wolf.langconfig.TranslationTO> translations = obj.translations;
            if (translations != null)
            {
                List<global::com.torvinex.wolf.langconfig.TranslationTO>.Enumerator enumerator = translations.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::com.torvinex.wolf.langconfig.TranslationTO curItem = enumerator.Current;
                    // Each translation becomes one length-delimited field 1 entry, written through
                    // the TranslationTO overload in list order.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(curItem, dest);
                    Write(curItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            List<global::com.torvinex.wolf.langconfig.LanguageConfigTO> languages = obj.languages;
            if (languages != null)
            {
                List<global::com.torvinex.wolf.langconfig.LanguageConfigTO>.Enumerator enumerator = languages.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::com.torvinex.wolf.langconfig.LanguageConfigTO curItem = enumerator.Current;
                    // Language configs go under field 2, again one sub-item per list element; a
                    // null list writes nothing.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(curItem, dest);
                    Write(curItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            string version = obj.version;
            if (version != null && version != "")
            {
                // Field numbers above 15 need a two-byte header: 100 with the length-delimited
                // wire type encodes as (100 << 3) | 2 = 802, written as the bytes 0xA2 0x06.
                ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
                ProtoWriter.WriteString(version, dest);
            }
        }
        {
            string selectedLanguage = obj.selectedLanguage;
            if (selectedLanguage != null && selectedLanguage != "")
            {
                // Same rule as version: null or "" is omitted; otherwise the header for field 101
                // is (101 << 3) | 2 = 810, written as the bytes 0xAA 0x06.
                ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
                ProtoWriter.WriteString(selectedLanguage, dest);
            }
        }
        // Unknown fields kept on the LangConfigTO from an earlier read are appended after field
        // 101.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
}
