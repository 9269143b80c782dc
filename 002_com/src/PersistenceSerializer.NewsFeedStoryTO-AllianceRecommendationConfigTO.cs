  public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a NewsFeedStoryTO from a protobuf stream, one field header at a time. It
    /// returns the passed instance when one is given; when called with null (as the nested list
    /// readers in this class do), it creates the object on the first field it meets. Reading stops
    /// when ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
    /// </summary>
    private static com.torvinex.wolf.newsconfig.NewsFeedStoryTO Read(com.torvinex.wolf.newsconfig.NewsFeedStoryTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Each pass handles one field. Known field numbers jump back here with continue. Any other
        // number drops out of the switch into the extension-data path below.
        while ((num = source.ReadFieldHeader()) > 0) 
        {
            switch (num) 
            {
                case 1:
                    {
                        // The same lazy-creation guard opens every case. NoteObject registers the
                        // new object with the reader right after construction, so reference
                        // tracking sees it before any of its fields are read.
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        string val = source.ReadString();
                        // A null string leaves the current id untouched rather than clearing it.
                        // The same rule applies to template and notes.
                        if (val != null)
                            instance.id = val;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        com.torvinex.wolf.newsconfig.NewsFeedStoryStatus identified = default(com.torvinex.wolf.newsconfig.NewsFeedStoryStatus);
                        // The status arrives as a raw integer and is mapped explicitly to
                        // NewsFeedStoryStatus. For example, raw 3 becomes Live and raw 6 becomes
                        // Hidden. Raw 0, or any value outside 1 to 6, is not accepted.
                        int rawStatus = source.ReadInt32();
                        switch (rawStatus) 
                        {
                            case 1:
                                identified = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Draft;
                                break;
                            case 2:
                                identified = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Preview;
                                break;
                            case 3:
                                identified = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Live;
                                break;
                            case 4:
                                identified = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Stopped;
                                break;
                            case 5:
                                identified = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Trashed;
                                break;
                            case 6:
                                identified = com.torvinex.wolf.newsconfig.NewsFeedStoryStatus.Hidden;
                                break;
                            // An unmapped wire value raises an enum exception here, so
                            // instance.status is never assigned for that input and the read fails
                            // instead of storing a default.
                            default:
                                source.ThrowEnumException(typeof(com.torvinex.wolf.newsconfig.NewsFeedStoryStatus), rawStatus);
                                break;
                        }
                        instance.status = identified;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        // The hint makes a plain varint be decoded as zigzag-signed, so negative
                        // times come out right. For example, wire varint 3 decodes to -2, not 3.
                        // The same hint precedes endTime, createdAt and lastEditedAt.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        instance.startTime = source.ReadInt64();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        instance.endTime = source.ReadInt64();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        string val = source.ReadString();
                        if (val != null)
                            instance.template = val;
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        instance.pinned = source.ReadBoolean();
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        instance.popup = source.ReadBoolean();
                        continue;
                    }
                case 9:
                    {

                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        // Any list already on the instance is picked up first, and a new list is
                        // created only when that field is null.
                        var tmpctaActions = instance.ctaActions;
                        if (tmpctaActions == null)
                            tmpctaActions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO>();
                            // num is reset to this field's number so the do-while below can keep
                            // consuming entries for as long as the next header repeats field 9.
                            num = source.FieldNumber;
                            // The body runs at least once because the header for the first entry
                            // is already consumed. If three field-9 entries are consecutive on the
                            // wire, one visit to this case reads all three. If another field comes
                            // between them, the next field-9 run re-enters this case.
                            do
                            {
                                var tmpPoly1 = tmpctaActions;
                                // Each action is a length-delimited sub-message. StartSubItem
                                // bounds the reader to that entry, so the nested Read sees
                                // end-of-message at the entry's boundary, and EndSubItem checks
                                // the reader finished exactly there before the item is added.
                                global::ProtoBuf.SubItemToken token_ctaActions = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing a typed null selects the BaseActionTO overload and lets
                                // it create the element itself.
                                var tmpPoly2 = Read((com.torvinex.wolf.config.BaseActionTO) null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_ctaActions, source);
                                tmpPoly1.Add(tmpPoly2);
                            } while (source.TryReadFieldHeader(num));
                        continue;
                    }
                case 10:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        instance.createdAt = source.ReadInt64();
                        continue;
                    }
                case 11:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        instance.lastEditedAt = source.ReadInt64();
                        continue;
                    }
                case 13:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        string val = source.ReadString();
                        if (val != null)
                            instance.notes = val;
                        continue;
                    }
                case 14:
                    {

                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        var tmpitems = instance.items;
                        if (tmpitems == null)
                            tmpitems = new global::System.Collections.Generic.List<com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO>();
                            // Repeated items follow the same pattern as ctaActions: the field
                            // number is captured, and entries are read until the next header is a
                            // different field.
                            num = source.FieldNumber;
                            do
                            {
                                var tmpPoly1 = tmpitems;
                                global::ProtoBuf.SubItemToken token_items = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var tmpPoly2 = Read((com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO) null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_items, source);
                                tmpPoly1.Add(tmpPoly2);
                            } while (source.TryReadFieldHeader(num));
                        continue;
                    }
                // Field 1000 holds a repeated list of key/value sub-messages. Each one is decoded
                // by the StringKeyStringValuePairTO Read below.
                case 1000:
                    {

                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
                        var tmpextensions = instance.extensions;
                        if (tmpextensions == null)
                            tmpextensions = new global::System.Collections.Generic.List<com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO>();
                            num = source.FieldNumber;
                            do
                            {
                                var tmpPoly1 = tmpextensions;
                                global::ProtoBuf.SubItemToken token_extensions = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var tmpPoly2 = Read((com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO) null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_extensions, source);
                                tmpPoly1.Add(tmpPoly2);
                            } while (source.TryReadFieldHeader(num));
                        continue;
                    }
            }
            // Field numbers with no case, such as 3 or 12 here, are kept as extension data on the
            // instance rather than discarded. Writing the object back with AppendExtensionData can
            // then re-emit them.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
            source.AppendExtensionData(instance);
        }
        // An empty message, or an empty sub-item, still yields a new NewsFeedStoryTO, so callers
        // that pass null never get null back.
        if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.NewsFeedStoryTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes a StringKeyStringValuePairTO as field 1 (key) and field 2 (value), followed by any
    /// unknown fields captured when it was read.
    /// </summary>
    private static void Write(com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws, because this writer emits
        // only the fields declared here.
        if (instance.GetType() != typeof(com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO), instance.GetType());
        {
            string val = instance.key;
            // key is written whenever it is non-null, including when it is the empty string. An
            // empty key therefore still costs a header and a zero length on the wire.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.value;
            // value is omitted both when null and when empty. A pair with value "" therefore reads
            // back with whatever value the new object starts with, and cannot be told apart from a
            // null value.
            if (val == null || val == (global::System.String)""){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        // Unknown fields preserved during a read are written last, after the declared fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirror of the writer above. It reads key (1) and value (2), ignores null strings, and keeps
    /// any other field as extension data. As with the story reader, it creates the object lazily
    /// and always returns non-null.
    /// </summary>
    private static com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO Read(com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) 
        {
            switch (num) 
            {
                case 1:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO(), source);
                        string val = source.ReadString();
                        if (val != null)
                            instance.key = val;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO(), source);
                        string val = source.ReadString();
                        if (val != null)
                            instance.value = val;
                        continue;
                    }
            }
            // Unknown field numbers are stored on the pair rather than dropped, which keeps them
            // intact through a read-then-write round trip.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes an AllianceRecommendationConfigTO in field-number order, 1 to 40 and then 99. Each
    /// scalar field is skipped when it equals its built-in default, so a config left at defaults
    /// serializes to little more than its lists and extension data.
    /// </summary>
    private static void Write(com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check, as in the pair writer. A subclass would have fields this method does
        // not know, so it is rejected.
        if (instance.GetType() != typeof(com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO), instance.GetType());
        {
            uint val = instance.recruitTsBoost;
            // Default-skipping rule for unsigned fields. With recruitTsBoost = 2 nothing is
            // written, so an absent field 1 stands for 2. With recruitTsBoost = 7 the writer emits
            // the header for field 1 (varint) and then 7. Each later uint field has its own
            // default, such as 60, 4, 3 or 50.
            if (val == (global::System.UInt32)2){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // The default here is 60 rather than 2, so a value of 2 is written for field 2 even
            // though it would have been skipped for field 1.
            uint val = instance.recruitTsBoostPastMinutes;
            if (val == (global::System.UInt32)60){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.minOpenSpacesToBoost;
            if (val == (global::System.UInt32)4){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.openSpacesBoost;
            if (val == (global::System.UInt32)3){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.openAllianceBoost;
            if (val == (global::System.UInt32)5){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.leagueBoost;
            if (val == (global::System.UInt32)4){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            float val = instance.membersCountFactor;
            // Floats are compared exactly against the default cast to single precision. Only a
            // value bit-for-bit equal to that float is skipped; a value that differs in the last
            // bit is written as a fixed 32-bit field.
            if (val == (global::System.Single)0.5){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            string val = instance.membersCountModifier;
            // String fields treat null and their default text alike and skip both. On the wire a
            // null membersCountModifier therefore looks the same as "none".
            if (val == null || val == (global::System.String)"none"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.creationTsFn;
            // Each of the function, scale and offset strings in fields 9 to 35 carries its own
            // default text. The same value can be skipped in one field and written in another: "0"
            // is skipped for field 16 but written for field 10.
            if (val == null || val == (global::System.String)"exp"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.creationTsScale;
            if (val == null || val == (global::System.String)"1d"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.creationTsOffset;
            if (val == null || val == (global::System.String)"2d"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            float val = instance.creationTsDecay;
            // Both the 0.05 defaults and, further down, the 0.005 and 0.5 defaults follow the
            // exact-float rule. Any decay value that does not match exactly is written.
            if (val == (global::System.Single)0.05){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            uint val = instance.creationTsFnBoost;
            if (val == (global::System.UInt32)5){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = instance.recruitTsFn;
            if (val == null || val == (global::System.String)"exp"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.recruitTsScale;
            if (val == null || val == (global::System.String)"3600000"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.recruitTsOffset;
            if (val == null || val == (global::System.String)"0"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            float val = instance.recruitTsDecay;
            if (val == (global::System.Single)0.05){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            uint val = instance.recruitTsFnBoost;
            if (val == (global::System.UInt32)10){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = instance.projDonationTsFn;
            if (val == null || val == (global::System.String)"exp"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.projDonationTsScale;
            if (val == null || val == (global::System.String)"3600000"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.projDonationTsOffset;
            if (val == null || val == (global::System.String)"0"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            float val = instance.projDonationTsDecay;
            if (val == (global::System.Single)0.005){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            uint val = instance.projDonationTsFnBoost;
            if (val == (global::System.UInt32)6){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = instance.contestStartTsFn;
            if (val == null || val == (global::System.String)"exp"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.contestStartTsScale;
            if (val == null || val == (global::System.String)"3600000"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.contestStartTsOffset;
            if (val == null || val == (global::System.String)"0"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            float val = instance.contestStartTsDecay;
            if (val == (global::System.Single)0.005){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            uint val = instance.contestStartTsFnBoost;
            if (val == (global::System.UInt32)4){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = instance.leagueFn;
            if (val == null || val == (global::System.String)"exp"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.leagueScale;
            if (val == null || val == (global::System.String)"1"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.leagueOffset;
            if (val == null || val == (global::System.String)"0"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            float val = instance.leagueDecay;
            if (val == (global::System.Single)0.5){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            uint val = instance.leagueFnBoost;
            if (val == (global::System.UInt32)3){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = instance.scoreMode;
            // scoreMode and boostMode follow the same null-or-default skip as the other strings,
            // with "multiply" and "replace" as their respective defaults.
            if (val == null || val == (global::System.String)"multiply"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = instance.boostMode;
            if (val == null || val == (global::System.String)"replace"){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            uint val = instance.querySize;
            if (val == (global::System.UInt32)50){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {

            // A null list writes nothing, and so does an empty one. Each element becomes its own
            // field-37 entry rather than one packed block, matching the repeated-header loop the
            // readers use.
            var tmpleagueLevels = instance.leagueLevels;
            if (tmpleagueLevels != null)
            {
                foreach (var item in tmpleagueLevels)
                {
                    var tmp = item;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves the length prefix for this element and EndSubItem
                        // fills it in. Every element's bytes must be written between the two
                        // calls.
                        global::ProtoBuf.SubItemToken sub = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        // The overload is chosen by the element's static type, so each league
                        // level is encoded by the Write method for that type.
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
                    }
                }
            }
        }
        {
            // languageBoost and countryBoost share the default 2 but are checked separately, so
            // either can be written while the other is skipped.
            uint val = instance.languageBoost;
            if (val == (global::System.UInt32)2){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.countryBoost;
            if (val == (global::System.UInt32)2){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // With the default of 15, field 40 appears only when maxLastContestStartAgeInDays is
            // set to some other value, such as 0 or 30.
            uint val = instance.maxLastContestStartAgeInDays;
            if (val == (global::System.UInt32)15){}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {

            // The extensions list is written like leagueLevels, with one length-delimited field-99
            // entry per element in list order, and nothing at all when the list is null.
            var tmpextensions = instance.extensions;
            if (tmpextensions != null)
            {
                foreach (var item in tmpextensions)
                {
                    var tmp = item;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken sub = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
                    }
                }
            }
        }
        // Unknown fields kept from an earlier read are appended after field 99, so they survive a
        // read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
