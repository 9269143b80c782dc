/*
 * Converts several configuration transfer objects to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter, inside a TypeModel subclass whose Read and Write
 * overloads call one another for nested child types. Each Write here first rejects any runtime
 * subtype, then emits only fields that differ from their default, using fixed field numbers, and
 * finally re-emits any unknown fields that were kept as extension data. Each Read loops over field
 * headers until the reader reports none, creates the target object lazily, and sends unrecognised
 * field numbers into extension data. Nested messages sit between StartSubItem and EndSubItem
 * calls, whose tokens must be paired and nested in order so that lengths are tracked correctly.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;
using wfc = global::com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Merges fields into the given object, or into a new one created on the first field, and
    /// returns it. Field numbers 1, 2, 4–9 and 11 each carry one nested context message. Any other
    /// number, such as 3 or 10, goes to the default branch and is kept as extension data.
    /// </summary>
    private static wfc::ClientContextTO Read(wfc::ClientContextTO obj, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive value is the field number, and the wire type is then available from the
        // reader.
        while ((num = reader.ReadFieldHeader()) > 0) {
            SubItemToken token;
            switch (num) {
                case 1:
                    // The object must exist before its property is read on the next lines, so
                    // every case creates it if needed. NoteObject registers the new instance with
                    // the reader before any child is read.
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    // StartSubItem reads the length prefix of the nested message, so the recursive
                    // Read below stops at that boundary instead of consuming the parent's
                    // remaining fields.
                    token = ProtoReader.StartSubItem(reader);
                    // Passing the current child lets a repeated occurrence of field 1 merge into
                    // the same child object. A first occurrence passes null, and the child Read
                    // creates the instance.
                    MyCanvasContextTO myCanvasContextTO = Read(obj.MyCanvasContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The property is set only from a non-null result, so an existing child is
                    // never cleared here.
                    if(myCanvasContextTO != null) obj.MyCanvasContext = myCanvasContextTO;
                    break;
                case 2:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    InShopContextTO inShopContextTO = Read(obj.InShopContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(inShopContextTO != null) obj.InShopContext = inShopContextTO;
                    break;
                case 4:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    DialogTypeContextTO dialogTypeContextTO = Read(obj.DialogTypeContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(dialogTypeContextTO != null) obj.DialogTypeContext = dialogTypeContextTO;
                    break;
                case 5:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    InBattleContextTO inBattleContextTO = Read(obj.InBattleContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(inBattleContextTO != null) obj.InBattleContext = inBattleContextTO;
                    break;
                case 6:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    PreWorldLoadContextTO preWorldLoadContextTO = Read(obj.PreWorldLoadContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(preWorldLoadContextTO != null) obj.PreWorldLoadContext = preWorldLoadContextTO;
                    break;
                case 7:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    AllianceMapContextTO allianceMapContextTO = Read(obj.AllianceMapContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(allianceMapContextTO != null) obj.AllianceMapContext = allianceMapContextTO;
                    break;
                case 8:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    WarMapContextTO warMapContextTO = Read(obj.WarMapContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(warMapContextTO != null) obj.WarMapContext = warMapContextTO;
                    break;
                case 9:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    WorldMapContextTO worldMapContextTO = Read(obj.WorldMapContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(worldMapContextTO != null) obj.WorldMapContext = worldMapContextTO;
                    break;
                case 11:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    CampaignMapContextTO campaignMapContextTO = Read(obj.CampaignMapContext, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(campaignMapContextTO != null) obj.CampaignMapContext = campaignMapContextTO;
                    break;
                // Unknown field numbers are stored on the object instead of being discarded, so
                // that a later Write can reproduce them through AppendExtensionData.
                default:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message never enters the loop. This line makes sure the caller still gets a
        // non-null, registered object in that case.
        if (obj == null) { obj = new global::com.torvinex.wolf.config.ClientContextTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Emits field 1 (dialog, length-delimited string) and field 2 (allDialogs, varint boolean),
    /// each only when it holds a non-default value.
    /// </summary>
    private static void Write(wfc::CloseDialogActionTO obj, ProtoWriter writer) {
        // Only the exact declared type is accepted. A subclass would carry members this method
        // does not know about, so ThrowUnexpectedSubtype rejects it instead of writing it
        // partially.
        if(obj.GetType() != typeof(global::com.torvinex.wolf.config.CloseDialogActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.CloseDialogActionTO), obj.GetType());
        string val = obj.dialog;
        // Null and empty strings are both omitted. A reader then never sees field 1 and leaves
        // dialog at whatever value the new object already had.
        if (val != null && val != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        bool val2 = obj.allDialogs;
        // False is the default and is not written. Only true produces the field-2 header followed
        // by a varint 1.
        if(val2) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val2, writer);
        }
        // Writes back the unknown fields that Read kept for this object, after the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into dialog and field 2 into allDialogs. Any other field number is kept as
    /// extension data. If the same field appears twice, the later value wins because each case
    /// simply assigns.
    /// </summary>
    private static wfc::CloseDialogActionTO Read(wfc::CloseDialogActionTO obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.CloseDialogActionTO(); ProtoReader.NoteObject(obj, reader); }
                    string tmp = reader.ReadString();
                    // Only a non-null string overwrites the current value. An empty string on the
                    // wire therefore still sets dialog to "".
                    if(tmp != null) obj.dialog = tmp;
                    break;
                case 2:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.CloseDialogActionTO(); ProtoReader.NoteObject(obj, reader); }
                    obj.allDialogs = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.CloseDialogActionTO(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Makes sure a non-null instance is returned when the message holds no fields at all.
        if (obj == null) { obj = new global::com.torvinex.wolf.config.CloseDialogActionTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the id string as field 1, each extensions entry as field 2, and four optional nested
    /// configs as fields 4 to 7, skipping nulls and the empty id.
    /// </summary>
    private static void Write(wfc::ContestConfigTemplateTO obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.config.ContestConfigTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ContestConfigTemplateTO), obj.GetType());
        string val = obj.id;
        if (val != null && val != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        // The list is written unpacked: every element gets its own field-2 header and its own
        // length-delimited body. For example, three entries produce three separate field-2
        // records. A null or empty list writes nothing.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = obj.extensions;
        if (list != null) {
            List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator enumerator8 = list.GetEnumerator();
            while (enumerator8.MoveNext()) {
                global::com.torvinex.wolf.config.StringKeyStringValuePairTO val2 = enumerator8.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem prepares the length prefix and EndSubItem fills it in after the
                // element's fields are written, so the element's Write call must sit between the
                // two and tokens must not be mixed up.
                SubItemToken token = ProtoWriter.StartSubItem(val2, writer);
                Write(val2, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Each nested config below follows the same pattern. A non-null reference writes its
        // header, a length-delimited body through the matching Write overload, and its closing
        // EndSubItem.
        global::com.torvinex.wolf.config.PersonalTournamentConfigTO val3 = obj.PersonalTournamentConfig;
        if (val3 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        global::com.torvinex.wolf.config.AllianceWarConfigTO val4 = obj.AllianceWarConfig;
        if (val4 != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(val4, writer);
            Write(val4, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        global::com.torvinex.wolf.config.KingdomLeagueConfigTO val5 = obj.KingdomLeagueConfig;
        if (val5 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(val5, writer);
            Write(val5, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        global::com.torvinex.wolf.config.EliteModeConfigTO val6 = obj.EliteModeConfig;
        if (val6 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(val6, writer);
            Write(val6, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Rebuilds the object from field 1 (id), repeated field 2 (extensions) and fields 4 to 7
    /// (nested configs). All other field numbers become extension data.
    /// </summary>
    private static wfc::ContestConfigTemplateTO Read(wfc::ContestConfigTemplateTO obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    string tmp = reader.ReadString();
                    if(tmp != null) obj.id = tmp;
                    break;
                case 2:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list1 = obj.extensions;
                    if (list1 == null) { list1 = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>(); }
                    // The current field number is kept so that TryReadFieldHeader keeps reading
                    // while the next header is field 2 again. A run of adjacent elements is thus
                    // read in one pass; a later, non-adjacent field-2 record comes back through
                    // this case.
                    int fieldNumber1 = reader.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> tmp1 = list1;
                        SubItemToken token8 = ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a fresh object instead of merging
                        // consecutive entries into one. Each element is read inside its own
                        // length-delimited sub-item.
                        StringKeyStringValuePairTO obj1 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader);
                        ProtoReader.EndSubItem(token8, reader);
                        // Elements are appended in wire order, so the list order matches the order
                        // in which Write emitted them.
                        tmp1.Add(obj1);
                    } while (reader.TryReadFieldHeader(fieldNumber1));
                    break;
                case 4:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    // The token declared here is in the switch's shared scope, which is why cases
                    // 5 to 7 assign it without redeclaring it.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The existing nested config is passed in, so a repeated field 4 merges into
                    // the same instance instead of replacing it.
                    PersonalTournamentConfigTO tmp2 = obj.PersonalTournamentConfig;
                    PersonalTournamentConfigTO personalTournamentConfigTO;
                    personalTournamentConfigTO = Read(tmp2, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is stored, so an existing PersonalTournamentConfig is
                    // never cleared by this step.
                    if(personalTournamentConfigTO != null) obj.PersonalTournamentConfig = personalTournamentConfigTO;
                    break;
                case 5:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    AllianceWarConfigTO tmp3 = obj.AllianceWarConfig;
                    AllianceWarConfigTO allianceWarConfigTO;
                    allianceWarConfigTO = Read(tmp3, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Same merge-then-assign rule for field 5, so two field-5 records on the wire
                    // build up one AllianceWarConfig.
                    if(allianceWarConfigTO != null) obj.AllianceWarConfig = allianceWarConfigTO;
                    break;
                case 6:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    KingdomLeagueConfigTO tmp4 = obj.KingdomLeagueConfig;
                    KingdomLeagueConfigTO kingdomLeagueConfigTO;
                    kingdomLeagueConfigTO = Read(tmp4, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Field 6 follows the same rule for KingdomLeagueConfig.
                    if(kingdomLeagueConfigTO != null) obj.KingdomLeagueConfig = kingdomLeagueConfigTO;
                    break;
                case 7:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    token = ProtoReader.StartSubItem(reader);
                    EliteModeConfigTO tmp5 = obj.EliteModeConfig;
                    EliteModeConfigTO eliteModeConfigTO;
                    eliteModeConfigTO = Read(tmp5, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Field 7 follows the same rule for EliteModeConfig.
                    if(eliteModeConfigTO != null) obj.EliteModeConfig = eliteModeConfigTO;
                    break;
                default:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Makes sure an empty message still yields a non-null, registered instance.
        if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestConfigTemplateTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes maxTimesPlayed as field 1, contestType as field 2 and each requiredStages entry as
    /// field 3, all as varints. Enum values outside their accepted ranges raise an exception
    /// instead of being written.
    /// </summary>
    private static void Write(wfc::ContestRequirementTO obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.config.ContestRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ContestRequirementTO), obj.GetType());
        uint val = obj.maxTimesPlayed;
        // Zero is the default and is omitted. For example, maxTimesPlayed = 3 writes a field-1
        // header and a varint 3, while 0 writes nothing.
        if(val != 0U) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        global::com.torvinex.wolf.config.ContestType val2 = obj.contestType;
        // A contestType of 0 is not written, so a reader keeps the object's initial value for that
        // field.
        if(val2 != ((ContestType)0)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The enum is written as its integer value, but only for 0 to 7. For example, a
            // ContestType cast from 8 reaches the default branch, and ThrowEnumException stops
            // serialization.
            switch(((int)val2)) {
                case 0:
                ProtoWriter.WriteInt32(0, writer);
                break;
                case 1:
                ProtoWriter.WriteInt32(1, writer);
                break;
                case 2:
                ProtoWriter.WriteInt32(2, writer);
                break;
                case 3:
                ProtoWriter.WriteInt32(3, writer);
                break;
                case 4:
                ProtoWriter.WriteInt32(4, writer);
                break;
                case 5:
                ProtoWriter.WriteInt32(5, writer);
                break;
                case 6:
                ProtoWriter.WriteInt32(6, writer);
                break;
                case 7:
                ProtoWriter.WriteInt32(7, writer);
                break;
                default:
                ProtoWriter.ThrowEnumException(writer, val2);
                break;
            }
        }
        // Stages are written unpacked, with one field-3 header per element. Unlike the scalar
        // fields, a stage value of 0 is still written because it is a list entry. For example, [2,
        // 5] writes header 3, varint 2, header 3, varint 5.
        List<global::com.torvinex.wolf.config.ContestStageType> list = obj.requiredStages;
        if (list != null) {
            List<global::com.torvinex.wolf.config.ContestStageType>.Enumerator enumerator0 = list.GetEnumerator();
            while (enumerator0.MoveNext()) {
                global::com.torvinex.wolf.config.ContestStageType val3 = enumerator0.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Accepted stage values are 0 to 9. Any other value raises an enum exception for
                // this writer.
                switch(((int)val3)) {
                    case 0:
                    ProtoWriter.WriteInt32(0, writer);
                    // continue moves straight to the next list element. Inside this loop, break
                    // would only leave the switch and have the same effect.
                    continue;
                    case 1:
                    ProtoWriter.WriteInt32(1, writer);
                    continue;
                    case 2:
                    ProtoWriter.WriteInt32(2, writer);
                    continue;
                    case 3:
                    ProtoWriter.WriteInt32(3, writer);
                    continue;
                    case 4:
                    ProtoWriter.WriteInt32(4, writer);
                    continue;
                    case 5:
                    ProtoWriter.WriteInt32(5, writer);
                    continue;
                    case 6:
                    ProtoWriter.WriteInt32(6, writer);
                    continue;
                    case 7:
                    ProtoWriter.WriteInt32(7, writer);
                    continue;
                    case 8:
                    ProtoWriter.WriteInt32(8, writer);
                    continue;
                    case 9:
                    ProtoWriter.WriteInt32(9, writer);
                    continue;
                    default:
                    ProtoWriter.ThrowEnumException(writer, val3);
                    continue;
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads maxTimesPlayed, contestType and requiredStages, checking every enum value against its
    /// accepted range. Unknown field numbers are kept as extension data.
    /// </summary>
    private static wfc::ContestRequirementTO Read(wfc::ContestRequirementTO obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestRequirementTO(); ProtoReader.NoteObject(obj, reader); }
                    obj.maxTimesPlayed = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestRequirementTO(); ProtoReader.NoteObject(obj, reader); }
                    // The varint is read as a signed int and then mapped case by case, so only 0
                    // to 7 become a ContestType. Anything else reaches ThrowEnumException with the
                    // raw number.
                    int num1 = reader.ReadInt32();
                    switch (num1) {
                        case 0:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)0;
                        break;
                        case 1:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)1;
                        break;
                        case 2:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)2;
                        break;
                        case 3:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)3;
                        break;
                        case 4:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)4;
                        break;
                        case 5:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)5;
                        break;
                        case 6:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)6;
                        break;
                        case 7:
                        obj.contestType = (global::com.torvinex.wolf.config.ContestType)7;
                        break;
                        default:
                        reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ContestType), num1);
                        break;
                    }
                    break;
                case 3:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestRequirementTO(); ProtoReader.NoteObject(obj, reader); }
                    List<global::com.torvinex.wolf.config.ContestStageType> list = obj.requiredStages;
                    if (list == null) { list = new List<global::com.torvinex.wolf.config.ContestStageType>(); }
                    int num2;
                    // Both repeated encodings are accepted. Unpacked varints arrive one per
                    // field-3 header with a Variant wire type. A packed block arrives as one
                    // length-delimited record with a String wire type. This method's own Write
                    // produces the unpacked form.
                    if(reader.WireType != WireType.String) {
                        // As with the extensions list, the field number is kept so that
                        // TryReadFieldHeader consumes each directly following field-3 varint in
                        // this same loop.
                        int fieldNumber1 = reader.FieldNumber;
                        do {
                            List<global::com.torvinex.wolf.config.ContestStageType> tmp = list;
                            // Each value must lie in 0 to 9 to be added. For example, the sequence
                            // 2, 5 appends stage 2 and then stage 5, in that order.
                            num2 = reader.ReadInt32();
                            switch (num2) {
                                case 0:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)0);
                                break;
                                case 1:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)1);
                                break;
                                case 2:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)2);
                                break;
                                case 3:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)3);
                                break;
                                case 4:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)4);
                                break;
                                case 5:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)5);
                                break;
                                case 6:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)6);
                                break;
                                case 7:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)7);
                                break;
                                case 8:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)8);
                                break;
                                case 9:
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)9);
                                break;
                                default:
                                reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ContestStageType), num2);
                                tmp.Add((global::com.torvinex.wolf.config.ContestStageType)0);
                                break;
                            }
                        } while (reader.TryReadFieldHeader(fieldNumber1));
                    }
else {
                        // In the packed form, StartSubItem reads the block length, and HasSubValue
                        // stays true while bytes remain. For example, a two-byte block holding 1
                        // and 3 runs the loop twice and appends stages 1 and 3.
                        SubItemToken token10 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            List<global::com.torvinex.wolf.config.ContestStageType> tmp1 = list;
                            num2 = reader.ReadInt32();
                            switch (num2) {
                                case 0:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)0);
                                break;
                                case 1:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)1);
                                break;
                                case 2:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)2);
                                break;
                                case 3:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)3);
                                break;
                                case 4:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)4);
                                break;
                                case 5:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)5);
                                break;
                                case 6:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)6);
                                break;
                                case 7:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)7);
                                break;
                                case 8:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)8);
                                break;
                                case 9:
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)9);
                                break;
                                default:
                                reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.ContestStageType), num2);
                                tmp1.Add((global::com.torvinex.wolf.config.ContestStageType)0);
                                break;
                            }
                        }
                        // Closes the packed block so that reading resumes at the first byte after
                        // it, back in the outer message.
                        ProtoReader.EndSubItem(token10, reader);
                    }
                    break;
                // Field numbers other than 1, 2 and 3 are preserved as extension data for a later
                // Write.
                default:
                    if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestRequirementTO(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Makes sure a message with no fields still returns a non-null, registered
        // ContestRequirementTO.
        if (obj == null) { obj = new global::com.torvinex.wolf.config.ContestRequirementTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
