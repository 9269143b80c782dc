/*
 * Converts game data objects to and from the protobuf binary format with ProtoBuf's ProtoWriter
 * and ProtoReader, using one Write and one Read overload per type, picked by C# overload
 * resolution on the argument's static type. Each Write emits known fields in ascending
 * field-number order, then replays stored extension data. Nested messages recurse into other Write
 * overloads inside StartSubItem/EndSubItem. Each message Read loops over field headers in whatever
 * order they arrive, dispatches on the field number, recurses into matching Read overloads and
 * keeps unrecognised fields as extension data. A message Read fills a caller-supplied instance, or
 * creates one on demand when given null.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    #pragma warning disable CS0612, CS1587
    #region Enums
    /// <summary>
    /// Maps each AllianceType member to a fixed wire number (Open 0, Closed 1, ByRequest 2) by
    /// comparison rather than by casting, so the bytes do not depend on the enum's underlying
    /// values.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.AllianceTO.AllianceType value, global::ProtoBuf.ProtoWriter dest)
    {
        // Unlike the Read below, this writes its own header, always field 1 with varint wire type,
        // so the caller must not write one; Read expects the caller to have consumed the header
        // and reads only the value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Comparison is by value, so a number outside the three named members, such as
        // (AllianceType)5, falls through to ThrowEnumException instead of being written.
        if(value == global::com.torvinex.wolf.model.AllianceTO.AllianceType.Open) global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        else if(value == global::com.torvinex.wolf.model.AllianceTO.AllianceType.Closed) global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        else if(value == global::com.torvinex.wolf.model.AllianceTO.AllianceType.ByRequest) global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// The value argument is replaced for each of the three known wire numbers before being
    /// returned.
    /// </summary>
    private static global::com.torvinex.wolf.model.AllianceTO.AllianceType Read(global::com.torvinex.wolf.model.AllianceTO.AllianceType value, global::ProtoBuf.ProtoReader source)
    {
        // Reads the bare varint payload; the field header has already been read by the caller.
        int wireValue = source.ReadInt32();
        // Example: wire value 2 becomes ByRequest, while 3 or -1 reaches the default branch and is
        // passed to ThrowEnumException with the raw number.
        switch (wireValue)
        {
            case 0: value = global::com.torvinex.wolf.model.AllianceTO.AllianceType.Open; break;
            case 1: value = global::com.torvinex.wolf.model.AllianceTO.AllianceType.Closed; break;
            case 2: value = global::com.torvinex.wolf.model.AllianceTO.AllianceType.ByRequest; break;
            default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.AllianceTO.AllianceType), wireValue); break;
        }
        return value;
    }
    #endregion
    #region Message AuthenticationSettingsTO
    /// <summary>
    /// Writes the two string fields, skipping each when null or empty, so an empty username and a
    /// missing one produce the same bytes and neither assigns anything on read.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.AuthenticationSettingsTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact type check: a derived-class instance is rejected through ThrowUnexpectedSubtype,
        // because this method writes only this class's fields and would drop any the subclass
        // adds.
        if((object)obj.GetType() != typeof(global::com.torvinex.wolf.model.AuthenticationSettingsTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.AuthenticationSettingsTO), obj.GetType());
        if(obj.cinta != null && obj.cinta != "")
        {
            // String wire type is length-delimited: a length varint followed by the UTF-8 bytes of
            // the value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.cinta, dest);
        }
        if(obj.username != null && obj.username != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.username, dest);
        }
        // Re-emits unknown fields that Read stored in the object's extension data, after the known
        // fields, so fields this code does not know survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges into obj when it is non-null, otherwise creates the instance on the first field
    /// header; the same create-and-NoteObject block is repeated in every case so the object exists
    /// before any value is stored.
    /// </summary>
    private static global::com.torvinex.wolf.model.AuthenticationSettingsTO Read(global::com.torvinex.wolf.model.AuthenticationSettingsTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; if a scalar field appears twice, the later value overwrites the earlier one.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::com.torvinex.wolf.model.AuthenticationSettingsTO();
                        // NoteObject registers the new instance with the reader for ProtoBuf's
                        // object tracking, immediately after construction and before any field
                        // value is read into it.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::com.torvinex.wolf.model.AuthenticationSettingsTO cintaTarget = obj;
                    string cintaValue = source.ReadString();
                    // A null from ReadString leaves the current value in place rather than
                    // clearing it.
                    if (cintaValue != null)
                    {
                        cintaTarget.cinta = cintaValue;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::com.torvinex.wolf.model.AuthenticationSettingsTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::com.torvinex.wolf.model.AuthenticationSettingsTO usernameTarget = obj;
                    string usernameValue = source.ReadString();
                    if (usernameValue != null)
                    {
                        usernameTarget.username = usernameValue;
                    }
                    break;
                // Any field number other than 1 or 2 is stored in the object's extension data
                // instead of being discarded; Write's AppendExtensionData later re-emits it.
                default:
                    if (obj == null)
                    {
                        obj = new global::com.torvinex.wolf.model.AuthenticationSettingsTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the message has no fields at all, such as a zero-length nested message: the
        // result is still a new, empty instance, not null.
        if (obj == null)
        {
            obj = new global::com.torvinex.wolf.model.AuthenticationSettingsTO();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    #endregion
    #region Message BattleBoostCollectionTO
    /// <summary>
    /// Each element of boosts becomes its own field-1 entry; a null list and an empty list both
    /// write nothing.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.BattleBoostCollectionTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(global::com.torvinex.wolf.model.BattleBoostCollectionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.BattleBoostCollectionTO), obj.GetType());
        global::System.Collections.Generic.List<com.torvinex.wolf.model.OwnedBoostTO> __pbn__boosts = obj.boosts;
        if(__pbn__boosts != null)
        {
            foreach(com.torvinex.wolf.model.OwnedBoostTO val in __pbn__boosts)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in once
                // the nested Write has finished, so each token must go back to the matching
                // EndSubItem and the calls must stay nested in this order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Entries of repeated field 1 are parsed one nested message at a time into OwnedBoostTO items.
    /// </summary>
    private static global::com.torvinex.wolf.model.BattleBoostCollectionTO Read(global::com.torvinex.wolf.model.BattleBoostCollectionTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new com.torvinex.wolf.model.BattleBoostCollectionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Appends to the existing boosts list when there is one, so reading into a
                        // pre-filled instance adds items rather than replacing them.
                        global::System.Collections.Generic.List<com.torvinex.wolf.model.OwnedBoostTO> __pbn__boosts = obj.boosts ?? new global::System.Collections.Generic.List<com.torvinex.wolf.model.OwnedBoostTO>();
                        // Keeps the current field number so the do-while can consume consecutive
                        // entries of the same field without going back through the switch.
                        int field = source.FieldNumber;
                        // TryReadFieldHeader advances only when the next header has this same
                        // field number and otherwise leaves it for the outer loop; field-1 entries
                        // separated by other fields re-enter this case and keep appending.
                        do
                        {
                            // On the reader side, StartSubItem reads the length prefix and limits
                            // reading to that many bytes; EndSubItem checks the nested message was
                            // fully consumed and restores the outer limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a new OwnedBoostTO for each
                            // element instead of merging into a shared one.
                            com.torvinex.wolf.model.OwnedBoostTO item = Read((com.torvinex.wolf.model.OwnedBoostTO)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __pbn__boosts.Add(item);
                        } while(source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleBoostCollectionTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::com.torvinex.wolf.model.BattleBoostCollectionTO();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    #endregion
    #region Message BattleExtraTO
    /// <summary>
    /// Only field 3 is written here, holding WorldTriggerTO entries from the config namespace;
    /// fields 1 and 2 are never written by this method.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.BattleExtraTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(global::com.torvinex.wolf.model.BattleExtraTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.BattleExtraTO), obj.GetType());
        global::System.Collections.Generic.List<com.torvinex.wolf.config.WorldTriggerTO> __pbn__triggers = obj.triggers;
        if(__pbn__triggers != null)
        {
            foreach(com.torvinex.wolf.config.WorldTriggerTO val in __pbn__triggers)
            {
                // Field number 3 with length-delimited wire type, one header per trigger; it must
                // match case 3 in the Read below.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same loop shape as the BattleBoostCollectionTO reader, but the repeated field is number 3,
    /// and any other number, including 1 and 2, lands in extension data.
    /// </summary>
    private static global::com.torvinex.wolf.model.BattleExtraTO Read(global::com.torvinex.wolf.model.BattleExtraTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new com.torvinex.wolf.model.BattleExtraTO();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        global::System.Collections.Generic.List<com.torvinex.wolf.config.WorldTriggerTO> __pbn__triggers = obj.triggers ?? new global::System.Collections.Generic.List<com.torvinex.wolf.config.WorldTriggerTO>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Given null, the nested Read builds a new trigger for each entry.
                            com.torvinex.wolf.config.WorldTriggerTO item = Read((com.torvinex.wolf.config.WorldTriggerTO)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __pbn__triggers.Add(item);
                        } while(source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleExtraTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::com.torvinex.wolf.model.BattleExtraTO();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    #endregion
    #region Message BattleReplayTO
    /// <summary>
    /// Writes the lists 1, 2, 5 and 9 as one entry per element and the ints 4, 7, 8 and 11 only
    /// when non-zero; numbers 3, 6 and 10 are never written here.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.BattleReplayTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(global::com.torvinex.wolf.model.BattleReplayTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.BattleReplayTO), obj.GetType());
        global::System.Collections.Generic.List<com.torvinex.wolf.model.PlayerInputTO> __pbn__inputs = obj.inputs;
        if(__pbn__inputs != null)
        {
            foreach(com.torvinex.wolf.model.PlayerInputTO val in __pbn__inputs)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::System.Collections.Generic.List<com.torvinex.wolf.model.BattleTroopTO> __pbn__troops = obj.troops;
        if(__pbn__troops != null)
        {
            foreach(com.torvinex.wolf.model.BattleTroopTO val in __pbn__troops)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int __pbn__randomSeed = obj.randomSeed;
        // A zero seed is omitted, so a replay with randomSeed 0 carries no field 4, and reading it
        // back leaves randomSeed as the instance already holds it.
        if(__pbn__randomSeed != default(int))
        {
            // Int32 varint: small positive values take one or two bytes, but a negative value such
            // as -1 is sign-extended and takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__randomSeed, dest);
        }
        global::System.Collections.Generic.List<string> __pbn__boostsUsed = obj.boostsUsed;
        if(__pbn__boostsUsed != null)
        {
            // Strings go out as repeated field 5, one header per string in list order; Read
            // appends them in arrival order, so the order is kept.
            foreach(string val in __pbn__boostsUsed)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        // roostLevel, configVersion and engineVersion follow the same skip-when-zero rule as
        // randomSeed.
        int __pbn__roostLevel = obj.roostLevel;
        if(__pbn__roostLevel != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__roostLevel, dest);
        }
        int __pbn__configVersion = obj.configVersion;
        if(__pbn__configVersion != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__configVersion, dest);
        }
        global::System.Collections.Generic.List<com.torvinex.wolf.model.SurvivingBuildingTO> __pbn__survivingBuildings = obj.survivingBuildings;
        if(__pbn__survivingBuildings != null)
        {
            foreach(com.torvinex.wolf.model.SurvivingBuildingTO val in __pbn__survivingBuildings)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int __pbn__engineVersion = obj.engineVersion;
        if(__pbn__engineVersion != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__engineVersion, dest);
        }
        // Extension data is appended last, so unknown fields such as 3, 6 or 10 captured by Read
        // come after the known fields on re-write rather than in their original position.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Dispatches on field numbers 1, 2, 4, 5, 7, 8, 9 and 11; any other number, including 3, 6 and
    /// 10, takes the default branch into extension data.
    /// </summary>
    private static global::com.torvinex.wolf.model.BattleReplayTO Read(global::com.torvinex.wolf.model.BattleReplayTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Same list-reading pattern as in BattleBoostCollectionTO, here for PlayerInputTO
                // entries of field 1.
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new com.torvinex.wolf.model.BattleReplayTO();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        global::System.Collections.Generic.List<com.torvinex.wolf.model.PlayerInputTO> __pbn__inputs = obj.inputs ?? new global::System.Collections.Generic.List<com.torvinex.wolf.model.PlayerInputTO>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.model.PlayerInputTO item = Read((com.torvinex.wolf.model.PlayerInputTO)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __pbn__inputs.Add(item);
                        } while(source.TryReadFieldHeader(field));
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new com.torvinex.wolf.model.BattleReplayTO();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        global::System.Collections.Generic.List<com.torvinex.wolf.model.BattleTroopTO> __pbn__troops = obj.troops ?? new global::System.Collections.Generic.List<com.torvinex.wolf.model.BattleTroopTO>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.model.BattleTroopTO item = Read((com.torvinex.wolf.model.BattleTroopTO)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __pbn__troops.Add(item);
                        } while(source.TryReadFieldHeader(field));
                        break;
                    }
                // Scalar ints are read directly into the object; a repeated field 4 overwrites the
                // earlier seed.
                case 4:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleReplayTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.randomSeed = source.ReadInt32();
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new com.torvinex.wolf.model.BattleReplayTO();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Unlike the message lists, strings need no sub-item, since ReadString
                        // consumes the length prefix itself.
                        global::System.Collections.Generic.List<string> __pbn__boostsUsed = obj.boostsUsed ?? new global::System.Collections.Generic.List<string>();
                        int field = source.FieldNumber;
                        do
                        {
                            __pbn__boostsUsed.Add(source.ReadString());
                        } while(source.TryReadFieldHeader(field));
                        break;
                    }
                case 7:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleReplayTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.roostLevel = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleReplayTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.configVersion = source.ReadInt32();
                    break;
                // Surviving buildings follow the same per-element sub-item pattern, one
                // SubItemToken per entry of field 9.
                case 9:
                    {
                        if (obj == null)
                        {
                            obj = new com.torvinex.wolf.model.BattleReplayTO();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        global::System.Collections.Generic.List<com.torvinex.wolf.model.SurvivingBuildingTO> __pbn__survivingBuildings = obj.survivingBuildings ?? new global::System.Collections.Generic.List<com.torvinex.wolf.model.SurvivingBuildingTO>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            com.torvinex.wolf.model.SurvivingBuildingTO item = Read((com.torvinex.wolf.model.SurvivingBuildingTO)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __pbn__survivingBuildings.Add(item);
                        } while(source.TryReadFieldHeader(field));
                        break;
                    }
                // engineVersion is field 11, read as a plain int32 varint like the other scalar
                // fields.
                case 11:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleReplayTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.engineVersion = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleReplayTO();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A replay with no fields at all still yields a BattleReplayTO rather than null.
        if (obj == null)
        {
            obj = new global::com.torvinex.wolf.model.BattleReplayTO();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    #endregion
    #pragma warning restore CS0612
}
