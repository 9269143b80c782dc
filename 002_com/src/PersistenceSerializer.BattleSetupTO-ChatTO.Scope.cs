/*
 * Serializes and deserializes battle setups with their troops, campaign battle info, campaign
 * progress and chat messages, using protobuf-net's ProtoReader and ProtoWriter. Each Write emits
 * an object's non-default fields as numbered field headers. It nests sub-objects as
 * length-delimited sub-items opened by StartSubItem and closed by EndSubItem, and ends with any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports 0, creates its target object on the first field it meets, and dispatches on the field
 * number, sending unknown numbers to extension data. Nested values are handled by calling the Read
 * or Write overload for the element's static type, so the overloads act as one recursive codec.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Decodes a BattleSetupTO from the current message or sub-item: field 2 is a repeated troop
    /// entry and field 3 the selected boost id. When obj is non-null it is filled in place rather
    /// than replaced, so fields absent from the payload keep their prior values.
    /// </summary>
    private static com.torvinex.wolf.model.BattleSetupTO Read(com.torvinex.wolf.model.BattleSetupTO obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item. The loop
        // therefore stops at the boundary set by the caller's StartSubItem, not at the end of the
        // whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 2 carries one troop per occurrence (unpacked repeated message), so several
                // headers with the same number make up the list.
                case 2:
                    {
                        // The object is created only once a field arrives. NoteObject registers
                        // the new instance with the reader so reference-tracked data can point
                        // back to it. The same check repeats in every case because any field may
                        // come first.
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleSetupTO(), source);
                        }
                        // An existing troops list on obj is reused, so decoding into a populated
                        // setup appends entries instead of discarding them.
                        List<com.torvinex.wolf.model.BattleTroopTO> troops = obj.troops;
                        if (troops == null)
                        {
                            troops = new List<com.torvinex.wolf.model.BattleTroopTO>();
                        }
                        // Captures the current field number (2) so the loop below can keep
                        // consuming adjacent troop entries without going back through the outer
                        // switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<com.torvinex.wolf.model.BattleTroopTO> destination = troops;
                            // Each troop is length-prefixed. StartSubItem limits the nested Read
                            // to that length, and EndSubItem checks that the reader stopped
                            // exactly at its end; the pair must be called in this order around the
                            // nested Read.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing default (null) makes the troop Read build a fresh instance
                            // for each element rather than merging into a previous one.
                            com.torvinex.wolf.model.BattleTroopTO subItem = Read(default(com.torvinex.wolf.model.BattleTroopTO), source);
                            ProtoReader.EndSubItem(token, source);
                            destination.Add(subItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }

                // A repeated field 3 simply overwrites the earlier value, so the last occurrence
                // wins.
                case 3:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleSetupTO(), source);
                        }
                        com.torvinex.wolf.model.BattleSetupTO battleSetupTO = obj;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            battleSetupTO.selectedBattleBoostId = text;
                        }
                        break;
                    }

                // Unknown field numbers are stored as extension data on obj rather than dropped,
                // so a later Write of the same object can emit them again through
                // AppendExtensionData.
                default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleSetupTO(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty payload with no fields still yields a new registered instance, so this method
        // does not return null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleSetupTO(), source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a troop as field 1 (config id), field 2 (shuttle id) and field 3 (technique level),
    /// leaving out each one that holds its default. A troop with all defaults therefore produces
    /// only its extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.BattleTroopTO obj, ProtoWriter dest)
    {
        // Only the exact BattleTroopTO type is accepted. An instance of a derived class throws
        // here instead of being written with just the base fields.
        if (obj.GetType() != typeof(com.torvinex.wolf.model.BattleTroopTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.BattleTroopTO), obj.GetType());
        }
        string troopConfigId = obj.troopConfigId;
        // Null and empty strings are both skipped, so on the wire an empty id and a null id look
        // the same.
        if (troopConfigId != null && troopConfigId != "")
        {
            // WireType.String is protobuf's length-delimited type. The header byte is (1 << 3) | 2
            // = 0x0A, followed by the UTF-8 byte length and the bytes themselves.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(troopConfigId, dest);
        }
        string shuttleId = obj.shuttleId;
        if (shuttleId != null && shuttleId != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(shuttleId, dest);
        }
        int techniqueLevel = obj.techniqueLevel;
        // Zero is left out. A level of 5 goes out as header 0x18, from (3 << 3) | 0, followed by
        // the single varint byte 0x05. A negative level is sign-extended to a 10-byte varint.
        if (techniqueLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(techniqueLevel, dest);
        }
        // Appends unknown fields captured when this troop was read, so fields this code does not
        // know survive a read-modify-write cycle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a troop with the same create-on-first-field and merge-in-place pattern as the setup
    /// Read. Each field overwrites only its own property.
    /// </summary>
    private static com.torvinex.wolf.model.BattleTroopTO Read(com.torvinex.wolf.model.BattleTroopTO obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleTroopTO(), source);
                        }
                        com.torvinex.wolf.model.BattleTroopTO battleTroopTO2 = obj;
                        // The string is assigned only when ReadString yields a non-null value, so
                        // an existing id is never cleared to null here.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            battleTroopTO2.troopConfigId = text2;
                        }
                        break;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleTroopTO(), source);
                        }
                        com.torvinex.wolf.model.BattleTroopTO battleTroopTO = obj;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            battleTroopTO.shuttleId = text;
                        }
                        break;
                    }

                case 3:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleTroopTO(), source);
                        }
                        // Read as a 32-bit varint to match WriteInt32 on the writing side.
                        // Repeated occurrences overwrite, so the last one wins.
                        obj.techniqueLevel = source.ReadInt32();
                        break;
                    }

                default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleTroopTO(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.BattleTroopTO(), source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes the campaign group id and node id as fields 1 and 2. Unlike the troop writer, only
    /// null is skipped here, so an empty string is written as a zero-length field and reads back as
    /// an empty string rather than as absent.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.CampaignBattleInfoTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.CampaignBattleInfoTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.CampaignBattleInfoTO), obj.GetType());
        }
        string campaignGroupId = obj.campaignGroupId;
        if (campaignGroupId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(campaignGroupId, dest);
        }
        string campaignNodeId = obj.campaignNodeId;
        if (campaignNodeId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(campaignNodeId, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the two ids, assigning each only when ReadString yields non-null. Any other field
    /// number goes to extension data on the instance.
    /// </summary>
    private static com.torvinex.wolf.model.CampaignBattleInfoTO Read(com.torvinex.wolf.model.CampaignBattleInfoTO obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignBattleInfoTO(), source);
                        }
                        com.torvinex.wolf.model.CampaignBattleInfoTO campaignBattleInfoTO2 = obj;
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            campaignBattleInfoTO2.campaignGroupId = text2;
                        }
                        break;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignBattleInfoTO(), source);
                        }
                        com.torvinex.wolf.model.CampaignBattleInfoTO campaignBattleInfoTO = obj;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            campaignBattleInfoTO.campaignNodeId = text;
                        }
                        break;
                    }

                default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignBattleInfoTO(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignBattleInfoTO(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each played campaign group as its own field-1 entry, in list order. A null list and
    /// an empty list both write nothing for field 1, so the two cannot be told apart on the wire.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.CampaignInfoTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.CampaignInfoTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.CampaignInfoTO), obj.GetType());
        }
        List<com.torvinex.wolf.model.PlayedCampaignGroupTO> campaignGroups = obj.campaignGroups;
        if (campaignGroups != null)
        {
            List<com.torvinex.wolf.model.PlayedCampaignGroupTO> list = campaignGroups;
            foreach (com.torvinex.wolf.model.PlayedCampaignGroupTO item in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-delimited scope and EndSubItem closes it, writing
                // the prefix for whatever the nested Write emitted. Every Start must be paired
                // with its End in this order, or the outer message's lengths are wrong.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same repeated-message read as the troop list in the setup Read, here for field 1
    /// holding played campaign groups decoded by their own Read overload.
    /// </summary>
    private static com.torvinex.wolf.model.CampaignInfoTO Read(com.torvinex.wolf.model.CampaignInfoTO obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignInfoTO(), source);
                        }
                        List<com.torvinex.wolf.model.PlayedCampaignGroupTO> campaignGroups = obj.campaignGroups;
                        if (campaignGroups == null)
                        {
                            campaignGroups = new List<com.torvinex.wolf.model.PlayedCampaignGroupTO>();
                        }
                        // Captures field 1 so that consecutive group entries are read in one pass
                        // of the do-while loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<com.torvinex.wolf.model.PlayedCampaignGroupTO> destination = campaignGroups;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each group starts from null, so no instance is shared between list
                            // entries.
                            com.torvinex.wolf.model.PlayedCampaignGroupTO subItem = Read(default(com.torvinex.wolf.model.PlayedCampaignGroupTO), source);
                            ProtoReader.EndSubItem(token, source);
                            destination.Add(subItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }

                default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignInfoTO(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.CampaignInfoTO(), source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a chat message across fields 1 to 11: strings, the scope enum, a timestamp, an
    /// optional flag sub-message and a repeated list of actions. Fields go out in ascending number,
    /// followed by any retained unknown fields.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.ChatTO obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.ChatTO))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.ChatTO), obj.GetType());
        }
        string message = obj.message;
        // message, senderClide and senderName skip only null, so an empty value is still written.
        // The contest and target fields further down skip empty strings as well.
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(message, dest);
        }
        var scope = obj.scope;
        // The scope header is written unconditionally. Even Unknown (0) appears on the wire,
        // unlike the other fields, which are left out at their defaults.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Maps each named Scope member to an explicit wire number from 0 to 11, so the number
        // written comes from this table and not from the enum's underlying value. For example,
        // Whisper goes out as header 0x10 followed by byte 0x05.
        switch (scope)
        {
            case com.torvinex.wolf.model.ChatTO.Scope.Unknown:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Global:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Alliance:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.KingdomRaid:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.PersonalTournament:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Whisper:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Lords:
                ProtoWriter.WriteInt32(6, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.KingdomLeague:
                ProtoWriter.WriteInt32(7, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Autobot:
                ProtoWriter.WriteInt32(8, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Decepticon:
                ProtoWriter.WriteInt32(9, dest);
                break;

            // Unused9 is written as 10 and Unused10 as 11. Both Read methods map those numbers
            // back the same way, so this table and the reading tables must be changed together.
            case com.torvinex.wolf.model.ChatTO.Scope.Unused9:
                ProtoWriter.WriteInt32(10, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Unused10:
                ProtoWriter.WriteInt32(11, dest);
                break;

            // Any value outside the listed members, such as an integer cast to Scope, makes
            // ThrowEnumException throw. By then the field-2 header has already been written.
            default:
                ProtoWriter.ThrowEnumException(dest, scope);
                break;
        }
        string senderClide = obj.senderClide;
        if (senderClide != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(senderClide, dest);
        }
        string senderName = obj.senderName;
        if (senderName != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(senderName, dest);
        }
        long timestamp = obj.timestamp;
        // A zero timestamp is left out. Other values are written as a 64-bit varint, and negative
        // values take the full 10 bytes.
        if (timestamp != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt64(timestamp, dest);
        }
        string contestTemplateId = obj.contestTemplateId;
        // For fields 6 through 9, empty strings are treated like null and skipped.
        if (contestTemplateId != null && contestTemplateId != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(contestTemplateId, dest);
        }
        string contestId = obj.contestId;
        if (contestId != null && contestId != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(contestId, dest);
        }
        string targetClide = obj.targetClide;
        if (targetClide != null && targetClide != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(targetClide, dest);
        }
        string targetName = obj.targetName;
        if (targetName != null && targetName != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(targetName, dest);
        }
        com.torvinex.wolf.config.PersonalFlagTO flag = obj.flag;
        // The flag is nested as a length-delimited sub-message under field 10 and encoded by the
        // PersonalFlagTO overload of Write.
        if (flag != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(flag, dest);
            Write(flag, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<com.torvinex.wolf.config.BaseActionTO> actions = obj.actions;
        if (actions != null)
        {
            List<com.torvinex.wolf.config.BaseActionTO> list = actions;
            // Each action becomes a separate field-11 entry in list order, which is the order Read
            // adds them back.
            foreach (com.torvinex.wolf.config.BaseActionTO item in list)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a chat message field by field. Repeated scalar fields overwrite, field 10 merges
    /// into any existing flag, and field 11 appends actions to the existing list.
    /// </summary>
    private static com.torvinex.wolf.model.ChatTO Read(com.torvinex.wolf.model.ChatTO obj, ProtoReader source)
    {
        // Holds the decoded scope between the mapping switch in case 2 and its assignment to
        // chat.scope.
        com.torvinex.wolf.model.ChatTO.Scope scope = default(com.torvinex.wolf.model.ChatTO.Scope);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            chat.message = text;
                        }
                        break;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        int value = source.ReadInt32();
                        // Translates the wire number back to a Scope member with the same table
                        // Write uses; for example, 5 becomes Whisper. A number below 0 or above 11
                        // is rejected through ThrowEnumException.
                        switch (value)
                        {
                            case 0:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Unknown;
                                break;

                            case 1:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Global;
                                break;

                            case 2:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Alliance;
                                break;

                            case 3:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.KingdomRaid;
                                break;

                            case 4:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.PersonalTournament;
                                break;

                            case 5:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Whisper;
                                break;

                            case 6:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Lords;
                                break;

                            case 7:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.KingdomLeague;
                                break;

                            case 8:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Autobot;
                                break;

                            case 9:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Decepticon;
                                break;

                            case 10:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Unused9;
                                break;

                            case 11:
                                scope = com.torvinex.wolf.model.ChatTO.Scope.Unused10;
                                break;

                            default:
                                source.ThrowEnumException(typeof(com.torvinex.wolf.model.ChatTO.Scope), value);
                                break;
                        }
                        chat.scope = scope;
                        break;
                    }

                case 3:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            chat.senderClide = text2;
                        }
                        break;
                    }

                case 4:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            chat.senderName = text3;
                        }
                        break;
                    }

                case 5:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        // Read as a 64-bit varint, so timestamps beyond the 32-bit range keep
                        // their full value.
                        obj.timestamp = source.ReadInt64();
                        break;
                    }

                case 6:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text4 = source.ReadString();
                        if (text4 != null)
                        {
                            chat.contestTemplateId = text4;
                        }
                        break;
                    }

                case 7:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text5 = source.ReadString();
                        if (text5 != null)
                        {
                            chat.contestId = text5;
                        }
                        break;
                    }

                case 8:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text6 = source.ReadString();
                        if (text6 != null)
                        {
                            chat.targetClide = text6;
                        }
                        break;
                    }

                case 9:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        string text7 = source.ReadString();
                        if (text7 != null)
                        {
                            chat.targetName = text7;
                        }
                        break;
                    }

                case 10:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        com.torvinex.wolf.model.ChatTO chat = obj;
                        // The current flag, which may be null, is passed to the nested Read. A
                        // second field-10 entry therefore merges into the first instead of
                        // replacing it.
                        com.torvinex.wolf.config.PersonalFlagTO flag = obj.flag;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.PersonalFlagTO packet = Read(flag, source);
                        ProtoReader.EndSubItem(token, source);
                        // The result is assigned only when non-null, so chat.flag is never
                        // overwritten with null here.
                        if (packet != null)
                        {
                            chat.flag = packet;
                        }
                        break;
                    }

                case 11:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        // Uses the same repeated-message pattern as the troop and campaign group
                        // lists, adding BaseActionTO entries decoded by their own Read overload.
                        List<com.torvinex.wolf.config.BaseActionTO> actions = obj.actions;
                        if (actions == null)
                        {
                            actions = new List<com.torvinex.wolf.config.BaseActionTO>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<com.torvinex.wolf.config.BaseActionTO> destination = actions;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            // Each action starts from null, so every list entry is its own
                            // instance.
                            com.torvinex.wolf.config.BaseActionTO subItem = Read(default(com.torvinex.wolf.config.BaseActionTO), source);
                            ProtoReader.EndSubItem(token2, source);
                            destination.Add(subItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }

                default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ChatTO(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes a standalone Scope value as field 1, using the same 0 to 11 mapping as the chat
    /// writer. Unlisted values throw after the header has been written.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.ChatTO.Scope obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (obj)
        {
            case com.torvinex.wolf.model.ChatTO.Scope.Unknown:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Global:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Alliance:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.KingdomRaid:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.PersonalTournament:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Whisper:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Lords:
                ProtoWriter.WriteInt32(6, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.KingdomLeague:
                ProtoWriter.WriteInt32(7, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Autobot:
                ProtoWriter.WriteInt32(8, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Decepticon:
                ProtoWriter.WriteInt32(9, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Unused9:
                ProtoWriter.WriteInt32(10, dest);
                break;

            case com.torvinex.wolf.model.ChatTO.Scope.Unused10:
                ProtoWriter.WriteInt32(11, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint and maps it to a Scope member with the same table as the chat reader.
    /// Unlike the other Read overloads, it neither loops over headers nor uses obj, so the reader
    /// must already be positioned on the value.
    /// </summary>
    private static com.torvinex.wolf.model.ChatTO.Scope Read(com.torvinex.wolf.model.ChatTO.Scope obj, ProtoReader source)
    {
        // result is used only in the default branch. It is returned only if ThrowEnumException
        // comes back without throwing.
        com.torvinex.wolf.model.ChatTO.Scope result = default(com.torvinex.wolf.model.ChatTO.Scope);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                return com.torvinex.wolf.model.ChatTO.Scope.Unknown;

            case 1:
                return com.torvinex.wolf.model.ChatTO.Scope.Global;

            case 2:
                return com.torvinex.wolf.model.ChatTO.Scope.Alliance;

            case 3:
                return com.torvinex.wolf.model.ChatTO.Scope.KingdomRaid;

            case 4:
                return com.torvinex.wolf.model.ChatTO.Scope.PersonalTournament;

            case 5:
                return com.torvinex.wolf.model.ChatTO.Scope.Whisper;

            case 6:
                return com.torvinex.wolf.model.ChatTO.Scope.Lords;

            case 7:
                return com.torvinex.wolf.model.ChatTO.Scope.KingdomLeague;

            case 8:
                return com.torvinex.wolf.model.ChatTO.Scope.Autobot;

            case 9:
                return com.torvinex.wolf.model.ChatTO.Scope.Decepticon;

            case 10:
                return com.torvinex.wolf.model.ChatTO.Scope.Unused9;

            case 11:
                return com.torvinex.wolf.model.ChatTO.Scope.Unused10;

            default:
                source.ThrowEnumException(typeof(com.torvinex.wolf.model.ChatTO.Scope), value);
                return result;
        }
    }
}
