public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes one BattleResultTO into the protobuf-net writer. It writes only fields whose value
    /// differs from their default, so a field left at its default costs no bytes. The order is
    /// ascending field number, with extension data last. Nested objects and list elements go
    /// through the matching Write overload, each inside a length-prefixed sub-item.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.BattleResultTO obj, ProtoBuf.ProtoWriter writer)
    {
        // An exact-type check rejects any subclass instance with an exception before anything is
        // written. Only plain BattleResultTO objects can pass through this path.
        if (obj.GetType() != typeof(com.torvinex.wolf.model.BattleResultTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.BattleResultTO), obj.GetType());
        // Null and empty strings are both skipped. When the data is read back, the field is
        // absent, so the object keeps whatever battleId it was created with. An empty string
        // therefore does not survive a round trip as an explicit value.
        if (obj.battleId != null && obj.battleId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.battleId, writer);
        }
        // The timestamp is an unsigned 64-bit value written as a varint under field 2. Zero is
        // treated as "not set" and omitted. A reader then leaves the field at the object's initial
        // value.
        if (obj.timestamp != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(obj.timestamp, writer);
        }
        if (obj.defenderClide != null && obj.defenderClide != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.defenderClide, writer);
        }
        if (obj.defenderName != null && obj.defenderName != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.defenderName, writer);
        }
        // The snapshot timestamp is signed and written with WriteInt64 as a plain varint, not
        // zigzag. Any negative value would take the full ten bytes on the wire.
        if (obj.snapshotTimestamp != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.snapshotTimestamp, writer);
        }
        // The replay is written as an embedded message under field 6. StartSubItem reserves the
        // length prefix, the BattleReplayTO overload writes the body, and EndSubItem fills in the
        // length. These three calls must stay paired in this order, or the length framing breaks.
        if (obj.replay != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.replay, writer);
            Write(obj.replay, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.attackerClide != null && obj.attackerClide != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.attackerClide, writer);
        }
        if (obj.attackerName != null && obj.attackerName != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.attackerName, writer);
        }
        // Booleans are omitted when false. This field and the reconciled and finished flags only
        // appear on the wire when true.
        if (obj.attackerWon != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.attackerWon, writer);
        }
        // Field 10 is skipped here and 11 follows 9. The gaps in numbering across this method (10,
        // 17–19, 26–27, 32) are simply never written. If such numbers arrive during Read, they
        // land in extension data.
        if (obj.raidable != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.raidable, writer);
            Write(obj.raidable, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.reconciled != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.reconciled, writer);
        }
        // The honour changes are Int32 values written as standard varints. A negative change, such
        // as -5, still encodes as a ten-byte varint because WriteInt32 sign-extends to 64 bits
        // under the Variant wire type.
        if (obj.defenderHonourChange != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.defenderHonourChange, writer);
        }
        if (obj.destruction != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.destruction, writer);
        }
        if (obj.attackerHonourChange != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.attackerHonourChange, writer);
        }
        // Repeated, non-packed encoding is used: every element gets its own header with field 16
        // and its own length-prefixed sub-item. A null list and an empty list both produce no
        // bytes, so a reader cannot tell them apart.
        if (obj.troopsExperienceEarned != null)
        {
            System.Collections.Generic.List<com.torvinex.wolf.model.TroopExperienceEarnedTO> list = obj.troopsExperienceEarned;
            foreach (com.torvinex.wolf.model.TroopExperienceEarnedTO ser in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ser, writer);
                Write(ser, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Each perk id is a separate field-20 string entry. Unlike the single string fields above,
        // list elements are written without an empty-string check, so an empty id is kept as a
        // zero-length entry.
        if (obj.defenderPerkIds != null)
        {
            System.Collections.Generic.List<string> list = obj.defenderPerkIds;
            foreach (System.String ser in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(ser, writer);
            }
        }
        // Attacker perk ids use field 21 with the same one-header-per-element layout as the
        // defender list.
        if (obj.attackerPerkIds != null)
        {
            System.Collections.Generic.List<string> list = obj.attackerPerkIds;
            foreach (System.String ser in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(ser, writer);
            }
        }
        if (obj.contestNodeId != null && obj.contestNodeId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.contestNodeId, writer);
        }
        // Both alliance objects use the AllianceTO overload. They differ only in their field
        // numbers, 23 and 24, which the reader uses to decide which property each embedded message
        // fills.
        if (obj.attackerAlliance != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.attackerAlliance, writer);
            Write(obj.attackerAlliance, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.defenderAlliance != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.defenderAlliance, writer);
            Write(obj.defenderAlliance, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.campaignId != null && obj.campaignId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.campaignId, writer);
        }
        if (obj.campaignGroupId != null && obj.campaignGroupId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.campaignGroupId, writer);
        }
        if (obj.campaignNodeId != null && obj.campaignNodeId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.campaignNodeId, writer);
        }
        // The float is written as four little-endian bytes under the Fixed32 wire type. The test
        // against 0f also treats -0f as default and skips it, since -0f == 0f. A NaN compares
        // unequal to zero and is therefore written.
        if (obj.castleDestruction != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.castleDestruction, writer);
        }
        if (obj.battleStage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.battleStage, writer);
        }
        if (obj.debugInfo != null && obj.debugInfo != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.debugInfo, writer);
        }
        if (obj.finished != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.finished, writer);
        }
        // The default for this enum is BTPvP, not the zero-valued BTUnknown. So PvP results omit
        // field 35, while BTUnknown is written explicitly as 0. A read without field 35 keeps
        // whatever type the new object starts with. The round trip agrees only if that starting
        // value is BTPvP.
        if (obj.type != com.torvinex.wolf.config.BattleType.BTPvP)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
            // Each enum member is mapped to a fixed wire number, so the encoding does not depend
            // on the enum's underlying values. For example, BTWar writes header 35 with a varint
            // and then the value 3. The switch must list every member, because any other value
            // falls to the default branch and throws.
            switch (obj.type)
            {
                case com.torvinex.wolf.config.BattleType.BTUnknown:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                // This case cannot be reached after the outer check excludes BTPvP. It keeps the
                // mapping symmetric with the reader's switch.
                case com.torvinex.wolf.config.BattleType.BTPvP:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case com.torvinex.wolf.config.BattleType.BTCampaign:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case com.torvinex.wolf.config.BattleType.BTWar:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case com.torvinex.wolf.config.BattleType.BTUnused4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case com.torvinex.wolf.config.BattleType.BTUnused5:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.type);
                    break;
            }
        }
        if (obj.chestWon != null && obj.chestWon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.chestWon, writer);
        }
        if (obj.battleZoneId != null && obj.battleZoneId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.battleZoneId, writer);
        }
        if (obj.raided != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.raided, writer);
            Write(obj.raided, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.attackerFaction != null && obj.attackerFaction != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.attackerFaction, writer);
        }
        if (obj.defenderFaction != null && obj.defenderFaction != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.defenderFaction, writer);
        }
        // Extension data is appended after all known fields. Any unknown fields captured by an
        // earlier Read are re-emitted, so they survive a read-write cycle. They come out at the
        // end, not in their original position.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a BattleResultTO from the reader. If obj is non-null, incoming fields are merged
    /// into that existing instance. Otherwise, an instance is created on the first field seen. The
    /// method always returns a non-null object.
    /// </summary>
    private static com.torvinex.wolf.model.BattleResultTO Read(com.torvinex.wolf.model.BattleResultTO obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each positive result is the field number, and the switch below dispatches on it.
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // Creation is lazy. Each case allocates the object only if none was passed in
                    // and registers it with the reader through NoteObject. This check is repeated
                    // in every branch because any field can be the first one on the wire.
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp = reader.ReadString();
                    // A null result leaves the existing value in place. For scalar fields that
                    // appear more than once, the last occurrence wins, which matches protobuf
                    // merge rules.
                    if (tmp != null) obj.battleId = tmp;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadUInt64 mirrors the unsigned varint written for field 2. A value written
                    // by WriteUInt64 comes back unchanged.
                    obj.timestamp = reader.ReadUInt64();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp1 = reader.ReadString();
                    if (tmp1 != null) obj.defenderClide = tmp1;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp2 = reader.ReadString();
                    if (tmp2 != null) obj.defenderName = tmp2;
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.snapshotTimestamp = reader.ReadInt64();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The current replay is passed into the nested Read so that a repeated field 6
                    // merges into the same BattleReplayTO rather than replacing it. If the
                    // property was null, the nested Read creates a fresh instance.
                    com.torvinex.wolf.model.BattleReplayTO tmp3 = obj.replay;
                    // StartSubItem reads the length prefix and confines the nested Read to that
                    // span. EndSubItem must follow to check that the span was fully consumed and
                    // to restore the outer limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.model.BattleReplayTO tmp4 = Read(tmp3, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (tmp4 != null) obj.replay = tmp4;
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp5 = reader.ReadString();
                    if (tmp5 != null) obj.attackerClide = tmp5;
                    break;
                case 8:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp6 = reader.ReadString();
                    if (tmp6 != null) obj.attackerName = tmp6;
                    break;
                case 9:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.attackerWon = reader.ReadBoolean();
                    break;
                case 11:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Raidable data is handled like the replay: the existing instance is handed to
                    // the RaidableTO overload for merging, and the result is assigned back only
                    // when non-null.
                    com.torvinex.wolf.model.RaidableTO tmp7 = obj.raidable;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.model.RaidableTO tmp8 = Read(tmp7, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                    if (tmp8 != null) obj.raidable = tmp8;
                    break;
                case 12:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.reconciled = reader.ReadBoolean();
                    break;
                case 13:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.defenderHonourChange = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.destruction = reader.ReadInt32();
                    break;
                case 15:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.attackerHonourChange = reader.ReadInt32();
                    break;
                case 16:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Repeated elements may arrive spread across the stream. This case handles one
                    // contiguous run of field-16 entries each time it is entered.
                    System.Collections.Generic.List<com.torvinex.wolf.model.TroopExperienceEarnedTO> troopsExperienceEarned = obj.troopsExperienceEarned;
                    if (troopsExperienceEarned == null) troopsExperienceEarned = new System.Collections.Generic.List<com.torvinex.wolf.model.TroopExperienceEarnedTO>();
                    // The field number of the element just read is remembered so that the loop
                    // below can keep consuming headers with that same number.
                    int objectFieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<com.torvinex.wolf.model.TroopExperienceEarnedTO> tmp9 = troopsExperienceEarned;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new TroopExperienceEarnedTO
                        // for every element, rather than merging into an earlier one. An element
                        // with an empty body still yields a default instance.
                        com.torvinex.wolf.model.TroopExperienceEarnedTO tmp10 = Read((com.torvinex.wolf.model.TroopExperienceEarnedTO)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        tmp9.Add(tmp10);
                    } while (reader.TryReadFieldHeader(objectFieldNumber));
                    break;
                case 20:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<System.String> defenderPerkIds = obj.defenderPerkIds;
                    if (defenderPerkIds == null) defenderPerkIds = new System.Collections.Generic.List<System.String>();
                    int objectFieldNumber1 = reader.FieldNumber;
                    do
                    {
                        // Each perk id entry is read as a plain string. Unlike the single-value
                        // string fields, no null check guards the Add.
                        defenderPerkIds.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(objectFieldNumber1));
                    break;
                case 21:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<System.String> attackerPerkIds = obj.attackerPerkIds;
                    if (attackerPerkIds == null) attackerPerkIds = new System.Collections.Generic.List<System.String>();
                    int objectFieldNumber2 = reader.FieldNumber;
                    do
                    {
                        attackerPerkIds.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(objectFieldNumber2));
                    break;
                case 22:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp11 = reader.ReadString();
                    if (tmp11 != null) obj.contestNodeId = tmp11;
                    break;
                case 23:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The attacker and defender alliances go through the same AllianceTO overload
                    // with merge semantics. Only the field number, 23 or 24, decides which
                    // property is filled.
                    com.torvinex.wolf.model.AllianceTO tmp12 = obj.attackerAlliance;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.model.AllianceTO tmp13 = Read(tmp12, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    if (tmp13 != null) obj.attackerAlliance = tmp13;
                    break;
                case 24:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    com.torvinex.wolf.model.AllianceTO tmp14 = obj.defenderAlliance;
                    ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.model.AllianceTO tmp15 = Read(tmp14, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                    if (tmp15 != null) obj.defenderAlliance = tmp15;
                    break;
                case 25:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp16 = reader.ReadString();
                    if (tmp16 != null) obj.campaignId = tmp16;
                    break;
                case 28:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp17 = reader.ReadString();
                    if (tmp17 != null) obj.campaignGroupId = tmp17;
                    break;
                case 29:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp18 = reader.ReadString();
                    if (tmp18 != null) obj.campaignNodeId = tmp18;
                    break;
                case 30:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadSingle consumes the four Fixed32 bytes written for field 30. Data that
                    // sent this field with a different wire type would not match.
                    obj.castleDestruction = reader.ReadSingle();
                    break;
                case 31:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.battleStage = reader.ReadInt32();
                    break;
                case 33:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp19 = reader.ReadString();
                    if (tmp19 != null) obj.debugInfo = tmp19;
                    break;
                case 34:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.finished = reader.ReadBoolean();
                    break;
                case 35:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The wire value is mapped back through an explicit switch, mirroring the
                    // writer. Values 0 to 5 select a member, and anything else, such as 7, throws
                    // instead of storing an undefined enum value.
                    int num1 = reader.ReadInt32();
                    switch (num1)
                    {
                        case 0:
                            obj.type = com.torvinex.wolf.config.BattleType.BTUnknown;
                            break;
                        case 1:
                            obj.type = com.torvinex.wolf.config.BattleType.BTPvP;
                            break;
                        case 2:
                            obj.type = com.torvinex.wolf.config.BattleType.BTCampaign;
                            break;
                        case 3:
                            obj.type = com.torvinex.wolf.config.BattleType.BTWar;
                            break;
                        case 4:
                            obj.type = com.torvinex.wolf.config.BattleType.BTUnused4;
                            break;
                        case 5:
                            obj.type = com.torvinex.wolf.config.BattleType.BTUnused5;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(com.torvinex.wolf.config.BattleType), num1);
                            break;
                    }
                    break;
                case 36:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp20 = reader.ReadString();
                    if (tmp20 != null) obj.chestWon = tmp20;
                    break;
                case 37:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp21 = reader.ReadString();
                    if (tmp21 != null) obj.battleZoneId = tmp21;
                    break;
                case 38:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    com.torvinex.wolf.model.RaidedTO tmp22 = obj.raided;
                    ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The raided block is merged the same way, through the RaidedTO overload, into
                    // any instance already present.
                    com.torvinex.wolf.model.RaidedTO tmp23 = Read(tmp22, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token5, reader);
                    if (tmp23 != null) obj.raided = tmp23;
                    break;
                case 39:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp24 = reader.ReadString();
                    if (tmp24 != null) obj.attackerFaction = tmp24;
                    break;
                case 40:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String tmp25 = reader.ReadString();
                    if (tmp25 != null) obj.defenderFaction = tmp25;
                    break;
                // Every field number not handled above is stored as extension data on the object,
                // including the unused numbers 10, 26, 27 and 32. The writer appends it again, so
                // unknown content is preserved.
                default:
                    if (obj == null)
                    {
                        obj = new com.torvinex.wolf.model.BattleResultTO();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        // An empty message, such as a zero-length sub-item, never enters the switch. This final
        // check still returns a new, registered default instance, so callers never receive null.
        if (obj == null)
        {
            obj = new com.torvinex.wolf.model.BattleResultTO();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Encodes a BattleSetupTO with the same rules as the result writer: an exact-type check,
    /// default-valued fields omitted, and extension data last. Only field numbers 2 and 3 are
    /// emitted; field 1 is never written.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.BattleSetupTO obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.BattleSetupTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.BattleSetupTO), obj.GetType());
        // Every troop is written as its own field-2 embedded message through the BattleTroopTO
        // overload. A null or empty troop list writes nothing.
        if (obj.troops != null)
        {
            System.Collections.Generic.List<com.torvinex.wolf.model.BattleTroopTO> list = obj.troops;
            foreach (com.torvinex.wolf.model.BattleTroopTO ser in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ser, writer);
                Write(ser, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The selected boost id is skipped when null or empty. A reader then cannot distinguish
        // "no boost selected" from an empty id.
        if (obj.selectedBattleBoostId != null && obj.selectedBattleBoostId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.selectedBattleBoostId, writer);
        }
        // Unknown fields kept from an earlier read of this setup are written back after fields 2
        // and 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
