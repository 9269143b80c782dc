    /// <summary>
    /// Class PersistenceSerializer.
    /// </summary>
    public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a MatchingLookupTO from the reader's current message. If the caller passes an
        /// existing instance, fields found in the stream overwrite its members and fields not found
        /// are left alone, so the method merges rather than resets. If the caller passes null, a
        /// new instance is created on the first field. The result is never null, even for a message
        /// with no fields.
        /// </summary>
        private static com.torvinex.wolf.serverconfig.MatchingLookupTO Read(com.torvinex.wolf.serverconfig.MatchingLookupTO a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns the next field number, or zero at the end of the message or
            // sub-message, and zero ends the loop. Every case ends in continue, so control always
            // comes back here for the next header.
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // Each case opens with this same lazy-creation block because any field
                            // may be the first one read; protobuf does not fix the order in which
                            // fields arrive.
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                // NoteObject registers the new instance with the reader straight
                                // after construction, before any of its fields are read. This lets
                                // the reader's reference tracking map to this object.
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            com.torvinex.wolf.serverconfig.MatchingLookupTO c = a;
                            // If ReadString returns null, the current id is kept instead of being
                            // cleared; an empty string is stored as an empty string.
                            string str = b.ReadString();
                            if (str != null)
                                c.id = str;
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Field 2 is a plain varint. If it appears more than once, the last
                            // value read wins, and the same holds for every scalar case in these
                            // methods.
                            a.fromOffensivePower = b.ReadUInt32();
                            continue;
                        }

                    // Fields 11 through 31 map to m0 through m100 in steps of five: field n goes
                    // to m(5 × (n − 11)). So field 11 fills m0, field 15 fills m20 and field 31
                    // fills m100. Field numbers 3 to 10 have no case here and fall to default.
                    case 11:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m0 = b.ReadUInt32();
                            continue;
                        }

                    case 12:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m05 = b.ReadUInt32();
                            continue;
                        }

                    case 13:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m10 = b.ReadUInt32();
                            continue;
                        }

                    case 14:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m15 = b.ReadUInt32();
                            continue;
                        }

                    case 15:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m20 = b.ReadUInt32();
                            continue;
                        }

                    case 16:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m25 = b.ReadUInt32();
                            continue;
                        }

                    case 17:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m30 = b.ReadUInt32();
                            continue;
                        }

                    case 18:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m35 = b.ReadUInt32();
                            continue;
                        }

                    case 19:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m40 = b.ReadUInt32();
                            continue;
                        }

                    case 20:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m45 = b.ReadUInt32();
                            continue;
                        }

                    case 21:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Field 21, ten numbers after 11, lands in m50, the middle of the run.
                            a.m50 = b.ReadUInt32();
                            continue;
                        }

                    case 22:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m55 = b.ReadUInt32();
                            continue;
                        }

                    case 23:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m60 = b.ReadUInt32();
                            continue;
                        }

                    case 24:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m65 = b.ReadUInt32();
                            continue;
                        }

                    case 25:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m70 = b.ReadUInt32();
                            continue;
                        }

                    case 26:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m75 = b.ReadUInt32();
                            continue;
                        }

                    case 27:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m80 = b.ReadUInt32();
                            continue;
                        }

                    case 28:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m85 = b.ReadUInt32();
                            continue;
                        }

                    case 29:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m90 = b.ReadUInt32();
                            continue;
                        }

                    case 30:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.m95 = b.ReadUInt32();
                            continue;
                        }

                    case 31:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Field 31 is the last of the run and fills m100; any higher number
                            // other than 100 falls to default.
                            a.m100 = b.ReadUInt32();
                            continue;
                        }

                    // Field 100 carries repeated StringKeyStringValuePairTO entries. Each entry is
                    // its own length-delimited sub-message with the same field number.
                    case 100:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // If the instance already holds an extensions list, entries from this
                            // stream are appended after the ones it has; otherwise a fresh list is
                            // made for them.
                            var extensionList = a.extensions ?? new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                            // The field number is captured so the loop below can keep taking
                            // consecutive entries with this same number without going back through
                            // the outer switch.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                // StartSubItem reads the entry's length prefix and limits the
                                // reader to that entry. The returned token must be handed to
                                // EndSubItem, which restores the outer limit once the entry has
                                // been read.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                // The null argument is cast so that the StringKeyStringValuePairTO
                                // overload of Read is chosen, and that overload builds a new item
                                // for each entry.
                                com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                extensionList.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            // TryReadFieldHeader moves on only when the next header matches
                            // fieldNumber. A different header is left for the outer
                            // ReadFieldHeader, so no field is skipped.
                            continue;
                        }
                    // Fields with no case of their own, such as 3 to 10 or any number above 31
                    // other than 100, are kept as raw extension data on the object rather than
                    // dropped. The Write methods emit data kept this way again through
                    // ProtoWriter.AppendExtensionData.
                    default:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            // This point is reached with a still null when the message had no fields at all. A
            // zero-length payload therefore still yields a new, registered instance.
            if (a == null)
            {
                var tmp = new com.torvinex.wolf.serverconfig.MatchingLookupTO();
                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                a = tmp;
            }
            return a;
        }

        /// <summary>
        /// Writes fields in ascending field-number order: 1, 2, 3, then the field-100 entries, then
        /// any retained unknown fields. A field whose value equals its default is left out of the
        /// payload. The matching Read case is then never reached, so Read leaves that member at
        /// whatever value the instance already holds.
        /// </summary>
        private static void Write(com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted. An instance of a derived class throws through
            // ThrowUnexpectedSubtype, because this method writes only the members declared here. A
            // null a fails already at GetType, so callers must pass an object.
            if (a.GetType() != typeof(com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO), a.GetType());
            string str = a.id;
            // A null id and an empty id are both skipped, so after a round trip the two cannot be
            // told apart: Read never sees field 1 and leaves id as the new instance has it.
            if (str != null && str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str, b);
            }
            uint num = a.fromOffensivePower;
            // Zero is not written for this unsigned field. Non-zero values go out as varints:
            // anything under 128 takes one byte, and 300 takes two.
            if (num != 0U)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num, b);
            }
            float num2 = a.modifier;
            // The skipped value here is 0.4f, not zero. A modifier of exactly 0.4f is left out,
            // while 0 and any other value such as 0.41f are written. Because Read sets modifier
            // only when field 3 is present, an omitted 0.4f is restored only if a new instance
            // already starts with that value.
            if (num2 != 0.4f)
            {
                // Fixed32 stores the float as four bytes whatever its value, so the field always
                // costs its header plus four bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(num2, b);
            }
            var extensions = a.extensions;
            // A null list writes nothing, and an empty list also writes nothing. Each item becomes
            // a separate field-100 entry, which is the shape Read's do-while loop consumes.
            if (extensions != null)
            {
                foreach (var item in extensions)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, b);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can put
                    // its length in front of it. The two calls must stay paired around the nested
                    // Write, or the lengths of the enclosing messages come out wrong.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            // Unknown fields captured earlier by a Read default case are written last, after the
            // known fields. Data from fields this code does not model is therefore carried through
            // a read-write cycle.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Mirrors the Write above. Fields 1, 2 and 3 fill id, fromOffensivePower and modifier,
        /// field 100 adds extension pairs, and any other field is kept as extension data. As in the
        /// other Read methods, an existing instance is merged into, and a message with no fields
        /// still returns a new object.
        /// </summary>
        private static com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO Read(com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO c = a;
                            string str = b.ReadString();
                            // A null string leaves the current id in place, the same rule used for
                            // every string field in these methods.
                            if (str != null)
                                c.id = str;
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.fromOffensivePower = b.ReadUInt32();
                            continue;
                        }

                    case 3:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // ReadSingle takes the four-byte Fixed32 value that Write emits. If
                            // field 3 is absent, modifier is untouched, which covers the case
                            // where Write left out 0.4f.
                            a.modifier = b.ReadSingle();
                            continue;
                        }

                    case 100:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Entries are added to the instance's existing list when there is one,
                            // after any it already holds.
                            var extensionList = a.extensions ?? new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                extensionList.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    default:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Any unmatched field number, including 4 and up to 99, is kept as
                            // extension data for a later Write.
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            // A payload with no fields still returns a new, registered instance here, never null.
            if (a == null)
            {
                var tmp = new com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO();
                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                a = tmp;
            }
            return a;
        }

        /// <summary>
        /// Uses the same layout as the offensive-skill modifier writer, with skillTransferK in
        /// field 3. The same exact-type check, default skipping, extension entries and trailing
        /// unknown fields apply.
        /// </summary>
        private static void Write(com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO a, ProtoBuf.ProtoWriter b)
        {
            // A derived instance throws here instead of being written with only the members this
            // method knows.
            if (a.GetType() != typeof(com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO), a.GetType());
            string str = a.id;
            if (str != null && str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str, b);
            }
            uint num = a.fromOffensivePower;
            if (num != 0U)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num, b);
            }
            float num2 = a.skillTransferK;
            // The skipped value here is 16f. 0f, 15.5f and every other value are written as
            // Fixed32, so a value of exactly 16 comes back only through the initial state of the
            // instance Read fills.
            if (num2 != 16f)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(num2, b);
            }
            var extensions = a.extensions;
            if (extensions != null)
            {
                foreach (var item in extensions)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            // Retained unknown fields are written after field 100, in the order they were
            // captured.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads fields 1, 2 and 3 into id, fromOffensivePower and skillTransferK, adds field-100
        /// pairs, and keeps every other field as extension data. An existing instance is merged
        /// into rather than replaced.
        /// </summary>
        private static com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO Read(com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO c = a;
                            string str = b.ReadString();
                            if (str != null)
                                c.id = str;
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            a.fromOffensivePower = b.ReadUInt32();
                            continue;
                        }

                    case 3:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // If field 3 is absent, skillTransferK keeps its current value; that
                            // is the case whenever Write saw exactly 16f.
                            a.skillTransferK = b.ReadSingle();
                            continue;
                        }

                    case 100:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Pairs go onto the instance's existing list when it has one;
                            // otherwise onto a fresh list.
                            var extensionList = a.extensions ?? new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                // Every StartSubItem here has a matching EndSubItem with the same
                                // token, even when the entry is empty.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                extensionList.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    default:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // A field such as 4, which Write never produces, is kept raw instead
                            // of failing the read.
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            // Reached only when no field set a; a new instance is returned so callers never
            // receive null.
            if (a == null)
            {
                var tmp = new com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO();
                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                a = tmp;
            }
            return a;
        }

        /// <summary>
        /// Writes fields 1, 2, 3 and 5. Number 4 is never written here, so an incoming field 4 goes
        /// to Read's default case and is kept as extension data. The two int fields use zigzag
        /// encoding, and the Read below must decode them the same way.
        /// </summary>
        private static void Write(com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO), a.GetType());
            string str = a.id;
            if (str != null && str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str, b);
            }
            int num = a.attackSuccess;
            if (num != 0)
            {
                // SignedVariant uses zigzag encoding: -1 becomes 1, 1 becomes 2 and -2 becomes 3,
                // so small negative numbers stay one byte long. Read must Hint the same wire type
                // to undo the mapping.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
            string str2 = a.village;
            // A null or empty village is skipped, just like id, and reads back as the instance's
            // initial value.
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            int num2 = a.tutorialGroup;
            if (num2 != 0)
            {
                // tutorialGroup is also zigzag-encoded, and zero is not written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            }
            var extensions = a.extensions;
            if (extensions != null)
            {
                foreach (var item in extensions)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            // Unknown fields, including a field 4 from an older or newer payload, are emitted
            // last.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads fields 1, 2, 3 and 5 into id, attackSuccess, village and tutorialGroup, adds
        /// field-100 pairs, and keeps anything else as extension data. Both int fields are
        /// zigzag-decoded to match the Write above.
        /// </summary>
        private static com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO Read(com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO c = a;
                            string str = b.ReadString();
                            if (str != null)
                                c.id = str;
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            var c = a;
                            // The header arrives as a plain varint. Hint marks it as
                            // SignedVariant, and ReadInt32 then reverses the zigzag mapping.
                            // Without it, a -2 written as 3 would come back as 3.
                            b.Hint(ProtoBuf.WireType.SignedVariant);
                            c.attackSuccess = b.ReadInt32();
                            continue;
                        }

                    case 3:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO c = a;
                            string str = b.ReadString();
                            // A null string keeps the current village instead of clearing it.
                            if (str != null)
                                c.village = str;
                            continue;
                        }

                    case 5:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            var c = a;
                            // This is the same zigzag hint as field 2. Both int fields must use
                            // it, or negative values written by Write decode wrongly.
                            b.Hint(ProtoBuf.WireType.SignedVariant);
                            c.tutorialGroup = b.ReadInt32();
                            continue;
                        }

                    case 100:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Pairs are appended to the instance's existing extensions list when
                            // there is one.
                            var extensionList = a.extensions ?? new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                extensionList.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    default:
                        {
                            if (a == null)
                            {
                                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                                a = tmp;
                            }
                            // Unmatched fields, field 4 among them, are kept as raw extension data
                            // rather than lost.
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            // A zero-length message still produces a new instance here, so the method's result is
            // never null.
            if (a == null)
            {
                var tmp = new com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO();
                ProtoBuf.ProtoReader.NoteObject(tmp, b);
                a = tmp;
            }
            return a;
        }
    }
