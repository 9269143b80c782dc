using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Writes the three string fields as length-delimited fields 1, 2 and 3. Null and empty strings
    /// are both omitted, so a reader sees either one as an absent field and leaves whatever value
    /// its target already holds.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FeedbackItemTO item, ProtoWriter writer) {
        // Only the exact type is accepted: an instance of a subclass is passed to
        // ThrowUnexpectedSubtype, because only the fields declared on this type are written below.
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FeedbackItemTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FeedbackItemTO), ((object) item).GetType());
        string feedbackLayer = item.feedbackLayer;
        if (feedbackLayer != null && feedbackLayer != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(feedbackLayer, writer);
        }
        string vfx = item.vfx;
        if (vfx != null && vfx != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(vfx, writer);
        }
        string vfxPool = item.vfxPool;
        if (vfxPool != null && vfxPool != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(vfxPool, writer);
        }
        // Re-emits fields that an earlier Read stored through AppendExtensionData, so unknown
        // field numbers survive a read-then-write round trip. It runs after all known fields, so
        // those always come first in the output.
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// Merges the message into item when one is passed, or builds a new instance otherwise; fields
    /// absent from the stream keep their current values. ReadFieldHeader returns 0 at the end of
    /// the message or sub-item, which ends the loop.
    /// </summary>
    private static com.torvinex.wolf.config.FeedbackItemTO Read(com.torvinex.wolf.config.FeedbackItemTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    // The object is created lazily on the first field of any kind and registered
                    // with NoteObject so the reader can track it. Each case repeats this guard
                    // because any field number can be the first one in the stream.
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackItemTO created = new com.torvinex.wolf.config.FeedbackItemTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FeedbackItemTO feedbackLayerTarget = item;
                    string feedbackLayerValue = reader.ReadString();
                    // A null result leaves the existing value in place instead of clearing it; if
                    // the same field appears twice, the later value wins.
                    if (feedbackLayerValue != null) feedbackLayerTarget.feedbackLayer = feedbackLayerValue;
                    break;
                case 2:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackItemTO created = new com.torvinex.wolf.config.FeedbackItemTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FeedbackItemTO vfxTarget = item;
                    string vfxValue = reader.ReadString();
                    if (vfxValue != null) vfxTarget.vfx = vfxValue;
                    break;
                case 3:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackItemTO created = new com.torvinex.wolf.config.FeedbackItemTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FeedbackItemTO vfxPoolTarget = item;
                    string vfxPoolValue = reader.ReadString();
                    if (vfxPoolValue != null) vfxPoolTarget.vfxPool = vfxPoolValue;
                    break;
                default:
                    // Unknown field numbers are not discarded: AppendExtensionData keeps their raw
                    // bytes on the item so that Write can replay them later.
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackItemTO created = new com.torvinex.wolf.config.FeedbackItemTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        // Reached with item still null only when the message had no fields at all, for example a
        // zero-length sub-item: the loop body never runs, so a default instance is created here
        // and the method never returns null.
        if ((object) item == null) {
            com.torvinex.wolf.config.FeedbackItemTO created = new com.torvinex.wolf.config.FeedbackItemTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }

    /// <summary>
    /// Writes id as field 1 and each extensions pair as its own field 10 entry, a repeated unpacked
    /// sub-message. A null list writes nothing, and so does an empty one, so the reader cannot tell
    /// the two apart.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FeedbackLayerTO item, ProtoWriter writer) {
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FeedbackLayerTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FeedbackLayerTO), ((object) item).GetType());
        string id = item.id;
        if (id != null && id != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = item.extensions;
        if (extensions != null) {
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> pairs = extensions;
            foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO pair in pairs) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // pair's bytes are known, so the nested Write must sit between them and the same
                // token must be handed back.
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pair, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// Applies the same merge rules as the FeedbackItemTO reader: field 1 sets id, field 10
    /// collects extension pairs, and anything else is kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.config.FeedbackLayerTO Read(com.torvinex.wolf.config.FeedbackLayerTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackLayerTO created = new com.torvinex.wolf.config.FeedbackLayerTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FeedbackLayerTO idTarget = item;
                    string idValue = reader.ReadString();
                    if (idValue != null) idTarget.id = idValue;
                    break;
                case 10:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackLayerTO created = new com.torvinex.wolf.config.FeedbackLayerTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    // When the item already holds a list, pairs are appended to it rather than
                    // replacing it, so reading into a populated item adds to its existing pairs.
                    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensionList = item.extensions ?? new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    int extensionField = reader.FieldNumber;
                    // Consecutive field-10 entries are drained in one pass: TryReadFieldHeader
                    // consumes the next header only if it carries the same field number, and
                    // otherwise leaves it for the outer loop. For headers 10, 10, 1 this reads two
                    // pairs here, then field 1 is handled by the while loop.
                    do {
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> target = extensionList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // Each pair is read into a fresh object (null target) between StartSubItem
                        // and EndSubItem, which bound the nested Read to the pair's own
                        // length-prefixed bytes.
                        com.torvinex.wolf.config.StringKeyStringValuePairTO pair = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        target.Add(pair);
                    } while (reader.TryReadFieldHeader(extensionField));
                    break;
                default:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FeedbackLayerTO created = new com.torvinex.wolf.config.FeedbackLayerTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        if ((object) item == null) {
            com.torvinex.wolf.config.FeedbackLayerTO created = new com.torvinex.wolf.config.FeedbackLayerTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }

    /// <summary>
    /// Unlike the other id fields in this file, id is written whenever it is not null, so an empty
    /// id still goes out as a zero-length field 1 while an empty colour is omitted. Extension pairs
    /// use field 1000 for this type.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FlagColourTO item, ProtoWriter writer) {
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FlagColourTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FlagColourTO), ((object) item).GetType());
        string id = item.id;
        if (id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        string colour = item.colour;
        if (colour != null && colour != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(colour, writer);
        }
        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = item.extensions;
        if (extensions != null) {
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> pairs = extensions;
            foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO pair in pairs) {
                // This number must match the case label in the FlagColourTO reader; other types
                // here carry the same kind of list on 10, 100 or 200, so the number cannot be
                // copied between types.
                ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pair, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// Reads id (field 1), colour (field 2) and extension pairs (field 1000), merging into item
    /// under the same rules as the other readers; an empty id read from the stream replaces the
    /// current one.
    /// </summary>
    private static com.torvinex.wolf.config.FlagColourTO Read(com.torvinex.wolf.config.FlagColourTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlagColourTO created = new com.torvinex.wolf.config.FlagColourTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FlagColourTO idTarget = item;
                    string idValue = reader.ReadString();
                    if (idValue != null) idTarget.id = idValue;
                    break;
                case 2:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlagColourTO created = new com.torvinex.wolf.config.FlagColourTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FlagColourTO colourTarget = item;
                    string colourValue = reader.ReadString();
                    if (colourValue != null) colourTarget.colour = colourValue;
                    break;
                case 1000:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlagColourTO created = new com.torvinex.wolf.config.FlagColourTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    // Pairs are appended to a list the item already holds, matching the field 1000
                    // entries written one per pair.
                    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensionList = item.extensions ?? new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    int extensionField = reader.FieldNumber;
                    // Drains back-to-back field 1000 headers in one pass; the first header that
                    // differs is left for the outer while loop.
                    do {
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> target = extensionList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.config.StringKeyStringValuePairTO pair = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        target.Add(pair);
                    } while (reader.TryReadFieldHeader(extensionField));
                    break;
                default:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlagColourTO created = new com.torvinex.wolf.config.FlagColourTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        if ((object) item == null) {
            com.torvinex.wolf.config.FlagColourTO created = new com.torvinex.wolf.config.FlagColourTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }

    /// <summary>
    /// Writes four floats as Fixed32 fields 1 to 4, four bytes each. A value equal to 0 is omitted,
    /// which in C# also omits -0.0f since it compares equal to 0, while NaN compares unequal and is
    /// written.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FlightPathRocketTO item, ProtoWriter writer) {
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FlightPathRocketTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FlightPathRocketTO), ((object) item).GetType());
        float peakHeight = item.peakHeight;
        if (peakHeight != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(peakHeight, writer);
        }
        float riseDistance = item.riseDistance;
        if (riseDistance != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(riseDistance, writer);
        }
        float dropDistance = item.dropDistance;
        if (dropDistance != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(dropDistance, writer);
        }
        float variance = item.variance;
        if (variance != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(variance, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// Float fields are assigned straight from ReadSingle with no null check; when a field number
    /// repeats in the stream, the last value read is the one kept.
    /// </summary>
    private static com.torvinex.wolf.config.FlightPathRocketTO Read(com.torvinex.wolf.config.FlightPathRocketTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathRocketTO created = new com.torvinex.wolf.config.FlightPathRocketTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    item.peakHeight = reader.ReadSingle();
                    break;
                case 2:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathRocketTO created = new com.torvinex.wolf.config.FlightPathRocketTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    item.riseDistance = reader.ReadSingle();
                    break;
                case 3:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathRocketTO created = new com.torvinex.wolf.config.FlightPathRocketTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    item.dropDistance = reader.ReadSingle();
                    break;
                case 4:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathRocketTO created = new com.torvinex.wolf.config.FlightPathRocketTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    item.variance = reader.ReadSingle();
                    break;
                default:
                    // Keeps unrecognised fields on the rocket so that a later Write of the same
                    // object emits them again after the four floats.
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathRocketTO created = new com.torvinex.wolf.config.FlightPathRocketTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        // An all-zero rocket is written with no fields, so reading it back lands here and yields a
        // new instance whose floats keep their defaults.
        if ((object) item == null) {
            com.torvinex.wolf.config.FlightPathRocketTO created = new com.torvinex.wolf.config.FlightPathRocketTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }

    /// <summary>
    /// Writes id (1), the optional rocket as a nested message on field 81, then extension pairs on
    /// field 100. A null rocket is skipped, but a non-null rocket whose floats are all zero still
    /// produces field 81 with a zero-length body.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FlightPathTemplateTO item, ProtoWriter writer) {
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FlightPathTemplateTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FlightPathTemplateTO), ((object) item).GetType());
        string id = item.id;
        if (id != null && id != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        com.torvinex.wolf.config.FlightPathRocketTO rocket = item.FlightPathRocket;
        if (rocket != null) {
            // WireType.String is the length-delimited wire type; here it carries a sub-message,
            // not text.
            ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(rocket, writer);
            Write(rocket, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = item.extensions;
        if (extensions != null) {
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> pairs = extensions;
            foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO pair in pairs) {
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pair, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// Reads id, the nested rocket and extension pairs, merging into item when one is passed; the
    /// rocket is merged rather than replaced.
    /// </summary>
    private static com.torvinex.wolf.config.FlightPathTemplateTO Read(com.torvinex.wolf.config.FlightPathTemplateTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathTemplateTO created = new com.torvinex.wolf.config.FlightPathTemplateTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FlightPathTemplateTO idTarget = item;
                    string idValue = reader.ReadString();
                    if (idValue != null) idTarget.id = idValue;
                    break;
                case 81:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathTemplateTO created = new com.torvinex.wolf.config.FlightPathTemplateTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FlightPathTemplateTO rocketTarget = item;
                    // The current rocket is passed to Read, so a second field 81, or a read into a
                    // template that already has a rocket, merges into that same
                    // FlightPathRocketTO. With no current rocket, Read creates one and it is
                    // stored on the template below.
                    com.torvinex.wolf.config.FlightPathRocketTO currentRocket = item.FlightPathRocket;
                    SubItemToken rocketToken = ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.config.FlightPathRocketTO rocket = Read(currentRocket, reader);
                    ProtoReader.EndSubItem(rocketToken, reader);
                    if (rocket != null) rocketTarget.FlightPathRocket = rocket;
                    break;
                case 100:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathTemplateTO created = new com.torvinex.wolf.config.FlightPathTemplateTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    // Extension pairs for templates travel on field 100 and are appended to a list
                    // the template already holds.
                    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensionList = item.extensions ?? new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    int extensionField = reader.FieldNumber;
                    // Same drain pattern as the other pair lists: consecutive field 100 headers
                    // are consumed here and the first different header goes back to the outer
                    // loop.
                    do {
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> target = extensionList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.config.StringKeyStringValuePairTO pair = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        target.Add(pair);
                    } while (reader.TryReadFieldHeader(extensionField));
                    break;
                default:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FlightPathTemplateTO created = new com.torvinex.wolf.config.FlightPathTemplateTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        if ((object) item == null) {
            com.torvinex.wolf.config.FlightPathTemplateTO created = new com.torvinex.wolf.config.FlightPathTemplateTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }

    /// <summary>
    /// Writes min and max as Fixed32 fields 1 and 2, omitting zeros. No ordering between them is
    /// checked, so a range such as min 5, max 2 is written exactly as given.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FloatRangeTO item, ProtoWriter writer) {
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FloatRangeTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FloatRangeTO), ((object) item).GetType());
        float min = item.min;
        if (min != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(min, writer);
        }
        float max = item.max;
        if (max != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(max, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// A range written as min 0, max 3 carries only field 2, so this reader leaves min at whatever
    /// the target held: 0 for a new instance, but the old value when merging into an existing
    /// FloatRangeTO.
    /// </summary>
    private static com.torvinex.wolf.config.FloatRangeTO Read(com.torvinex.wolf.config.FloatRangeTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FloatRangeTO created = new com.torvinex.wolf.config.FloatRangeTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    item.min = reader.ReadSingle();
                    break;
                case 2:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FloatRangeTO created = new com.torvinex.wolf.config.FloatRangeTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    item.max = reader.ReadSingle();
                    break;
                default:
                    // Unknown fields are stored on the range, so an extended range survives a
                    // read-then-write round trip with its extra fields after min and max.
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FloatRangeTO created = new com.torvinex.wolf.config.FloatRangeTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        if ((object) item == null) {
            com.torvinex.wolf.config.FloatRangeTO created = new com.torvinex.wolf.config.FloatRangeTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }

    /// <summary>
    /// Writes three strings (fields 1 to 3), then each style as its own field 4 entry and each size
    /// as its own field 5 entry, then extension pairs on field 200. Lists are written unpacked, one
    /// header per element, and a null list writes nothing.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.FontConfigTO item, ProtoWriter writer) {
        if ((object) item.GetType() != typeof (com.torvinex.wolf.config.FontConfigTO)) ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.FontConfigTO), ((object) item).GetType());
        string id = item.id;
        if (id != null && id != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        string fontName = item.fontName;
        if (fontName != null && fontName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(fontName, writer);
        }
        string characters = item.characters;
        if (characters != null && characters != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(characters, writer);
        }
        List<string> styles = item.styles;
        if (styles != null) {
            List<string> styleList = styles;
            foreach (string style in styleList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // Elements are written without an empty-string check, so an empty style still
                // produces a zero-length field 4 and the list keeps its length when read back.
                ProtoWriter.WriteString(style, writer);
            }
        }
        List<int> sizes = item.sizes;
        if (sizes != null) {
            List<int> sizeList = sizes;
            foreach (int size in sizeList) {
                // SignedVariant is zigzag varint encoding: sizes 0, -1, 1, -2 become 0, 1, 2, 3,
                // so small negative sizes stay one byte. The reader must hint the same wire type
                // to decode them correctly.
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(size, writer);
            }
        }
        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = item.extensions;
        if (extensions != null) {
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> pairs = extensions;
            foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO pair in pairs) {
                ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pair, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) item, writer);
    }

    /// <summary>
    /// Merges strings into item, appends styles and sizes to lists the item already holds, and
    /// accepts sizes either unpacked, as Write produces them, or packed.
    /// </summary>
    private static com.torvinex.wolf.config.FontConfigTO Read(com.torvinex.wolf.config.FontConfigTO item, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0)
            switch (reader.FieldNumber) {
                case 1:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FontConfigTO idTarget = item;
                    string idValue = reader.ReadString();
                    if (idValue != null) idTarget.id = idValue;
                    break;
                case 2:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FontConfigTO fontNameTarget = item;
                    string fontNameValue = reader.ReadString();
                    if (fontNameValue != null) fontNameTarget.fontName = fontNameValue;
                    break;
                case 3:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    com.torvinex.wolf.config.FontConfigTO charactersTarget = item;
                    string charactersValue = reader.ReadString();
                    if (charactersValue != null) charactersTarget.characters = charactersValue;
                    break;
                case 4:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    // Styles are appended to an existing list, so reading into a FontConfigTO that
                    // already has styles adds to them rather than replacing them.
                    List<string> styleList = item.styles ?? new List<string>();
                    int styleField = reader.FieldNumber;
                    do {
                        // Back-to-back field 4 headers are drained here, one string per header, in
                        // the same way as the extension pairs.
                        styleList.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(styleField));
                    break;
                case 5:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    List<int> sizeList = item.sizes ?? new List<int>();
                    // A length-delimited field 5 marks a packed block: many zigzag varints under
                    // one header and one length prefix. Any other wire type means one element per
                    // header, which is the form Write produces.
                    if (reader.WireType != WireType.String) {
                        int sizeField = reader.FieldNumber;
                        do {
                            List<int> sizeTarget = sizeList;
                            // Hint makes ReadInt32 undo the zigzag encoding; without it a stored
                            // -1, whose zigzag form is 1, would read back as 1.
                            reader.Hint(WireType.SignedVariant);
                            sizeTarget.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(sizeField));
                    } else {
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the packed block's length is used up; for
                        // example, a 3-byte block holding 2, 4, 6 yields the sizes 1, 2, 3 as
                        // three elements.
                        while (ProtoReader.HasSubValue(WireType.SignedVariant, reader)) {
                            List<int> packedTarget = sizeList;
                            reader.Hint(WireType.SignedVariant);
                            packedTarget.Add(reader.ReadInt32());
                        }
                        // EndSubItem closes the packed block so the outer loop resumes at the next
                        // field header after it.
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    break;
                case 200:
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    // Font extension pairs use field 200 and are appended to a list the item
                    // already holds, one pair per header.
                    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensionList = item.extensions ?? new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    int extensionField = reader.FieldNumber;
                    do {
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> target = extensionList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.config.StringKeyStringValuePairTO pair = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        target.Add(pair);
                    } while (reader.TryReadFieldHeader(extensionField));
                    break;
                default:
                    // Any field number outside 1 to 5 and 200 is kept as extension data on the
                    // FontConfigTO, so Write replays it after the known fields.
                    if ((object) item == null) {
                        com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
                        ProtoReader.NoteObject(created, reader);
                        item = created;
                    }
                    reader.AppendExtensionData(item);
                    break;
            }
        // An empty FontConfigTO message, with null or empty strings and no list entries, reaches
        // this point with no fields read and comes back as a default instance.
        if ((object) item == null) {
            com.torvinex.wolf.config.FontConfigTO created = new com.torvinex.wolf.config.FontConfigTO();
            ProtoReader.NoteObject(created, reader);
            item = created;
        }
        return item;
    }
}
