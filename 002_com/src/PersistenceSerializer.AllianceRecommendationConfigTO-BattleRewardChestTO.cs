#pragma warning disable CS1591, CS0612
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the current message, or a new instance when obj is null, and returns it.
    /// Scalar fields are simply assigned, so if the same field number appears twice, the later
    /// value replaces the earlier one. For example, field 36 arriving first as 10 and then as 25
    /// leaves querySize at 25. Because of the final null check, the result is never null, even for
    /// a zero-length message.
    /// </summary>
    private static com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO Read(global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the field number of the header just read; reader.FieldNumber reports the same
        // value to the list cases below.
        int field;
        // ReadFieldHeader returns 0 when the current message or sub-item limit is reached, which
        // ends the loop. Fields may arrive in any order, and each header is handled by its own
        // case.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field) {
                case 1:
                    {
                        // Every case repeats this lazy creation so the object exists before the
                        // first assignment, whichever field comes first. NoteObject registers the
                        // new instance with the reader as soon as it is created.
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // ReadUInt32 decodes the value according to the header's wire type. A
                        // varint payload of 300, for example, is stored unchanged as 300.
                        obj.recruitTsBoost = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.recruitTsBoostPastMinutes = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.minOpenSpacesToBoost = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.openSpacesBoost = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.openAllianceBoost = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.leagueBoost = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // ReadSingle yields a 32-bit float for the factor fields (7, 12, 17, 22,
                        // 27 and 32).
                        obj.membersCountFactor = reader.ReadSingle();
                        break;
                    }
                case 8:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // This is the same string pattern used for fields 8 to 11, 14 to 16, 19 to
                        // 21, 24 to 26, 29 to 31, 34 and 35. The field is assigned only when the
                        // reader returns a non-null string, so a null result leaves the current
                        // value in place.
                        string value = reader.ReadString(); if (value != null) {obj.membersCountModifier = value;}
                        break;
                    }
                case 9:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.creationTsFn = value;}
                        break;
                    }
                case 10:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.creationTsScale = value;}
                        break;
                    }
                case 11:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.creationTsOffset = value;}
                        break;
                    }
                case 12:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.creationTsDecay = reader.ReadSingle();
                        break;
                    }
                case 13:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.creationTsFnBoost = reader.ReadUInt32();
                        break;
                    }
                case 14:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.recruitTsFn = value;}
                        break;
                    }
                case 15:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.recruitTsScale = value;}
                        break;
                    }
                case 16:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.recruitTsOffset = value;}
                        break;
                    }
                case 17:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.recruitTsDecay = reader.ReadSingle();
                        break;
                    }
                case 18:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.recruitTsFnBoost = reader.ReadUInt32();
                        break;
                    }
                case 19:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.projDonationTsFn = value;}
                        break;
                    }
                case 20:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.projDonationTsScale = value;}
                        break;
                    }
                case 21:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.projDonationTsOffset = value;}
                        break;
                    }
                case 22:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.projDonationTsDecay = reader.ReadSingle();
                        break;
                    }
                case 23:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.projDonationTsFnBoost = reader.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.contestStartTsFn = value;}
                        break;
                    }
                case 25:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.contestStartTsScale = value;}
                        break;
                    }
                case 26:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.contestStartTsOffset = value;}
                        break;
                    }
                case 27:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.contestStartTsDecay = reader.ReadSingle();
                        break;
                    }
                case 28:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.contestStartTsFnBoost = reader.ReadUInt32();
                        break;
                    }
                case 29:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.leagueFn = value;}
                        break;
                    }
                case 30:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.leagueScale = value;}
                        break;
                    }
                case 31:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.leagueOffset = value;}
                        break;
                    }
                case 32:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.leagueDecay = reader.ReadSingle();
                        break;
                    }
                case 33:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.leagueFnBoost = reader.ReadUInt32();
                        break;
                    }
                case 34:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.scoreMode = value;}
                        break;
                    }
                case 35:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        string value = reader.ReadString(); if (value != null) {obj.boostMode = value;}
                        break;
                    }
                case 36:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.querySize = reader.ReadUInt32();
                        break;
                    }
                case 37:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // Field 37 is a repeated message, and list is the collection that decoded
                        // league levels are added to.
                        System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO> list = obj.leagueLevels; if (list == null) {list = new System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO>(); }
                        // The field number is captured before the loop because TryReadFieldHeader
                        // must compare each following header against it.
                        int fieldNumber = reader.FieldNumber;
                        // Each entry is length-delimited. StartSubItem limits the reader to that
                        // entry's bytes, and Read with a typed null builds a fresh item from them.
                        // EndSubItem then restores the outer limit. The do/while loop keeps
                        // consuming consecutive headers with the same number, so three field-37
                        // entries in a row are read in one pass of three iterations. A header with
                        // a different number is left for the outer while loop.
                        do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO item = Read((com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); list.Add(item);}
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 38:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.languageBoost = reader.ReadUInt32();
                        break;
                    }
                case 39:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.countryBoost = reader.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        obj.maxLastContestStartAgeInDays = reader.ReadUInt32();
                        break;
                    }
                case 99:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // Field 99 holds repeated key/value pairs and uses the same list-and-loop
                        // pattern as field 37.
                        System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions; if (list == null) {list = new System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>(); }
                        int fieldNumber = reader.FieldNumber;
                        // Each pair is decoded through the StringKeyStringValuePairTO overload
                        // inside its own sub-item bounds, with the same token pairing as the
                        // league-level entries.
                        do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); list.Add(item);}
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        // Field numbers without a case land here. The object is still created
                        // first so there is somewhere to store the data.
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // AppendExtensionData copies the unknown field's raw bytes into the
                        // object's IExtensible store. A later write can then emit them again
                        // through ProtoWriter.AppendExtensionData, so fields unknown to this code
                        // survive a round trip.
                        reader.AppendExtensionData(((ProtoBuf.IExtensible)(global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO)obj));
                        break;
                    }
            }
        }
        // This covers input with no fields at all: the loop never created an object, so an empty
        // registered instance is returned instead of null.
        if (obj == null) {global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO created = new global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
        return obj;
    }
    /// <summary>
    /// Writes obj as fields 1, 2 and 3, then the pair list, then any extension data. obj must not
    /// be null, because obj.GetType() is called first. The id is skipped when null or empty, and
    /// each uint is skipped when it is 0. A config with id "" and both counts at 0 therefore
    /// produces no bytes from those three fields, and a reader gets the defaults back.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO obj, ProtoBuf.ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so an instance of a derived class is
        // refused here rather than written with only the base fields.
        if(object.ReferenceEquals((object)obj.GetType(), typeof(global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO)) == false)
        {
            // ThrowUnexpectedSubtype raises an exception naming both the expected type and the
            // actual type, and nothing is written.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO), obj.GetType());
        }
        { string id = obj.id; if (id != null && id != "") {ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, writer);ProtoBuf.ProtoWriter.WriteString(id, writer);} }
        { uint attackRateThreshold = obj.attackRateThreshold; if (attackRateThreshold != default(uint)) {ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteUInt32(attackRateThreshold, writer);} }
        { uint targetCycleTimeSecs = obj.targetCycleTimeSecs; if (targetCycleTimeSecs != default(uint)) {ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteUInt32(targetCycleTimeSecs, writer);} }
        // A null extensions list writes nothing for field 100, and an empty list writes nothing
        // either.
        if(obj.extensions != null)
        {
            System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
            if(list != null)
            {
                // Items are written in list order, and each item gets its own header. A reader
                // meeting consecutive field-100 headers collects them back in that same order.
                foreach(com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item in list)
                {
                    // Wire type String marks each pair as a length-delimited field, which matches
                    // what the field-100 case in the Read method below expects.
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)100, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the item. EndSubItem, called
                    // with the same token, fixes up that length after the item's own fields are
                    // written, so every Start needs its matching End.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                    // The StringKeyStringValuePairTO overload writes the pair's own fields inside
                    // the open region.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is written last, so unknown fields kept by an earlier read follow the
        // known fields in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fills obj, or a new instance when obj is null, from fields 1, 2, 3 and 100. Any other number
    /// goes to extension data. Like the other Read method, it always returns a non-null object, and
    /// a repeated scalar field keeps its last value.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO Read(global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // The loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field) {
                case 1:
                    {
                        // The object is created and registered with the reader before the first
                        // assignment. The same pattern repeats in every case.
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO created = new global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // A null string from the reader leaves id unchanged. Any other value,
                        // including an empty string, is assigned.
                        string value = reader.ReadString(); if (value != null) {obj.id = value;}
                        break;
                    }
                case 2:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO created = new global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // This is the same field number and type that Write emits for
                        // attackRateThreshold, so a written value of 0 is simply absent and reads
                        // back as the default.
                        obj.attackRateThreshold = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO created = new global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // This matches field 3 of Write. An absent field leaves
                        // targetCycleTimeSecs at whatever value the object already had.
                        obj.targetCycleTimeSecs = reader.ReadUInt32();
                        break;
                    }
                // Field 100 carries the pair list for this type, the same number that Write emits
                // for it.
                case 100:
                    {
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO created = new global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions; if (list == null) {list = new System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>(); }
                        // This number lets TryReadFieldHeader gather every consecutive field-100
                        // entry in one pass.
                        int fieldNumber = reader.FieldNumber;
                        // Each pair is read within its own length limit. Read with a typed null
                        // builds a new pair, and EndSubItem restores the outer limit before the
                        // item is added.
                        do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); list.Add(item);}
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        // Any field number other than 1, 2, 3 or 100 lands here and is kept as raw
                        // extension data.
                        if (obj == null) {global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO created = new global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
                        // The captured bytes are stored on the object so that the
                        // AppendExtensionData call at the end of Write can emit them again.
                        reader.AppendExtensionData(((ProtoBuf.IExtensible)(global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO)obj));
                        break;
                    }
            }
        }
        // Ensures a zero-length message still yields a registered, default-valued instance rather
        // than null.
        if (obj == null) {global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO created = new global::com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created;}
        return obj;
    }
    /// <summary>
    /// Writes obj as fields 1 to 3, then the pair list under field 99 rather than 100, then any
    /// extension data. obj must not be null. Empty or null strings and a zero triggerOnOffenceWin
    /// are skipped, so a chest with only an id of "a" produces just the header and bytes for field
    /// 1.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.BattleRewardChestTO obj, ProtoBuf.ProtoWriter writer)
    {
        // The check is for the exact runtime type, so a derived instance is refused.
        if(object.ReferenceEquals((object)obj.GetType(), typeof(global::com.torvinex.wolf.serverconfig.BattleRewardChestTO)) == false)
        {
            // The exception names both types, and no bytes are written for the object.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.BattleRewardChestTO), obj.GetType());
        }
        { string id = obj.id; if (id != null && id != "") {ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, writer);ProtoBuf.ProtoWriter.WriteString(id, writer);} }
        { string rewardChest = obj.rewardChest; if (rewardChest != null && rewardChest != "") {ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, writer);ProtoBuf.ProtoWriter.WriteString(rewardChest, writer);} }
        { uint triggerOnOffenceWin = obj.triggerOnOffenceWin; if (triggerOnOffenceWin != default(uint)) {ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteUInt32(triggerOnOffenceWin, writer);} }
        // A null or empty extensions list contributes no field-99 entries to the output.
        if(obj.extensions != null)
        {
            System.Collections.Generic.List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = obj.extensions;
            if(list != null)
            {
                // Pairs are emitted in list order, each under its own header.
                foreach(com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item in list)
                {
                    // Field 99 with the length-delimited wire type is this type's number for its
                    // pairs. A reader must use 99, not 100, to collect them back into a list.
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)99, ProtoBuf.WireType.String, writer);
                    // Opens a length-prefixed region for the pair, which EndSubItem closes with
                    // the same token once the pair's fields are written.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                    // The pair's own fields go through the StringKeyStringValuePairTO overload.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields kept on the object by an earlier read are written after all the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}

#pragma warning restore CS1591, CS0612
