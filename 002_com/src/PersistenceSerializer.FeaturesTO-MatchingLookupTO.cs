/*
 * Reads and writes protobuf wire data for several server-configuration transfer objects as part of
 * PersistenceSerializer, a protobuf-net TypeModel. Each Read overload walks field headers until
 * the reader reports none left. It builds the target object lazily on the first field, or at the
 * end for an empty message, assigns each known field number to its member and keeps unknown
 * numbers as extension data. Each Write overload checks the exact runtime type, emits only members
 * that differ from a fixed default, writes nested key/value pairs as length-prefixed sub-messages
 * through the matching overload, and finally replays stored extension data. A Read and Write pair
 * for one type must agree on field numbers and wire types.
 */
using System.Collections.Generic;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills obj, or a new FeaturesTO when obj is null. Booleans come from fields 1-4, 6, 9 and 13,
    /// a string from field 5 and repeated sub-messages from fields 7 and 99. Any other field number
    /// goes to extension data. The result is never null, even for an empty message.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.FeaturesTO Read(com.torvinex.wolf.serverconfig.FeaturesTO obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which stops the loop;
        // each pass consumes one field value or one run of repeated values.
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                // Every branch repeats this lazy creation so fields can arrive in any order. The
                // new instance is registered with the reader through NoteObject before any member
                // is set.
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to, reader);
                    obj = to;
                }

                // ReadBoolean reads a varint; if field 1 appears twice, the later value overwrites
                // the earlier one, so the last occurrence wins.
                obj.GlobalChatDisabled = reader.ReadBoolean();
            } else if (num == 2) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to2 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to2, reader);
                    obj = to2;
                }

                obj.MatchMakingDisabled = reader.ReadBoolean();
            } else if (num == 3) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to3 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to3, reader);
                    obj = to3;
                }

                obj.OnlineStatusDisabled = reader.ReadBoolean();
            } else if (num == 4) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to4 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to4, reader);
                    obj = to4;
                }

                obj.PushNotificationsDisabled = reader.ReadBoolean();
            } else if (num == 5) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to5 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to5, reader);
                    obj = to5;
                }

                string text = reader.ReadString();
                // A null string leaves any value already in the member in place instead of
                // clearing it.
                if (text != null) {
                    obj.barracksAndBlacksmithMinClientVersion = text;
                }
            } else if (num == 6) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to6 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to6, reader);
                    obj = to6;
                }

                obj.rotateStartVillage = reader.ReadBoolean();
            } else if (num == 7) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to7 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to7, reader);
                    obj = to7;
                }

                List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> list = obj.allianceRedisLeaderboard;
                if (list == null) {
                    list = new List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO>();
                }

                // The current field number is captured so the do-while keeps consuming only
                // further headers with this same number. For example, three consecutive field-7
                // entries are read in one pass of the outer loop. A field-9 header that follows is
                // not consumed by TryReadFieldHeader and is handled by the next outer pass.
                int fieldNumber = reader.FieldNumber;
                do {
                    List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> list2 = list;
                    // StartSubItem reads the length prefix and confines the reader to that
                    // sub-message, so the nested Read hits end-of-fields at its boundary;
                    // EndSubItem then returns the reader to the outer message.
                    ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing a typed null selects the EnvironmentBoolTO overload and makes it
                    // build a fresh instance for each entry.
                    com.torvinex.wolf.serverconfig.EnvironmentBoolTO environmentBoolTO = Read((com.torvinex.wolf.serverconfig.EnvironmentBoolTO)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    list2.Add(environmentBoolTO);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            } else if (num == 9) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to8 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to8, reader);
                    obj = to8;
                }

                obj.newRoomTimes = reader.ReadBoolean();
            } else if (num == 13) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to9 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to9, reader);
                    obj = to9;
                }

                obj.eowynDataMigration = reader.ReadBoolean();
            } else if (num == 99) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to10 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to10, reader);
                    obj = to10;
                }

                // FeaturesTO reads its key/value extensions from field 99, unlike the lookup types
                // below, which use field 100. A field-100 entry in a FeaturesTO message therefore
                // falls through to the extension-data branch.
                List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = obj.extensions;
                if (list2 == null) {
                    list2 = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                }

                int fieldNumber = reader.FieldNumber;
                do {
                    List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list3 = list2;
                    ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each pair is parsed by the StringKeyStringValuePairTO overload from a typed
                    // null, giving a separate object per entry.
                    com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO stringKeyStringValuePairTO = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(val2, reader);
                    list3.Add(stringKeyStringValuePairTO);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.FeaturesTO to11 = new com.torvinex.wolf.serverconfig.FeaturesTO();
                    ProtoBuf.ProtoReader.NoteObject(to11, reader);
                    obj = to11;
                }

                // Unmatched field numbers such as 8 or 10 are not dropped. AppendExtensionData
                // stores the raw field on the object through IExtensible, and a writer that calls
                // ProtoWriter.AppendExtensionData, as the Write overloads here do, emits it again.
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        // Reached when no field created the object, for example a zero-length message with a null
        // obj. The caller still receives a registered, default-constructed FeaturesTO rather than
        // null.
        if (obj == null) {
            com.torvinex.wolf.serverconfig.FeaturesTO to12 = new com.torvinex.wolf.serverconfig.FeaturesTO();
            ProtoBuf.ProtoReader.NoteObject(to12, reader);
            obj = to12;
        }

        return obj;
    }

    /// <summary>
    /// Writes an HonourLookupTO as fields 1-5 plus repeated field 100. Members equal to their
    /// default are skipped, so a reader that never sees them keeps the value the new object starts
    /// with.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.HonourLookupTO obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype raise,
        // since this method writes only HonourLookupTO's own members.
        if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.HonourLookupTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.HonourLookupTO), obj.GetType());
        }

        string text = obj.id;
        // Both null and the empty string are omitted, so the paired Read cannot tell them apart:
        // after a round trip, id holds whatever value a new object is constructed with.
        if (text != null) {
            if (text != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        // fromHonour and the two min-power members skip 0 and use plain unsigned varints; for
        // example, 300 is written as the two bytes 0xAC 0x02 after the header.
        uint num = obj.fromHonour;
        if (num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
        }

        uint num2 = obj.honourTransferK;
        // The skipped default here is 30, not 0. A value of 30 writes nothing, while 0 is written
        // explicitly as field 3 with a one-byte varint. Because Read assigns field 3 only when
        // present, round-tripping 30 relies on a freshly constructed HonourLookupTO holding 30.
        if (num2 != 30) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
        }

        uint num3 = obj.minEffectiveOffensivePower;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
        }

        uint num4 = obj.minEffectiveDefensivePower;
        if (num4 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
        }

        List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
        // Each list entry gets its own field-100 header and length prefix, in list order. A null
        // list and an empty list both write nothing.
        if (list != null) {
            foreach (com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO current in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-delimited body, the nested Write fills it and
                // EndSubItem completes the length. These three calls must stay paired and in this
                // order.
                ProtoBuf.SubItemToken val = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(val, writer);
            }
        }

        // Extension data kept by the paired Read for unknown fields is written last, after all
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: fields 1-5 and 100 map back onto members, the uint fields come from
    /// plain varints, and any other field number is kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.HonourLookupTO Read(com.torvinex.wolf.serverconfig.HonourLookupTO obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to, reader);
                    obj = to;
                }

                string text = reader.ReadString();
                if (text != null) {
                    obj.id = text;
                }
            } else if (num == 2) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to2 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to2, reader);
                    obj = to2;
                }

                // ReadUInt32 takes an unsigned varint. Fields absent from the stream are never
                // assigned, so their values come from the constructor or from the obj passed in.
                obj.fromHonour = reader.ReadUInt32();
            } else if (num == 3) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to3 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to3, reader);
                    obj = to3;
                }

                obj.honourTransferK = reader.ReadUInt32();
            } else if (num == 4) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to4 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to4, reader);
                    obj = to4;
                }

                obj.minEffectiveOffensivePower = reader.ReadUInt32();
            } else if (num == 5) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to5 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to5, reader);
                    obj = to5;
                }

                obj.minEffectiveDefensivePower = reader.ReadUInt32();
            } else if (num == 100) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to6 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to6, reader);
                    obj = to6;
                }

                List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
                if (list == null) {
                    list = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                }

                // Captured so the loop below reads a run of consecutive field-100 sub-messages in
                // a single pass of the outer loop.
                int num2 = reader.FieldNumber;
                do {
                    List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = list;
                    ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO stringKeyStringValuePairTO = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    list2.Add(stringKeyStringValuePairTO);
                }
                while (reader.TryReadFieldHeader(num2));
            } else {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.HonourLookupTO to7 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to7, reader);
                    obj = to7;
                }

                // Field numbers other than 1-5 and 100 are kept on the object as extension data.
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (obj == null) {
            com.torvinex.wolf.serverconfig.HonourLookupTO to8 = new com.torvinex.wolf.serverconfig.HonourLookupTO();
            ProtoBuf.ProtoReader.NoteObject(to8, reader);
            obj = to8;
        }

        return obj;
    }

    /// <summary>
    /// Writes min and max with SignedVariant (zigzag) encoding, so small negatives stay short. -1
    /// encodes as 1 and -3 as 5, one byte each, whereas a plain int32 varint of -1 takes ten bytes.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.IntRangeTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.IntRangeTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.IntRangeTO), obj.GetType());
        }

        int num = obj.min;
        // Zero is the skipped default for both bounds, so a 0..0 range writes only whatever
        // extension data the object carries.
        if (num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }

        int num2 = obj.max;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads the zigzag-encoded bounds written by the overload above; any other field goes to
    /// extension data.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.IntRangeTO Read(com.torvinex.wolf.serverconfig.IntRangeTO obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.IntRangeTO to = new com.torvinex.wolf.serverconfig.IntRangeTO();
                    ProtoBuf.ProtoReader.NoteObject(to, reader);
                    obj = to;
                }

                // Hint tells the reader that the varint here is zigzag encoded. Without it,
                // ReadInt32 would decode the byte 5 as 5 instead of -3, so the hint must come
                // before each read.
                reader.Hint(ProtoBuf.WireType.SignedVariant);
                obj.min = reader.ReadInt32();
            } else if (num == 2) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.IntRangeTO to2 = new com.torvinex.wolf.serverconfig.IntRangeTO();
                    ProtoBuf.ProtoReader.NoteObject(to2, reader);
                    obj = to2;
                }

                reader.Hint(ProtoBuf.WireType.SignedVariant);
                obj.max = reader.ReadInt32();
            } else {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.IntRangeTO to3 = new com.torvinex.wolf.serverconfig.IntRangeTO();
                    ProtoBuf.ProtoReader.NoteObject(to3, reader);
                    obj = to3;
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        // Reached for an empty sub-message with a null obj; both bounds then keep the values a new
        // IntRangeTO is constructed with.
        if (obj == null) {
            com.torvinex.wolf.serverconfig.IntRangeTO to4 = new com.torvinex.wolf.serverconfig.IntRangeTO();
            ProtoBuf.ProtoReader.NoteObject(to4, reader);
            obj = to4;
        }

        return obj;
    }

    /// <summary>
    /// Writes id as field 1, fromDefensivePower as field 2, modifier as field 3 and key/value
    /// extensions as repeated field 100, skipping default values.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO), obj.GetType());
        }

        string text = obj.id;
        if (text != null) {
            if (text != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        uint num = obj.fromDefensivePower;
        if (num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
        }

        float num2 = obj.modifier;
        // modifier is skipped only when it equals exactly 0.4f under float equality, so 0f is
        // written, not omitted. Any other value, for example 0.5f, goes out as field 3 in Fixed32
        // form: four little-endian bytes.
        if (num2 != 0.4f) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
        }

        List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
        if (list != null) {
            foreach (com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO current in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
                // Same StartSubItem, nested Write, EndSubItem sequence as for HonourLookupTO; each
                // pair becomes its own length-prefixed field-100 entry.
                ProtoBuf.SubItemToken val = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(val, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above, mapping fields 1, 2, 3 and 100 onto members; other field numbers
    /// are kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO Read(com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO to = new com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to, reader);
                    obj = to;
                }

                string text = reader.ReadString();
                if (text != null) {
                    obj.id = text;
                }
            } else if (num == 2) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO to2 = new com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to2, reader);
                    obj = to2;
                }

                obj.fromDefensivePower = reader.ReadUInt32();
            } else if (num == 3) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO to3 = new com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to3, reader);
                    obj = to3;
                }

                // ReadSingle reads the four-byte float. When field 3 is absent, modifier is not
                // assigned, so the 0.4f that Write omits comes back only if the object already
                // holds it.
                obj.modifier = reader.ReadSingle();
            } else if (num == 100) {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO to4 = new com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to4, reader);
                    obj = to4;
                }

                List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
                if (list == null) {
                    list = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                }

                int num2 = reader.FieldNumber;
                do {
                    List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = list;
                    ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO stringKeyStringValuePairTO = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    list2.Add(stringKeyStringValuePairTO);
                }
                while (reader.TryReadFieldHeader(num2));
            } else {
                if (obj == null) {
                    com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO to5 = new com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO();
                    ProtoBuf.ProtoReader.NoteObject(to5, reader);
                    obj = to5;
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (obj == null) {
            com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO to6 = new com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO();
            ProtoBuf.ProtoReader.NoteObject(to6, reader);
            obj = to6;
        }

        return obj;
    }

    /// <summary>
    /// Writes id and fromOffensivePower as fields 1 and 2, then twenty-one uint members from m0 to
    /// m100 as field numbers 11 through 31 in order, one number each. For example, m05 is 12, m50
    /// is 21 and m100 is 31. Numbers 3-10 are never written, and each member equal to 0 is omitted.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.MatchingLookupTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.MatchingLookupTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.MatchingLookupTO), obj.GetType());
        }

        string text = obj.id;
        if (text != null) {
            if (text != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        uint num = obj.fromOffensivePower;
        if (num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
        }

        // These field numbers are part of the stored format: remapping any m member makes data
        // already written decode into a different member.
        uint num2 = obj.m0;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
        }

        uint num3 = obj.m05;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
        }

        uint num4 = obj.m10;
        if (num4 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
        }

        uint num5 = obj.m15;
        if (num5 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
        }

        uint num6 = obj.m20;
        if (num6 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, writer);
        }

        uint num7 = obj.m25;
        if (num7 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num7, writer);
        }

        uint num8 = obj.m30;
        if (num8 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, writer);
        }

        uint num9 = obj.m35;
        if (num9 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num9, writer);
        }

        uint num10 = obj.m40;
        if (num10 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num10, writer);
        }

        uint num11 = obj.m45;
        if (num11 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num11, writer);
        }

        uint num12 = obj.m50;
        if (num12 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num12, writer);
        }

        uint num13 = obj.m55;
        if (num13 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num13, writer);
        }

        uint num14 = obj.m60;
        if (num14 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num14, writer);
        }

        uint num15 = obj.m65;
        if (num15 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num15, writer);
        }

        uint num16 = obj.m70;
        if (num16 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num16, writer);
        }

        uint num17 = obj.m75;
        if (num17 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num17, writer);
        }

        uint num18 = obj.m80;
        if (num18 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num18, writer);
        }

        uint num19 = obj.m85;
        if (num19 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num19, writer);
        }

        uint num20 = obj.m90;
        if (num20 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num20, writer);
        }

        uint num21 = obj.m95;
        if (num21 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num21, writer);
        }

        uint num22 = obj.m100;
        if (num22 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num22, writer);
        }

        List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
        // Extension pairs use field 100, the same number as the other lookup types here; a null or
        // empty list writes nothing.
        if (list != null) {
            foreach (com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO current in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken val = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(val, writer);
            }
        }

        // Unknown fields kept during a read are appended after the known ones, so fields this code
        // does not map survive a read-then-write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
