/*
 * Converts four config types between objects and the protobuf wire format through paired static
 * Write and Read overloads on the partial PersistenceSerializer model: a project template with
 * eighteen numbered fields plus an extension list, a three-member raid-map enum, and two one-field
 * role records. Each Write emits only fields whose value differs from a skip value. Nested
 * messages go through the matching Write overload inside a StartSubItem/EndSubItem pair, and
 * unknown fields kept on the object are emitted last. Each Read loops over field headers until
 * none remain and creates its object lazily on the first field. Unknown field numbers go into the
 * object's extension data so they survive a later Write. The field numbers and wire types in each
 * Write must match the cases of its paired Read, or stored data is misread.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 18 in order, then 100. A field equal to its skip value is not written at
    /// all, so a reader gets that value back only if the object it fills already holds it.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AllianceProjectTemplateTO obj, ProtoWriter writer)
    {
        // Exact type check: a subclass instance throws instead of being written as the base type,
        // since nothing written here records a subtype.
        if(((object)obj).GetType() != typeof(global::com.torvinex.wolf.config.AllianceProjectTemplateTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.AllianceProjectTemplateTO), ((object)obj).GetType());
        string id = obj.id;
        // Null and empty strings both skip field 1, so an empty id and an absent id look the same
        // to the paired Read.
        if(id != null && id != "")
        {
            // The header for field 1 with wire type String (length-delimited, wire value 2) is the
            // single byte (1<<3)|2 = 10, followed by the length and the string bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        string name = obj.name;
        if(name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int level = obj.level;
        // Level 0 is skipped. SignedVariant writes a zigzag varint, so level 5 goes out as 10 and
        // level -1 as 1, one byte instead of ten.
        if(level != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        string upgradePath = obj.upgradePath;
        if(upgradePath != null && upgradePath != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(upgradePath, writer);
        }
        // A null list and an empty list both write nothing. Each item gets its own field 5 header
        // rather than one packed block.
        List<string> perks = obj.perks;
        if(perks != null)
            foreach(string item in perks)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        string requirement = obj.requirement;
        if(requirement != null && requirement != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(requirement, writer);
        }
        global::com.torvinex.wolf.config.ResourceTO resourceRequired = obj.resourceRequired;
        if(resourceRequired != null)
        {
            // StartSubItem opens a length-prefixed block that EndSubItem closes once the inner
            // Write finishes. The token must be ended on the same writer before the next field
            // starts.
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(resourceRequired, writer);
            // Overload resolution by the static type picks the ResourceTO Write, so the nested
            // fields follow that type's own numbering inside the block.
            Write(resourceRequired, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        string uiImage = obj.uiImage;
        if(uiImage != null && uiImage != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(uiImage, writer);
        }
        global::com.torvinex.wolf.config.MapNodeTO mapNode = obj.mapNode;
        if(mapNode != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(mapNode, writer);
            Write(mapNode, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        string description = obj.description;
        if(description != null && description != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }
        int donationChunks = obj.donationChunks;
        // The skip value here is 20, not 0: donationChunks 20 writes nothing, while 0 or 25 are
        // written as field 11.
        if(donationChunks != 20)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(donationChunks, writer);
        }
        int cooldownSeconds = obj.cooldownSeconds;
        // The skip value is 36000: 3600 is written as field 12, 36000 is not.
        if(cooldownSeconds != 36000)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(cooldownSeconds, writer);
        }
        List<global::com.torvinex.wolf.config.RewardsPerResourceTO> donationRewards = obj.donationRewards;
        // Each element becomes its own length-prefixed sub-message under a repeated field 13
        // header, in list order.
        if(donationRewards != null)
            foreach(global::com.torvinex.wolf.config.RewardsPerResourceTO item in donationRewards)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        string prefab = obj.prefab;
        if(prefab != null && prefab != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(prefab, writer);
        }
        string upgradingPrefab = obj.upgradingPrefab;
        if(upgradingPrefab != null && upgradingPrefab != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(upgradingPrefab, writer);
        }
        string zeroProgressPrefab = obj.zeroProgressPrefab;
        if(zeroProgressPrefab != null && zeroProgressPrefab != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(zeroProgressPrefab, writer);
        }
        uint famePoints = obj.famePoints;
        // Unsigned and plain varint (wire type 0), with skip value 1. So 0 is written, as the
        // single byte 0, while 1 is left out.
        if(famePoints != (uint)1)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(famePoints, writer);
        }
        bool mainProject = obj.mainProject;
        // Only true is written. False is the skip value and produces no bytes.
        if(mainProject)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(mainProject, writer);
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
        if(extensions != null)
            foreach(global::com.torvinex.wolf.config.StringKeyStringValuePairTO item in extensions)
            {
                // Field 100 with wire type String has header (100<<3)|2 = 802, which takes two
                // varint bytes. Its number must stay equal to the case 100 in the paired Read.
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        // Emits fields that Read stored in the object's extension data because no case knew their
        // number, so such data passes through a read-write cycle.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj, or a new instance when obj is null. Fields absent from the stream are never
    /// assigned, so passing an existing object merges the stream into it and leaves its other
    /// fields unchanged.
    /// </summary>
    private static global::com.torvinex.wolf.config.AllianceProjectTemplateTO Read(global::com.torvinex.wolf.config.AllianceProjectTemplateTO obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop.
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
            case 1:
                {
                    // Each case creates the object on the first field it meets and registers it
                    // with NoteObject before setting any field on it.
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    // A null string leaves the current id untouched rather than clearing it.
                    if(val != null) prop.id = val ;
                    break;
                }
            case 2:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.name = val ;
                    break;
                }
            case 3:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    // The hint tells the reader the varint is zigzag-encoded, matching the
                    // writer's SignedVariant. Without it, level 5, sent as 10, would read back as
                    // 10.
                    reader.Hint(WireType.SignedVariant);
                    prop.level = reader.ReadInt32();
                    break;
                }
            case 4:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.upgradePath = val ;
                    break;
                }
            case 5:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    // Reads into the perks list the object already holds, creating a list when
                    // that is null.
                    List<string> col = ((global::com.torvinex.wolf.config.AllianceProjectTemplateTO)obj).perks;
                    if(col == null)
                        col = new List<string>();
                    // The field number is saved so the loop keeps consuming consecutive field 5
                    // entries. TryReadFieldHeader takes the next header only when it carries the
                    // same number. With headers 5, 5, 6, two strings are read here and case 6
                    // handles the third.
                    int field2 = reader.FieldNumber;
                    do col.Add(reader.ReadString()); while (reader.TryReadFieldHeader(field2));
                    break;
                }
            case 6:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.requirement = val ;
                    break;
                }
            case 7:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    // The current resourceRequired is handed to the ResourceTO Read overload, and
                    // the result is stored back only when non-null.
                    global::com.torvinex.wolf.config.ResourceTO val = ((global::com.torvinex.wolf.config.AllianceProjectTemplateTO)obj).resourceRequired;
                    // StartSubItem bounds the inner Read to the length-prefixed block, and
                    // EndSubItem returns the reader to the enclosing message. Both must pair up
                    // around exactly one Read.
                    SubItemToken subToken = ProtoReader.StartSubItem(reader);
                    val = Read(val, reader);
                    ProtoReader.EndSubItem(subToken, reader);
                    if(val != null) prop.resourceRequired = val ;
                    break;
                }
            case 8:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.uiImage = val ;
                    break;
                }
            case 9:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    // Same pattern as field 7: the existing mapNode goes into the MapNodeTO Read
                    // overload and is replaced only by a non-null result.
                    global::com.torvinex.wolf.config.MapNodeTO val = ((global::com.torvinex.wolf.config.AllianceProjectTemplateTO)obj).mapNode;
                    SubItemToken subToken = ProtoReader.StartSubItem(reader);
                    val = Read(val, reader);
                    ProtoReader.EndSubItem(subToken, reader);
                    if(val != null) prop.mapNode = val ;
                    break;
                }
            case 10:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.description = val ;
                    break;
                }
            case 11:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    reader.Hint(WireType.SignedVariant);
                    // Read with the same zigzag hint as field 11 was written with. An absent field
                    // 11 leaves donationChunks at whatever the object already held.
                    prop.donationChunks = reader.ReadInt32();
                    break;
                }
            case 12:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    reader.Hint(WireType.SignedVariant);
                    prop.cooldownSeconds = reader.ReadInt32();
                    break;
                }
            case 13:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    // Repeated nested messages use the same consecutive-header loop as field 5,
                    // with a sub-item bracket around each element.
                    List<global::com.torvinex.wolf.config.RewardsPerResourceTO> col = ((global::com.torvinex.wolf.config.AllianceProjectTemplateTO)obj).donationRewards;
                    if(col == null)
                        col = new List<global::com.torvinex.wolf.config.RewardsPerResourceTO>();
                    int field2 = reader.FieldNumber;
                    do {
                        SubItemToken subToken = ProtoReader.StartSubItem(reader);
                        // Passing null makes the RewardsPerResourceTO Read build a fresh object
                        // for every entry rather than reusing one.
                        col.Add(Read((global::com.torvinex.wolf.config.RewardsPerResourceTO)null, reader));
                        ProtoReader.EndSubItem(subToken, reader);
                    } while (reader.TryReadFieldHeader(field2));
                    break;
                }
            case 14:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.prefab = val ;
                    break;
                }
            case 15:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.upgradingPrefab = val ;
                    break;
                }
            case 16:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.zeroProgressPrefab = val ;
                    break;
                }
            case 17:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    // No hint: field 17 was written as a plain unsigned varint, so it is read as
                    // one.
                    prop.famePoints = reader.ReadUInt32();
                    break;
                }
            case 18:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceProjectTemplateTO prop = obj;
                    // Field 18 only appears on the wire when true, since Write skips false.
                    prop.mainProject = reader.ReadBoolean();
                    break;
                }
            case 100:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> col = ((global::com.torvinex.wolf.config.AllianceProjectTemplateTO)obj).extensions;
                    if(col == null)
                        col = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    int field2 = reader.FieldNumber;
                    do {
                        SubItemToken subToken = ProtoReader.StartSubItem(reader);
                        // Each field 100 entry is read into a fresh StringKeyStringValuePairTO,
                        // one per header, in stream order.
                        col.Add(Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader));
                        ProtoReader.EndSubItem(subToken, reader);
                    } while (reader.TryReadFieldHeader(field2));
                    break;
                }
            default:
                // Unknown field numbers are not dropped. Their data is stored on the object as
                // extension data, which the paired Write appends again.
                if(obj == null)
                { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        // A message with no fields still yields a new instance, so this Read never returns null.
        if(obj == null)
        { obj = new global::com.torvinex.wolf.config.AllianceProjectTemplateTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes its own field 1 header, then the mapped number: AllowOnRaidMap as 0, NeverOnRaidMap
    /// as 1, AlwaysOnRaidMap as 2. These numbers come from the branches, not from the enum's
    /// underlying values. Any other value throws after the header is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if(obj == global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.AllowOnRaidMap)
        { ProtoWriter.WriteInt32(0, writer); return; }
        if(obj == global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.NeverOnRaidMap)
        { ProtoWriter.WriteInt32(1, writer); return; }
        if(obj == global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.AlwaysOnRaidMap)
        { ProtoWriter.WriteInt32(2, writer); return; }
        ProtoWriter.ThrowEnumException(writer, obj);
    }
    private static global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode Read(global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode obj, ProtoReader reader)
    {
        // Reads no field header of its own, only one int32, and maps it back with the same table.
        global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode oenum = default(global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode);
        // For example, 2 gives AlwaysOnRaidMap, while 3 or -1 reaches ThrowEnumException.
        int num = reader.ReadInt32();
        if(num == 0)
            oenum = global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.AllowOnRaidMap;
        else if(num == 1)
            oenum = global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.NeverOnRaidMap;
        else if(num == 2)
            oenum = global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.AlwaysOnRaidMap;
        else
            reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.AllianceRoleKingdomRaidMode), num);
        return oenum;
    }

    /// <summary>
    /// Exact type check, then role as field 1 only when it is non-empty, then any kept unknown
    /// fields. This layout is identical to AllianceRoleRewardTO's, so the bytes of one also decode
    /// as the other.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AllianceRoleRequirementTO obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::com.torvinex.wolf.config.AllianceRoleRequirementTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.AllianceRoleRequirementTO), ((object)obj).GetType());
        string role = obj.role;
        if(role != null && role != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(role, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A message holding only unknown fields still creates the object and stores those fields in
    /// its extension data. A null role on the wire leaves the current role unchanged.
    /// </summary>
    private static global::com.torvinex.wolf.config.AllianceRoleRequirementTO Read(global::com.torvinex.wolf.config.AllianceRoleRequirementTO obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
            case 1:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceRoleRequirementTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceRoleRequirementTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.role = val ;
                    break;
                }
            default:
                if(obj == null)
                { obj = new global::com.torvinex.wolf.config.AllianceRoleRequirementTO(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        if(obj == null)
        { obj = new global::com.torvinex.wolf.config.AllianceRoleRequirementTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Same layout as the role requirement writer: exact type check, role as field 1 unless null or
    /// empty, then the kept unknown fields.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.AllianceRoleRewardTO obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::com.torvinex.wolf.config.AllianceRoleRewardTO))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.AllianceRoleRewardTO), ((object)obj).GetType());
        string role = obj.role;
        if(role != null && role != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(role, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the role requirement reader: lazy creation on the first field, unknown numbers into
    /// extension data, and a new object even for an empty message.
    /// </summary>
    private static global::com.torvinex.wolf.config.AllianceRoleRewardTO Read(global::com.torvinex.wolf.config.AllianceRoleRewardTO obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
            case 1:
                {
                    if(obj == null)
                    { obj = new global::com.torvinex.wolf.config.AllianceRoleRewardTO(); ProtoReader.NoteObject(obj, reader); }
                    global::com.torvinex.wolf.config.AllianceRoleRewardTO prop = obj;
                    string val = reader.ReadString();
                    if(val != null) prop.role = val ;
                    break;
                }
            default:
                if(obj == null)
                { obj = new global::com.torvinex.wolf.config.AllianceRoleRewardTO(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        if(obj == null)
        { obj = new global::com.torvinex.wolf.config.AllianceRoleRewardTO(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

}
