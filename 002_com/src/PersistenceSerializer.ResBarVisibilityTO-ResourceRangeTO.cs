/*
 * Serializes and deserializes a set of resource-related config objects to and from the protobuf
 * wire format, using protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method emits
 * only the fields that differ from their defaults, and then appends any unknown fields kept from
 * an earlier read. Each Read method loops over field headers until the current message or
 * sub-message ends. It creates the target object the first time it needs one and registers it with
 * the reader. Nested messages are handled by the Read/Write overload for their type, with each one
 * wrapped in a StartSubItem/EndSubItem pair so its length-prefixed bytes stay separate from the
 * parent's. Every ResourceType value passes through an explicit switch over 13 named members, so
 * values outside that set make both reading and writing throw.
 */
using Serializer = ProtoBuf.Serializer;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class PersistenceSerializer : TypeModel {
        /// <summary>
        /// Builds or fills a ResBarVisibilityTO from the current message. Field 1 is the resource
        /// type and field 2 is the requirement string. Any other field number is kept as extension
        /// data instead of being dropped. The object passed in is updated in place when it is not
        /// null; otherwise a new one is created.
        /// </summary>
        private static global::com.torvinex.wolf.config.ResBarVisibilityTO Read(global::com.torvinex.wolf.config.ResBarVisibilityTO value, global::ProtoBuf.ProtoReader reader)
        {
                int fieldNumber;
                // ReadFieldHeader returns 0 at the end of the message, or at the end of the
                // enclosing sub-item, so the loop stops without reading into the parent's bytes.
                // Fields may arrive in any order, and a repeated scalar field simply overwrites
                // the earlier value.
                while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                // The object is created only when the first field arrives. This
                                // lets a caller pass an existing instance to merge into.
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResBarVisibilityTO();
                                    // Registers the new instance with the reader before any of its
                                    // fields are read. This makes it visible to reference tracking
                                    // while it is still being populated.
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResBarVisibilityTO toCopy = value;
                                global::com.torvinex.wolf.config.ResourceType finalVal = default(global::com.torvinex.wolf.config.ResourceType);
                                    // The enum arrives as a plain Int32 varint and is mapped back
                                    // through the switch instead of a cast. Only the 13 listed
                                    // values are accepted.
                                    var tmp = reader.ReadInt32();
                                    switch (tmp)
                                    {
                                        case (int)com.torvinex.wolf.config.ResourceType.NA: finalVal = com.torvinex.wolf.config.ResourceType.NA; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Platinum: finalVal = com.torvinex.wolf.config.ResourceType.Platinum; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Premium: finalVal = com.torvinex.wolf.config.ResourceType.Premium; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Stones: finalVal = com.torvinex.wolf.config.ResourceType.Stones; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Honour: finalVal = com.torvinex.wolf.config.ResourceType.Honour; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Gold: finalVal = com.torvinex.wolf.config.ResourceType.Gold; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Onyx: finalVal = com.torvinex.wolf.config.ResourceType.Onyx; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.ContestPoints: finalVal = com.torvinex.wolf.config.ResourceType.ContestPoints; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Morale: finalVal = com.torvinex.wolf.config.ResourceType.Morale; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.PlayerXp: finalVal = com.torvinex.wolf.config.ResourceType.PlayerXp; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Custom: finalVal = com.torvinex.wolf.config.ResourceType.Custom; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Alloy: finalVal = com.torvinex.wolf.config.ResourceType.Alloy; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Spark: finalVal = com.torvinex.wolf.config.ResourceType.Spark; break;
                                        // An integer that matches none of the named ResourceType
                                        // members, for example a value added to the enum on the
                                        // writing side only, aborts the whole read with an
                                        // exception. The value is not stored as a raw number.
                                        default: reader.ThrowEnumException(typeof(com.torvinex.wolf.config.ResourceType), tmp); break;
                                    }
                                    global::com.torvinex.wolf.config.ResourceType newValue = finalVal;
                                // The type is assigned even when it equals the enum default. A
                                // field that is present therefore always wins over whatever the
                                // instance held before.
                                toCopy.type = newValue;
                                break;
                            }
                        case 2:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResBarVisibilityTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResBarVisibilityTO toCopy1 = value;
                                global::System.String finalVal1 = reader.ReadString();
                                global::System.String newValue1 = finalVal1;
                                // ReadString yields a string for a present field, so this guard
                                // only matters if null comes back. An empty string on the wire
                                // does replace any previous requirement.
                                if (newValue1 != null) toCopy1.requirement = newValue1;
                                break;
                            }
                        default:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResBarVisibilityTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Unknown field numbers are stored on the object, so a later Write
                                // of the same object can emit them again through
                                // AppendExtensionData.
                                reader.AppendExtensionData(value);
                                break;
                            }
                    }
                }
                // A message with zero fields, such as an empty sub-item, never enters a case. This
                // block still returns a fresh, registered instance rather than null.
                if (value == null)
                {
                    value = new global::com.torvinex.wolf.config.ResBarVisibilityTO();
                    ProtoReader.NoteObject(value, reader);
                }
            return value;
        }
        /// <summary>
        /// Writes the ResistEffectTO fields in ascending number order, 1 to 4, then its stored
        /// unknown fields. Null lists, a zero modifier and a false flag produce no bytes at all.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.ResistEffectTO obj, ProtoWriter writer)
        {
            // Only the exact ResistEffectTO type is accepted. A derived instance is rejected
            // rather than written with only its base fields.
            if(obj.GetType() != typeof(global::com.torvinex.wolf.config.ResistEffectTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResistEffectTO), obj.GetType());
            global::System.Collections.Generic.List<global::System.String> tmpresistTypes;
            // A null list writes nothing. An empty list also writes nothing, so after a round trip
            // both cases read back the same way.
            if((tmpresistTypes = obj.resistTypes) != null)
            {
                var tmp = tmpresistTypes.GetEnumerator();
                // The enumerator is disposed in the finally block, so it is released even if
                // writing an element throws part-way through the list.
                try
                {
                    while (tmp.MoveNext())
                    {
                        var item = tmp.Current;
                        // Each string is written with its own header, not as one packed block. For
                        // field 1 with wire type String the key byte is (1 << 3) | 2 = 10,
                        // followed by the length and the UTF-8 bytes.
                        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        ProtoWriter.WriteString(item, writer);
                    }
                }
                finally
                {
                    if ((object)tmp != null) tmp.Dispose();
                }
            }
            global::System.Single tmpmodifier;
            // Only a modifier of exactly zero is skipped. Negative zero also compares equal to
            // zero and is skipped, while NaN never equals zero and is written.
            if ((tmpmodifier = obj.modifier) != default(global::System.Single))
            {
                // A float uses the Fixed32 wire type, so it always takes 4 bytes after the key.
                // The key here is (2 << 3) | 5 = 21.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(tmpmodifier, writer);
            }
                global::System.Boolean tmpmultiplicative;
                // False is the default and is omitted. True is written as the varint 1 under key
                // (3 << 3) | 0 = 24.
                if ((tmpmultiplicative = obj.multiplicative) != default(global::System.Boolean))
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(tmpmultiplicative, writer);
                }
                global::System.Collections.Generic.List<global::System.String> tmpeffectStackKeys;
                // The second repeated string field follows the same per-element layout as field 1,
                // using field number 4.
                if((tmpeffectStackKeys = obj.effectStackKeys) != null)
                {
                    var tmp = tmpeffectStackKeys.GetEnumerator();
                    try
                    {
                        while (tmp.MoveNext())
                        {
                            var item = tmp.Current;
                            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                            ProtoWriter.WriteString(item, writer);
                        }
                    }
                    finally
                    {
                        if ((object)tmp != null) tmp.Dispose();
                    }
                }
            // Extension data goes last, after the known fields. It carries any field numbers this
            // code does not know but that were kept when the object was read.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a ResistEffectTO. Fields 1 and 4 are repeated strings, 2 is a float and 3 is a
        /// bool. Anything else is kept as extension data.
        /// </summary>
        private static global::com.torvinex.wolf.config.ResistEffectTO Read(global::com.torvinex.wolf.config.ResistEffectTO value, global::ProtoBuf.ProtoReader reader)
        {
                int fieldNumber;
                while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResistEffectTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // New strings are appended to the list already on the object when
                                // there is one, so merging into an existing instance extends the
                                // list rather than replacing it.
                                global::System.Collections.Generic.List<global::System.String> newValue = value.resistTypes ?? new System.Collections.Generic.List<global::System.String>();
                                // The field number is captured before the loop because
                                // TryReadFieldHeader only advances when the next header has this
                                // same number. A run of three consecutive field-1 entries is
                                // consumed in one pass, while a later, non-adjacent field-1 entry
                                // re-enters this case through the outer switch.
                                int field = reader.FieldNumber;
                                do
                                {
                                    newValue.Add(reader.ReadString());
                                } while (reader.TryReadFieldHeader(field));
                                break;
                            }
                        case 2:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResistEffectTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Reads the 4-byte little-endian float. A later occurrence of
                                // field 2 overwrites an earlier one.
                                value.modifier = reader.ReadSingle();
                                break;
                            }
                        case 3:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResistEffectTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Any non-zero varint reads as true.
                                value.multiplicative = reader.ReadBoolean();
                                break;
                            }
                        case 4:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResistEffectTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Handled like field 1, but with its own captured field number, so
                                // entries for field 1 and field 4 never run into each other.
                                global::System.Collections.Generic.List<global::System.String> newValue1 = value.effectStackKeys ?? new System.Collections.Generic.List<global::System.String>();
                                int field1 = reader.FieldNumber;
                                do
                                {
                                    newValue1.Add(reader.ReadString());
                                } while (reader.TryReadFieldHeader(field1));
                                break;
                            }
                        default:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResistEffectTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                reader.AppendExtensionData(value);
                                break;
                            }
                    }
                }
                if (value == null)
                {
                    value = new global::com.torvinex.wolf.config.ResistEffectTO();
                    ProtoReader.NoteObject(value, reader);
                }
            return value;
        }
        /// <summary>
        /// Writes a ResourceAssetTO as field 1, the resource type, and field 2, the sprite string,
        /// each only when it is non-default. Stored extension data follows.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.ResourceAssetTO obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.torvinex.wolf.config.ResourceAssetTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResourceAssetTO), obj.GetType());
            global::com.torvinex.wolf.config.ResourceType tmptype;
            // A type equal to the enum's default value writes nothing. A reader then leaves the
            // field at whatever the target instance already holds.
            if ((tmptype = obj.type) != default(global::com.torvinex.wolf.config.ResourceType))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // The switch writes the same integer the enum holds, but only for the 13 named
                // members. A cast such as (ResourceType)99 falls to the default branch instead of
                // being written.
                switch (tmptype)
                {
                    case global::com.torvinex.wolf.config.ResourceType.NA: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.NA, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Platinum: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Platinum, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Premium: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Premium, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Stones: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Stones, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Honour: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Honour, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Gold: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Gold, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Onyx: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Onyx, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.ContestPoints: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.ContestPoints, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Morale: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Morale, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.PlayerXp: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.PlayerXp, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Custom: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Custom, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Alloy: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Alloy, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Spark: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Spark, writer); break;
                    // An enum value that is not a named member stops the write with an exception
                    // rather than producing bytes a reader would later reject.
                    default: ProtoWriter.ThrowEnumException(writer, tmptype); break;
                }
            }
                global::System.String tmpuiSprite;
                // Both null and empty strings are omitted, so a reader cannot tell the two apart.
                if((tmpuiSprite = obj.uiSprite) != null && tmpuiSprite != "")
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(tmpuiSprite, writer);
                }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a ResourceAssetTO using the same type decoding as the other readers here. Field 2
        /// fills the sprite string, and unknown fields go to extension data.
        /// </summary>
        private static global::com.torvinex.wolf.config.ResourceAssetTO Read(global::com.torvinex.wolf.config.ResourceAssetTO value, global::ProtoBuf.ProtoReader reader)
        {
                int fieldNumber;
                while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceAssetTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceAssetTO toCopy = value;
                                global::com.torvinex.wolf.config.ResourceType finalVal = default(global::com.torvinex.wolf.config.ResourceType);
                                    // Reads the varint as Int32 before mapping it. A negative enum
                                    // value written as a ten-byte varint still comes back as the
                                    // same Int32.
                                    var tmp = reader.ReadInt32();
                                    switch (tmp)
                                    {
                                        case (int)com.torvinex.wolf.config.ResourceType.NA: finalVal = com.torvinex.wolf.config.ResourceType.NA; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Platinum: finalVal = com.torvinex.wolf.config.ResourceType.Platinum; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Premium: finalVal = com.torvinex.wolf.config.ResourceType.Premium; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Stones: finalVal = com.torvinex.wolf.config.ResourceType.Stones; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Honour: finalVal = com.torvinex.wolf.config.ResourceType.Honour; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Gold: finalVal = com.torvinex.wolf.config.ResourceType.Gold; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Onyx: finalVal = com.torvinex.wolf.config.ResourceType.Onyx; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.ContestPoints: finalVal = com.torvinex.wolf.config.ResourceType.ContestPoints; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Morale: finalVal = com.torvinex.wolf.config.ResourceType.Morale; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.PlayerXp: finalVal = com.torvinex.wolf.config.ResourceType.PlayerXp; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Custom: finalVal = com.torvinex.wolf.config.ResourceType.Custom; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Alloy: finalVal = com.torvinex.wolf.config.ResourceType.Alloy; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Spark: finalVal = com.torvinex.wolf.config.ResourceType.Spark; break;
                                        default: reader.ThrowEnumException(typeof(com.torvinex.wolf.config.ResourceType), tmp); break;
                                    }
                                    global::com.torvinex.wolf.config.ResourceType newValue = finalVal;
                                toCopy.type = newValue;
                                break;
                            }
                        case 2:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceAssetTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceAssetTO toCopy1 = value;
                                global::System.String finalVal1 = reader.ReadString();
                                global::System.String newValue1 = finalVal1;
                                // Only a non-null result replaces the sprite. A present but empty
                                // field sets it to the empty string.
                                if (newValue1 != null) toCopy1.uiSprite = newValue1;
                                break;
                            }
                        default:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceAssetTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                reader.AppendExtensionData(value);
                                break;
                            }
                    }
                }
                if (value == null)
                {
                    value = new global::com.torvinex.wolf.config.ResourceAssetTO();
                    ProtoReader.NoteObject(value, reader);
                }
            return value;
        }
        /// <summary>
        /// Writes a ResourceBundleTO. Fields 1 to 7 hold the id, name, nested cost, type, fill
        /// fraction, absolute amount and image. Field 100 holds a repeated list of key/value pairs,
        /// and stored unknown fields are written after all of them.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.ResourceBundleTO obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.torvinex.wolf.config.ResourceBundleTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResourceBundleTO), obj.GetType());
            global::System.String tmpid;
            // Empty and null ids are treated alike and produce no bytes.
            if((tmpid = obj.id) != null && tmpid != "")
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(tmpid, writer);
            }
            global::System.String tmpname;
            if((tmpname = obj.name) != null && tmpname != "")
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(tmpname, writer);
            }
            global::com.torvinex.wolf.config.ResourceTO tmpcost;
            // A non-null cost is written as a length-delimited sub-message. StartSubItem reserves
            // the length, the ResourceTO overload fills the body, and EndSubItem closes it. Each
            // StartSubItem must be paired with EndSubItem, or the following fields would be framed
            // wrongly.
            if((tmpcost = obj.cost) != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(tmpcost, writer);
                Write(tmpcost, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.torvinex.wolf.config.ResourceType tmptype;
            // Same default-skipping and named-member check as for the other types, but under field
            // number 4 here.
            if ((tmptype = obj.type) != default(global::com.torvinex.wolf.config.ResourceType))
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                switch (tmptype)
                {
                    case global::com.torvinex.wolf.config.ResourceType.NA: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.NA, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Platinum: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Platinum, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Premium: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Premium, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Stones: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Stones, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Honour: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Honour, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Gold: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Gold, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Onyx: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Onyx, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.ContestPoints: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.ContestPoints, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Morale: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Morale, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.PlayerXp: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.PlayerXp, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Custom: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Custom, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Alloy: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Alloy, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Spark: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Spark, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, tmptype); break;
                }
            }
                global::System.Single tmppercentageFill;
                // The fill value is skipped only when it is exactly zero. A value of 0.0001f is
                // still written as 4 fixed bytes.
                if ((tmppercentageFill = obj.percentageFill) != default(global::System.Single))
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(tmppercentageFill, writer);
                }
                global::System.Int32 tmpabsoluteAmount;
                // The amount is skipped when it is zero. Otherwise it is written as a zigzag
                // varint, so small negative numbers stay short: -1 encodes as 1, 1 as 2 and -3 as
                // 5, each one byte. A plain varint would spend ten bytes on any negative value.
                if ((tmpabsoluteAmount = obj.absoluteAmount) != default(global::System.Int32))
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(tmpabsoluteAmount, writer);
                }
                global::System.String tmpuiImage;
                // Field 7 follows the id and name rule: nothing is written for null or empty.
                if((tmpuiImage = obj.uiImage) != null && tmpuiImage != "")
                {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(tmpuiImage, writer);
                }
                global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> tmpextensions;
                // Each pair in extensions is written as its own sub-message under field 100. Field
                // 100 with wire type String gives the key (100 << 3) | 2 = 802, which takes two
                // varint bytes.
                if((tmpextensions = obj.extensions) != null)
                {
                    var tmp = tmpextensions.GetEnumerator();
                    try
                    {
                        while (tmp.MoveNext())
                        {
                            var item = tmp.Current;
                            ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
                            // The token is opened and closed once per element, so each pair gets
                            // its own length prefix and a reader can parse them one at a time.
                            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                            Write(item, writer);
                            ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                    finally
                    {
                        if ((object)tmp != null) tmp.Dispose();
                    }
                }
            // The stored unknown fields are distinct from the extensions list above. That list is
            // a normal field 100, while this call re-emits field numbers no case here recognises.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a ResourceBundleTO field by field. Nested cost and pair messages are delegated to
        /// their own Read overloads inside sub-item tokens, and field 6 must be decoded with the
        /// zigzag hint.
        /// </summary>
        private static global::com.torvinex.wolf.config.ResourceBundleTO Read(global::com.torvinex.wolf.config.ResourceBundleTO value, global::ProtoBuf.ProtoReader reader)
        {
                int fieldNumber;
                while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceBundleTO toCopy = value;
                                // Same null-guarded string assignment as the other readers here.
                                // It is used for fields 1, 2 and 7.
                                global::System.String finalVal = reader.ReadString();
                                global::System.String newValue = finalVal;
                                if (newValue != null) toCopy.id = newValue;
                                break;
                            }
                        case 2:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceBundleTO toCopy1 = value;
                                global::System.String finalVal1 = reader.ReadString();
                                global::System.String newValue1 = finalVal1;
                                if (newValue1 != null) toCopy1.name = newValue1;
                                break;
                            }
                        case 3:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceBundleTO toCopy2 = value;
                                // The existing cost, which may be null, is passed into the
                                // ResourceTO reader, so fields from the stream are read into that
                                // instance instead of always into a new one.
                                global::com.torvinex.wolf.config.ResourceTO finalVal2 = (global::com.torvinex.wolf.config.ResourceTO)value.cost;
                                // StartSubItem limits the reader to the sub-message's length. The
                                // nested Read loop therefore ends at its own boundary, and
                                // EndSubItem moves past it back into the bundle's fields.
                                var token = ProtoReader.StartSubItem(reader);
                                global::com.torvinex.wolf.config.ResourceTO newValue2 = Read(finalVal2, reader);
                                ProtoReader.EndSubItem(token, reader);
                                // The cost is replaced only by a non-null result. With the
                                // null-handling pattern used throughout this class, an empty
                                // nested message still yields an instance.
                                if (newValue2 != null) toCopy2.cost = newValue2;
                                break;
                            }
                        case 4:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceBundleTO toCopy3 = value;
                                global::com.torvinex.wolf.config.ResourceType finalVal3 = default(global::com.torvinex.wolf.config.ResourceType);
                                    // The resource type for a bundle is field 4 rather than field
                                    // 1, but it goes through the same 13-value mapping and throws
                                    // on any other integer.
                                    var tmp = reader.ReadInt32();
                                    switch (tmp)
                                    {
                                        case (int)com.torvinex.wolf.config.ResourceType.NA: finalVal3 = com.torvinex.wolf.config.ResourceType.NA; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Platinum: finalVal3 = com.torvinex.wolf.config.ResourceType.Platinum; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Premium: finalVal3 = com.torvinex.wolf.config.ResourceType.Premium; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Stones: finalVal3 = com.torvinex.wolf.config.ResourceType.Stones; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Honour: finalVal3 = com.torvinex.wolf.config.ResourceType.Honour; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Gold: finalVal3 = com.torvinex.wolf.config.ResourceType.Gold; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Onyx: finalVal3 = com.torvinex.wolf.config.ResourceType.Onyx; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.ContestPoints: finalVal3 = com.torvinex.wolf.config.ResourceType.ContestPoints; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Morale: finalVal3 = com.torvinex.wolf.config.ResourceType.Morale; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.PlayerXp: finalVal3 = com.torvinex.wolf.config.ResourceType.PlayerXp; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Custom: finalVal3 = com.torvinex.wolf.config.ResourceType.Custom; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Alloy: finalVal3 = com.torvinex.wolf.config.ResourceType.Alloy; break;
                                        case (int)com.torvinex.wolf.config.ResourceType.Spark: finalVal3 = com.torvinex.wolf.config.ResourceType.Spark; break;
                                        default: reader.ThrowEnumException(typeof(com.torvinex.wolf.config.ResourceType), tmp); break;
                                    }
                                    global::com.torvinex.wolf.config.ResourceType newValue3 = finalVal3;
                                toCopy3.type = newValue3;
                                break;
                            }
                        case 5:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Field 5 is read as a 4-byte float, matching the Fixed32 header
                                // the writer uses.
                                value.percentageFill = reader.ReadSingle();
                                break;
                            }
                        case 6:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Without this hint ReadInt32 would treat the bytes as a plain
                                // varint. A written -1, whose zigzag byte is 1, would then read
                                // back as 1 instead of -1. The hint must come directly before the
                                // read it applies to.
                                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                value.absoluteAmount = reader.ReadInt32();
                                break;
                            }
                        case 7:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                global::com.torvinex.wolf.config.ResourceBundleTO toCopy4 = value;
                                global::System.String finalVal4 = reader.ReadString();
                                global::System.String newValue4 = finalVal4;
                                if (newValue4 != null) toCopy4.uiImage = newValue4;
                                break;
                            }
                        case 100:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                // Like the string lists, the pair list starts from whatever the
                                // object already holds, so merging appends pairs instead of
                                // clearing them.
                                global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> newValue5 = value.extensions ?? new System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                                // Consecutive field-100 entries are read in one pass. The loop
                                // body runs at least once because the header for the first entry
                                // has already been consumed by the outer loop.
                                int field = reader.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> fixer = newValue5;
                                    var token = ProtoReader.StartSubItem(reader);
                                    // Each pair is read with null, so every element becomes a new
                                    // object rather than sharing or overwriting an earlier one.
                                    global::com.torvinex.wolf.config.StringKeyStringValuePairTO newItem = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    // The pair is added even when it had no fields, because the
                                    // nested Read returns a fresh instance in that case.
                                    fixer.Add(newItem);
                                } while (reader.TryReadFieldHeader(field));
                                break;
                            }
                        // Unknown numbers, including any between 8 and 99, land here and are kept
                        // for the next Write.
                        default:
                            {
                                if (value == null)
                                {
                                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                reader.AppendExtensionData(value);
                                break;
                            }
                    }
                }
                // Reading an empty bundle message still returns a registered instance. Callers of
                // the nested cost read above therefore never see null from this method.
                if (value == null)
                {
                    value = new global::com.torvinex.wolf.config.ResourceBundleTO();
                    ProtoReader.NoteObject(value, reader);
                }
            return value;
        }
        /// <summary>
        /// Writes a ResourceRangeTO: an optional nested integer range under field 1, then the
        /// resource type under field 2, then stored unknown fields.
        /// </summary>
        private static void Write(global::com.torvinex.wolf.config.ResourceRangeTO obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.torvinex.wolf.config.ResourceRangeTO)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ResourceRangeTO), obj.GetType());
            global::com.torvinex.wolf.config.IntRangeTO tmprange;
            // The range is a sub-message handled by the IntRangeTO overload. A null range writes
            // nothing, and a non-null but default-valued one still writes a key and a zero-length
            // body.
            if((tmprange = obj.range) != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(tmprange, writer);
                Write(tmprange, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.torvinex.wolf.config.ResourceType tmptype;
            // Field 2 uses the same default-skip and member switch as the other type fields. A
            // range whose type is the default value produces only the range field, or nothing at
            // all if that is null too.
            if ((tmptype = obj.type) != default(global::com.torvinex.wolf.config.ResourceType))
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                switch (tmptype)
                {
                    case global::com.torvinex.wolf.config.ResourceType.NA: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.NA, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Platinum: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Platinum, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Premium: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Premium, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Stones: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Stones, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Honour: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Honour, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Gold: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Gold, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Onyx: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Onyx, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.ContestPoints: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.ContestPoints, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Morale: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Morale, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.PlayerXp: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.PlayerXp, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Custom: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Custom, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Alloy: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Alloy, writer); break;
                    case global::com.torvinex.wolf.config.ResourceType.Spark: ProtoWriter.WriteInt32((int)com.torvinex.wolf.config.ResourceType.Spark, writer); break;
                    // Writing any ResourceType that is not one of the listed members throws here.
                    // Adding a member to the enum therefore needs a matching case in every switch
                    // in this class before such values can be written or read.
                    default: ProtoWriter.ThrowEnumException(writer, tmptype); break;
                }
            }
            // Extension data is written last, as in every Write here, so unknown fields always
            // follow the known ones in the output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
