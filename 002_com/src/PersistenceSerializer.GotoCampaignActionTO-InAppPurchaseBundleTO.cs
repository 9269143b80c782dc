/*
 * Converts a group of config objects to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. The group covers several navigation and highlight actions, the
 * HudType enum, bundle items and bundles. Each class Write checks for an exact runtime type and
 * emits only fields that hold non-default values. Nested messages are handled by calling the
 * matching Write overload between StartSubItem and EndSubItem, and each class Write ends with any
 * unknown-field data the object kept. Each class Read loops over field headers until the reader
 * reports none left, creates the target lazily and registers it with NoteObject, and always
 * returns a non-null instance. Field numbers that a type does not declare are stored as extension
 * data, so reading and then writing an object carries them through.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes only field 5, which is level. A null or empty level produces no bytes, so a
        /// reader cannot tell it apart from an unset field. Example: level "ab" emits header byte
        /// 42 ((5 &lt;&lt; 3) | 2 for a length-delimited field), then a length byte of 2, then the
        /// two UTF-8 bytes.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.GotoCampaignActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            // Comparing the runtime type with the exact declared type rejects any subclass. This
            // overload knows only this class's fields and could not write a subclass's extra
            // members.
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.GotoCampaignActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GotoCampaignActionTO), ((object)a).GetType());
            string c = a.level;
            if (c != null)
            {
                {
                    // The null test comes first so the empty-string comparison only runs on a real
                    // string. Either case leaves field 5 out of the output.
                    if (c != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(c, b);
                    }
                }
            }

            // Runs after the known fields. It re-emits any unknown fields captured when the object
            // was read, so data this type does not declare survives a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Merges fields from the reader into a, or into a new instance when a is null. When an
        /// existing object is passed in, fields absent from the stream keep their current values.
        /// The loop ends when ReadFieldHeader returns 0, which marks the end of the current message
        /// or sub-item.
        /// </summary>
        private static global::com.torvinex.wolf.config.GotoCampaignActionTO Read(global::com.torvinex.wolf.config.GotoCampaignActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 5)
                    {
                        // The instance is created only when a field actually arrives. NoteObject
                        // registers it with the reader before any data is placed in it, and every
                        // branch below repeats this pattern.
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.GotoCampaignActionTO c = new global::com.torvinex.wolf.config.GotoCampaignActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }
                        global::com.torvinex.wolf.config.GotoCampaignActionTO d = a;
                        string e = b.ReadString();
                        // A null string leaves the existing level untouched. If field 5 appears
                        // twice in the stream, the later value overwrites the earlier one.
                        if (e != null)
                        {
                            d.level = e;
                        }
                    }
                    else
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.GotoCampaignActionTO f = new global::com.torvinex.wolf.config.GotoCampaignActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(f, b);
                            a = f;
                        }
                        // Any field number other than 5 is kept as raw extension data on the
                        // object rather than being dropped or failing the read.
                        b.AppendExtensionData(a);
                    }
                }
            }

            // A message with no fields at all still yields a fresh, registered instance, so
            // callers never receive null.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.GotoCampaignActionTO g = new global::com.torvinex.wolf.config.GotoCampaignActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(g, b);
                a = g;
            }

            return a;
        }


        /// <summary>
        /// This type declares no fields of its own. The only output is whatever extension data the
        /// object carries, so an object with none writes zero bytes.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.GotoHomeworldActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.GotoHomeworldActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GotoHomeworldActionTO), ((object)a).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Every field in the stream is unknown to this type, so each one is appended as extension
        /// data. The tag value only drives the loop and is never matched against a field number.
        /// </summary>
        private static global::com.torvinex.wolf.config.GotoHomeworldActionTO Read(global::com.torvinex.wolf.config.GotoHomeworldActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int tag;
            while ((tag = b.ReadFieldHeader()) > 0)
            {
                {
                    // Lazy creation happens on the first field, so an instance with extension data
                    // is always a registered one.
                    if ((object)a == null)
                    {
                        global::com.torvinex.wolf.config.GotoHomeworldActionTO c = new global::com.torvinex.wolf.config.GotoHomeworldActionTO();
                        global::ProtoBuf.ProtoReader.NoteObject(c, b);
                        a = c;
                    }

                    ;
                    b.AppendExtensionData(a);
                }
            }

            // A message with no fields still returns a new, registered instance.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.GotoHomeworldActionTO d = new global::com.torvinex.wolf.config.GotoHomeworldActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            }

            return a;
        }


        /// <summary>
        /// Has the same shape as the campaign action, but the string is shopCategory in field 1. A
        /// non-empty value starts with header byte 10, which is (1 &lt;&lt; 3) | 2.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.GotoShopActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.GotoShopActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GotoShopActionTO), ((object)a).GetType());
            string c = a.shopCategory;
            if (c != null)
            {
                {
                    if (c != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(c, b);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Reads field 1 into shopCategory and sends every other field to extension data. When a is
        /// supplied, the result is merged into it.
        /// </summary>
        private static global::com.torvinex.wolf.config.GotoShopActionTO Read(global::com.torvinex.wolf.config.GotoShopActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 1)
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.GotoShopActionTO c = new global::com.torvinex.wolf.config.GotoShopActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }
                        global::com.torvinex.wolf.config.GotoShopActionTO d = a;
                        // A null from ReadString leaves shopCategory unchanged, and a repeated
                        // field 1 keeps only its last value.
                        string e = b.ReadString();
                        if (e != null)
                        {
                            d.shopCategory = e;
                        }
                    }
                    else
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.GotoShopActionTO f = new global::com.torvinex.wolf.config.GotoShopActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(f, b);
                            a = f;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }

            // Ensures a non-null result when the stream held no fields.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.GotoShopActionTO g = new global::com.torvinex.wolf.config.GotoShopActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(g, b);
                a = g;
            }

            return a;
        }


        /// <summary>
        /// url is a repeated message field. Each EnvironmentStringTO element is written as its own
        /// length-delimited field-1 entry, so a list of three produces three headers. Both a null
        /// list and an empty list write nothing for this field.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.GotoURLActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.GotoURLActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GotoURLActionTO), ((object)a).GetType());
            System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> f = a.url;
            if (f != null)
            {
                {
                    System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> c = f;
                    foreach (global::com.torvinex.wolf.config.EnvironmentStringTO d in c)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                        // The length prefix of the nested message is settled by the EndSubItem
                        // call that takes this token. Each StartSubItem must be paired with its
                        // own EndSubItem, in order.
                        global::ProtoBuf.SubItemToken e = global::ProtoBuf.ProtoWriter.StartSubItem(d, b);
                        // The cast selects the EnvironmentStringTO overload of Write. That
                        // overload writes the element's own fields inside the bracket opened
                        // above.
                        Write((global::com.torvinex.wolf.config.EnvironmentStringTO)d, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(e, b);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Decodes each field-1 entry as a nested EnvironmentStringTO message and keeps other
        /// fields as extension data.
        /// </summary>
        private static global::com.torvinex.wolf.config.GotoURLActionTO Read(global::com.torvinex.wolf.config.GotoURLActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 1)
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.GotoURLActionTO c = new global::com.torvinex.wolf.config.GotoURLActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }
                        // Starts from the object's existing list when it has one, so elements read
                        // here are added after any already present. When url is null, a new local
                        // list is created first.
                        System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> d = a.url;
                        if (d == null)
                        {
                            d = new System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO>();
                        }

                        // Records the field number just read so the loop below keeps consuming
                        // entries while the next header repeats it.
                        int tag = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> e = d;
                            // StartSubItem limits the reader to the element's length-prefixed
                            // bytes, so the nested Read's header loop stops at the element's end.
                            // EndSubItem then returns to the enclosing message.
                            global::ProtoBuf.SubItemToken f = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each element is read with a null target, so every entry becomes a
                            // new object rather than merging into an earlier one.
                            global::com.torvinex.wolf.config.EnvironmentStringTO g = Read((global::com.torvinex.wolf.config.EnvironmentStringTO)null, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(f, b);
                            e.Add(g);
                        }
                        while (b.TryReadFieldHeader(tag));
                    }
                    else
                    {
                        // Any field other than 1 is preserved as extension data on a lazily
                        // created instance.
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.GotoURLActionTO h = new global::com.torvinex.wolf.config.GotoURLActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(h, b);
                            a = h;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }

            // Returns a new instance when the message had no fields.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.GotoURLActionTO i = new global::com.torvinex.wolf.config.GotoURLActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(i, b);
                a = i;
            }

            return a;
        }


        /// <summary>
        /// Like GotoHomeworldActionTO, this type declares no fields and writes only captured
        /// extension data.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.GotoWorldMapActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.GotoWorldMapActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GotoWorldMapActionTO), ((object)a).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Treats every incoming field as unknown and stores it as extension data on a lazily
        /// created instance.
        /// </summary>
        private static global::com.torvinex.wolf.config.GotoWorldMapActionTO Read(global::com.torvinex.wolf.config.GotoWorldMapActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int tag;
            while ((tag = b.ReadFieldHeader()) > 0)
            {
                {
                    if ((object)a == null)
                    {
                        global::com.torvinex.wolf.config.GotoWorldMapActionTO c = new global::com.torvinex.wolf.config.GotoWorldMapActionTO();
                        global::ProtoBuf.ProtoReader.NoteObject(c, b);
                        a = c;
                    }

                    ;
                    b.AppendExtensionData(a);
                }
            }

            // An empty message still produces a registered, non-null object.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.GotoWorldMapActionTO d = new global::com.torvinex.wolf.config.GotoWorldMapActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            }

            return a;
        }


        /// <summary>
        /// Writes the optional selector as a nested message in field 1, and omits a null selector
        /// entirely. A non-null selector always produces a field-1 header and a length prefix, even
        /// if its own Write emits no bytes.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.HighlightBuildingActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.HighlightBuildingActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.HighlightBuildingActionTO), ((object)a).GetType());
            global::com.torvinex.wolf.config.BuildingSelectorTO d = a.selector;
            if (d != null)
            {
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken c = global::ProtoBuf.ProtoWriter.StartSubItem(d, b);
                    // Calls the BuildingSelectorTO overload of Write for the nested fields. The
                    // header and length are managed around it by the token above.
                    Write((global::com.torvinex.wolf.config.BuildingSelectorTO)d, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(c, b);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Reads field 1 as a nested BuildingSelectorTO and sends every other field to extension
        /// data.
        /// </summary>
        private static global::com.torvinex.wolf.config.HighlightBuildingActionTO Read(global::com.torvinex.wolf.config.HighlightBuildingActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 1)
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.HighlightBuildingActionTO c = new global::com.torvinex.wolf.config.HighlightBuildingActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }
                        global::com.torvinex.wolf.config.HighlightBuildingActionTO e = a;
                        // The current selector is passed to the nested Read as its target. When
                        // field 1 appears more than once, later occurrences are handed the object
                        // built from the earlier ones.
                        global::com.torvinex.wolf.config.BuildingSelectorTO f = a.selector;
                        global::ProtoBuf.SubItemToken d = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::com.torvinex.wolf.config.BuildingSelectorTO g = Read(f, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(d, b);
                        // Only a non-null result is assigned, so the read never clears an existing
                        // selector.
                        if (g != null)
                        {
                            e.selector = g;
                        }
                    }
                    else
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.HighlightBuildingActionTO h = new global::com.torvinex.wolf.config.HighlightBuildingActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(h, b);
                            a = h;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }

            // Guarantees a non-null return for an empty message.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.HighlightBuildingActionTO i = new global::com.torvinex.wolf.config.HighlightBuildingActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(i, b);
                a = i;
            }

            return a;
        }


        /// <summary>
        /// Writes key as field 1, with header byte 10, whenever key is neither null nor empty.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.HighlightUiActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.HighlightUiActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.HighlightUiActionTO), ((object)a).GetType());
            string c = a.key;
            if (c != null)
            {
                {
                    if (c != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(c, b);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Reads field 1 into key, with later occurrences overwriting earlier ones, and keeps any
        /// other field as extension data.
        /// </summary>
        private static global::com.torvinex.wolf.config.HighlightUiActionTO Read(global::com.torvinex.wolf.config.HighlightUiActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 1)
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.HighlightUiActionTO c = new global::com.torvinex.wolf.config.HighlightUiActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }
                        global::com.torvinex.wolf.config.HighlightUiActionTO d = a;
                        string e = b.ReadString();
                        // A null string leaves key as it was.
                        if (e != null)
                        {
                            d.key = e;
                        }
                    }
                    else
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.HighlightUiActionTO f = new global::com.torvinex.wolf.config.HighlightUiActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(f, b);
                            a = f;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }

            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.HighlightUiActionTO g = new global::com.torvinex.wolf.config.HighlightUiActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(g, b);
                a = g;
            }

            return a;
        }


        /// <summary>
        /// Writes x and y as 4-byte floats in fields 2 and 3 with wire type Fixed32. Each one is
        /// skipped when it equals 0.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.HighlightWorldActionTO a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.HighlightWorldActionTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.HighlightWorldActionTO), ((object)a).GetType());
            float c = a.x;
            // The test uses float equality, so both 0.0 and -0.0 are skipped, while NaN compares
            // unequal to 0 and is written. Example: x = 1.5 emits header byte 21 ((2 << 3) | 5)
            // followed by four bytes.
            if (c != default(float))
            {
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, b);
                    global::ProtoBuf.ProtoWriter.WriteSingle(c, b);
                }
            }

            // y follows the same rule in field 3. Its header byte is (3 << 3) | 5 = 29.
            float d = a.y;
            if (d != default(float))
            {
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, b);
                    global::ProtoBuf.ProtoWriter.WriteSingle(d, b);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Dispatches on field number: 2 sets x, 3 sets y, and anything else is preserved as
        /// extension data. A coordinate absent from the stream keeps whatever value the object
        /// already had.
        /// </summary>
        private static global::com.torvinex.wolf.config.HighlightWorldActionTO Read(global::com.torvinex.wolf.config.HighlightWorldActionTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 2)
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.HighlightWorldActionTO c = new global::com.torvinex.wolf.config.HighlightWorldActionTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }

                        // The float is assigned directly with no null check, since a value type
                        // always has a value. A repeated field 2 keeps its last value.
                        a.x = b.ReadSingle();
                    }
                    else
                    {
                        if (b1 == 3)
                        {
                            if ((object)a == null)
                            {
                                global::com.torvinex.wolf.config.HighlightWorldActionTO d = new global::com.torvinex.wolf.config.HighlightWorldActionTO();
                                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                                a = d;
                            }

                            a.y = b.ReadSingle();
                        }
                        else
                        {
                            // Field numbers other than 2 and 3 end up in extension data.
                            if ((object)a == null)
                            {
                                global::com.torvinex.wolf.config.HighlightWorldActionTO e = new global::com.torvinex.wolf.config.HighlightWorldActionTO();
                                global::ProtoBuf.ProtoReader.NoteObject(e, b);
                                a = e;
                            }

                            b.AppendExtensionData(a);
                        }
                    }
                }
            }
            ;
            // Guarantees a non-null return for an empty message.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.HighlightWorldActionTO f = new global::com.torvinex.wolf.config.HighlightWorldActionTO();
                global::ProtoBuf.ProtoReader.NoteObject(f, b);
                a = f;
            }

            return a;
        }


        /// <summary>
        /// Writes the enum as a field-1 varint holding its underlying integer. A value not matched
        /// by one of the three cases fails the write instead of being encoded.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.HudType a, global::ProtoBuf.ProtoWriter b)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // Each case writes the numeric value of its own member. The bytes therefore follow the
            // enum's declared numbers, not the order of the cases.
            switch (a)
            {
                case global::com.torvinex.wolf.config.HudType.NoHud:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.config.HudType.NoHud, b);
                    break;
                case global::com.torvinex.wolf.config.HudType.Battle:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.config.HudType.Battle, b);
                    break;
                case global::com.torvinex.wolf.config.HudType.Selectable:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.config.HudType.Selectable, b);
                    break;
                default:
                    // Any integer cast to HudType that is not one of the cases above ends up here
                    // and stops the write with an enum error.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);
                    break;
            }

        }


        /// <summary>
        /// Reads the varint and maps it back to a HudType. The parameter a is never consulted, so
        /// the result depends only on the stream. An unmatched number throws, so the result is
        /// always one of the three cased members.
        /// </summary>
        private static global::com.torvinex.wolf.config.HudType Read(global::com.torvinex.wolf.config.HudType a, global::ProtoBuf.ProtoReader b)
        {
            // Initialised so the variable is definitely assigned on the default path. Each matched
            // case overwrites it.
            global::com.torvinex.wolf.config.HudType result = default(global::com.torvinex.wolf.config.HudType);
            // Only the value is read here. No field header is read in this method.
            int num = b.ReadInt32();
            switch (num)
            {
                case (int)global::com.torvinex.wolf.config.HudType.NoHud:
                    result = global::com.torvinex.wolf.config.HudType.NoHud;
                    break;
                case (int)global::com.torvinex.wolf.config.HudType.Battle:
                    result = global::com.torvinex.wolf.config.HudType.Battle;
                    break;
                case (int)global::com.torvinex.wolf.config.HudType.Selectable:
                    result = global::com.torvinex.wolf.config.HudType.Selectable;
                    break;
                default:
                    b.ThrowEnumException(typeof(global::com.torvinex.wolf.config.HudType), num);
                    break;
            }

            return result;
        }


        /// <summary>
        /// Writes id in field 1, the nested reward in field 10 and the repeated extensions in field
        /// 100, in ascending field order, then any captured unknown fields. Field 100's header
        /// needs two varint bytes, because (100 &lt;&lt; 3) | 2 = 802 is above the 127 that fits in
        /// one.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO a, global::ProtoBuf.ProtoWriter b)
        {
            // As in every class Write here, a subclass instance is rejected rather than written
            // with only this type's fields.
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO), ((object)a).GetType());
            string f = a.id;
            if (f != null)
            {
                {
                    if (f != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(f, b);
                    }
                }
            }

            // A null reward is omitted. A non-null reward is written as a length-delimited nested
            // message.
            global::com.torvinex.wolf.config.BaseRewardTO c = a.reward;
            if (c != null)
            {
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken d = global::ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    // The static type of c selects the BaseRewardTO overload of Write, which
                    // writes the reward's own fields.
                    Write(c, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(d, b);
                }
            }

            // Each key/value pair in extensions becomes its own field-100 nested message. These
            // entries are separate from the unknown-field data appended at the end of this method.
            System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> g = a.extensions;
            if (g != null)
            {
                {
                    System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> d = g;
                    foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO h in d)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.SubItemToken e = global::ProtoBuf.ProtoWriter.StartSubItem(h, b);
                        Write(h, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(e, b);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


        /// <summary>
        /// Handles field 1 as id, field 10 as a nested reward read into the current one, and field
        /// 100 as a run of key/value pairs. Any other number becomes extension data.
        /// </summary>
        private static global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO Read(global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO a, global::ProtoBuf.ProtoReader b)
        {
            int b1;
            while ((b1 = b.ReadFieldHeader()) > 0)
            {
                {
                    if (b1 == 1)
                    {
                        if ((object)a == null)
                        {
                            global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO c = new global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO();
                            global::ProtoBuf.ProtoReader.NoteObject(c, b);
                            a = c;
                        }
                        global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO g = a;
                        string h = b.ReadString();
                        // A null string keeps the existing id.
                        if (h != null)
                        {
                            g.id = h;
                        }
                    }
                    else
                    {
                        if (b1 == 10)
                        {
                            if ((object)a == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO i = new global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO();
                                global::ProtoBuf.ProtoReader.NoteObject(i, b);
                                a = i;
                            }
                            global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO j = a;
                            // The existing reward is passed to the nested Read as its target, and
                            // only a non-null result replaces the field.
                            global::com.torvinex.wolf.config.BaseRewardTO k = a.reward;
                            global::ProtoBuf.SubItemToken d = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            global::com.torvinex.wolf.config.BaseRewardTO l = Read(k, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(d, b);
                            if (l != null)
                            {
                                j.reward = l;
                            }
                        }
                        else
                        {
                            if (b1 == 100)
                            {
                                if ((object)a == null)
                                {
                                    global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO m = new global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO();
                                    global::ProtoBuf.ProtoReader.NoteObject(m, b);
                                    a = m;
                                }
                                // Pairs read here are added to the object's existing list when
                                // there is one. When the list is null, a new local list is created
                                // first.
                                System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> e = a.extensions;
                                if (e == null)
                                {
                                    e = new System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                                }

                                // Consecutive field-100 entries are consumed in a single pass.
                                // TryReadFieldHeader only advances when the next header carries
                                // this same number; otherwise the outer loop reads that header.
                                int tag = b.FieldNumber;
                                do
                                {
                                    System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> n = e;
                                    global::ProtoBuf.SubItemToken d = global::ProtoBuf.ProtoReader.StartSubItem(b);
                                    // Each pair is read with a null target, so every entry is a
                                    // new StringKeyStringValuePairTO.
                                    global::com.torvinex.wolf.config.StringKeyStringValuePairTO o = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, b);
                                    global::ProtoBuf.ProtoReader.EndSubItem(d, b);
                                    n.Add(o);
                                }
                                while (b.TryReadFieldHeader(tag));
                            }
                            else
                            {
                                // Unmatched field numbers are kept as extension data.
                                if ((object)a == null)
                                {
                                    global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO p = new global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO();
                                    global::ProtoBuf.ProtoReader.NoteObject(p, b);
                                    a = p;
                                }
                                b.AppendExtensionData(a);
                            }
                        }
                    }
                }
            }
            // A message with no fields still returns a new, registered instance.
            if ((object)a == null)
            {
                global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO q = new global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO();
                global::ProtoBuf.ProtoReader.NoteObject(q, b);
                a = q;
            }

            return a;
        }


        /// <summary>
        /// Writes single string fields 1 to 8, then the repeated items in field 9, then strings 16
        /// to 19, then extensions in field 100, and last any captured unknown fields. Every single
        /// string is omitted when it is null or empty, so an absent field and an empty one decode
        /// the same way.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.InAppPurchaseBundleTO a, global::ProtoBuf.ProtoWriter b)
        {
            // Rejects subclasses so that no fields beyond this type's are lost silently.
            if ((object)((object)a).GetType() != (object)typeof(global::com.torvinex.wolf.config.InAppPurchaseBundleTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.InAppPurchaseBundleTO), ((object)a).GetType());
            string h = a.id;
            if (h != null)
            {
                {
                    if (h != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(h, b);
                    }
                }
            }

            // description goes in field 2 under the same null-or-empty rule. The single strings up
            // to field 8 repeat this shape, each with its own number.
            string i = a.description;
            if (i != null)
            {
                {
                    if (i != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(i, b);
                    }
                }
            }

            string j = a.sku;
            if (j != null)
            {
                {
                    if (j != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(j, b);
                    }
                }
            }

            string k = a.requirement;
            if (k != null)
            {
                {
                    if (k != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(k, b);
                    }
                }
            }

            string l = a.uiImage;
            if (l != null)
            {
                {
                    if (l != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(l, b);
                    }
                }
            }

            string m = a.infoDescription;
            if (m != null)
            {
                {
                    if (m != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(m, b);
                    }
                }
            }

            string n = a.shopPrefab;
            if (n != null)
            {
                {
                    if (n != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(n, b);
                    }
                }
            }

            string o = a.buttonPortrait;
            if (o != null)
            {
                {
                    if (o != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(o, b);
                    }
                }
            }

            // Unlike the single strings, items is written element by element with no empty check,
            // so an empty string in the list still produces a field-9 entry of length 0 and keeps
            // its position. Example: ["a", ""] emits two entries, each starting with header byte
            // 74 ((9 << 3) | 2).
            System.Collections.Generic.List<string> p = a.items;
            if (p != null)
            {
                {
                    System.Collections.Generic.List<string> c = p;
                    foreach (string q in c)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(q, b);
                    }
                }
            }

            // Fields 10 to 15 are not written by this method. dividerText uses field 16, whose
            // header needs two varint bytes because (16 << 3) | 2 = 130 is above 127.
            string r = a.dividerText;
            if (r != null)
            {
                {
                    if (r != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(r, b);
                    }
                }
            }

            string s = a.tipText;
            if (s != null)
            {
                {
                    if (s != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(s, b);
                    }
                }
            }

            string t = a.bundleName;
            if (t != null)
            {
                {
                    if (t != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(t, b);
                    }
                }
            }

            // calloutText in field 19 is the last single string before the extensions. It follows
            // the same omission rule.
            string u = a.calloutText;
            if (u != null)
            {
                {
                    if (u != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(u, b);
                    }
                }
            }

            // Uses the same repeated key/value encoding in field 100 as bundle items, through the
            // shared StringKeyStringValuePairTO Write overload.
            System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v = a.extensions;
            if (v != null)
            {
                {
                    System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> e = v;
                    foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO w in e)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.SubItemToken g = global::ProtoBuf.ProtoWriter.StartSubItem(w, b);
                        Write(w, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(g, b);
                    }
                }
            }

            // Runs last, so unknown fields from an earlier read follow every known field in the
            // output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }



#pragma warning restore CS1591, CS0612, CS3021, IDE1006
