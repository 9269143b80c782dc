/*
 * Converts a set of configuration transfer objects to and from the protobuf wire format, with one
 * private static Write and one Read overload per type, so a nested message is handled by calling
 * the overload for its static type. Write first checks the exact runtime type. It then emits, in
 * ascending field order, each field whose value differs from its default, and finally appends any
 * extension data kept from an earlier read. Read loops over field headers until the reader reports
 * none left. It creates the object on first need, registers it with NoteObject, and stores fields
 * it has no case for as extension data so a later Write can replay them. Nested messages are
 * bracketed by StartSubItem and EndSubItem, so each side knows where a sub-message begins and
 * ends.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Rebuilds a step-wait object from the current message. When the caller passes an instance,
    /// fields are merged into it; otherwise a new one is built. Only field 1 is known, and any
    /// other field number is kept as extension data on the object. An empty message still produces
    /// an instance, so the result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO Read(global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                // ReadFieldHeader returns 0 at the end of the current message or sub-item, which
                // ends the loop. A positive value is the field number of the field about to be
                // read.
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            // The object is made lazily on the first field. NoteObject registers
                            // it with the reader, so any reference tracking sees the same instance
                            // that is being filled.
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            string __Value1 = reader.ReadString();
                            // A null string leaves the existing waitUntil value untouched rather
                            // than clearing it.
                            if (__Value1 != null)
                                target.waitUntil = __Value1;
                            continue;
                        default:
                            // An unknown field still needs an object to hold it, so the same lazy
                            // creation happens here before AppendExtensionData attaches the raw
                            // field.
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            // AppendExtensionData consumes the unknown field's payload, which
                            // leaves the reader positioned at the next header for the loop.
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                // Reached when the message held no fields at all. An empty payload therefore
                // yields a fresh default instance instead of null.
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes an in-app purchase timeline as fields 1, 3, 4, 5 and 100, in that order. Field 2 is
    /// never written here, so a field 2 seen on read survives only through extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.InAppPurchaseTimelineTO obj, ProtoBuf.ProtoWriter writer)
            {
                // Only the exact type is accepted. A derived instance is rejected through
                // ThrowUnexpectedSubtype rather than being written with just the base members.
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.InAppPurchaseTimelineTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.InAppPurchaseTimelineTO), obj.GetType());
                {
                    object __Value1 = obj.id;
                    // Null and empty strings are both skipped. After a round trip, an empty id
                    // comes back at whatever value the type starts with.
                    if (__Value1 != null && !((string)__Value1 == ""))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString((string)__Value1, writer);
                    }
                }
                {
                    // requirement follows the same null-or-empty skip rule as id, under field 3.
                    object __Value1 = obj.requirement;
                    if (__Value1 != null && !((string)__Value1 == ""))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString((string)__Value1, writer);
                    }
                }
                {
                    object __Value1 = obj.steps;
                    if (__Value1 != null)
                    {
                        // Each list entry becomes its own field 4 record holding a length-prefixed
                        // string, not one packed block. Three steps produce three field-4 headers,
                        // and an empty or null list writes nothing.
                        foreach (var item in (System.Collections.IEnumerable)__Value1)
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                            ProtoBuf.ProtoWriter.WriteString((string)item, writer);
                        }
                    }
                }
                {
                    bool __Value1 = obj.repeatable;
                    // repeatable is written only when false, so true is the value left out of the
                    // stream. A reader that meets no field 5 keeps whatever value the object had
                    // when it was created or passed in.
                    if (!__Value1)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteBoolean(__Value1, writer);
                    }
                }
                {
                    object __Value1 = obj.extensions;
                    if (__Value1 != null)
                    {
                        // Each extension pair is a nested message. StartSubItem opens it, the pair
                        // overload writes its fields, and EndSubItem closes it with the token from
                        // the matching StartSubItem, so the three calls must stay paired and in
                        // this order.
                        foreach (var item in (System.Collections.IEnumerable)__Value1)
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
                            var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            Write((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)item, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
                // Fields kept from an earlier Read that had no case there are written back last,
                // after every known field.
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Reads a timeline back into obj or into a new instance. Strings are assigned only when
    /// non-null, and repeated fields are gathered in inner loops. Unknown numbers, including 2, go
    /// to extension data.
    /// </summary>
    private static global::com.torvinex.wolf.config.InAppPurchaseTimelineTO Read(global::com.torvinex.wolf.config.InAppPurchaseTimelineTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            string __Value1 = reader.ReadString();
                            // As with every string field here, a null read keeps the previous
                            // value.
                            if (__Value1 != null)
                                target.id = __Value1;
                            continue;
                        case 3:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target1 = obj;
                            string __Value2 = reader.ReadString();
                            if (__Value2 != null)
                                target1.requirement = __Value2;
                            continue;
                        case 4:
                        {
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            // The existing steps list is fetched first, so entries read here
                            // follow any the list already held.
                            var __Items1 = obj.steps;
                            if (__Items1 == null)
                                __Items1 = new System.Collections.Generic.List<System.String>();
                            // FieldNumber is the field just read, 4 in this case. It is kept so
                            // the loop below can go on taking field 4 records that come directly
                            // after.
                            int inBufferStart1 = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number, and otherwise leaves it for the outer loop. Steps
                            // a, b and c written as consecutive field-4 records are read in one
                            // pass, in order. A field-4 record that appears after some other field
                            // re-enters this case and is read from there.
                            do
                            {
                                string __Item1 = reader.ReadString();
                                __Items1.Add(__Item1);
                            } while (reader.TryReadFieldHeader(inBufferStart1));

                            continue;
                        }
                        case 5:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            // ReadBoolean decodes the varint Write produced. Since Write only
                            // emits false, a present field 5 normally sets repeatable to false.
                            obj.repeatable = reader.ReadBoolean();
                            continue;
                        case 100:
                        {
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            // Gathers extension pairs with the same consecutive-field loop as
                            // steps, except that each entry is a nested message.
                            var __Items1 = obj.extensions;
                            if (__Items1 == null)
                                __Items1 = new System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                            int inBufferStart1 = reader.FieldNumber;
                            do
                            {
                                // The sub-item token limits the pair's own header loop to that
                                // entry's bytes. Without it, the pair's Read would run on into the
                                // timeline's following fields.
                                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // null is passed, so the pair overload builds a new pair for every
                                // entry rather than merging into an earlier one.
                                var __Item1 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                __Items1.Add(__Item1);
                            } while (reader.TryReadFieldHeader(inBufferStart1));

                            continue;
                        }
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.InAppPurchaseTimelineTO tmp = new global::com.torvinex.wolf.config.InAppPurchaseTimelineTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes the two enum fields of a battle context as varints. Each enum member is mapped to a
    /// wire number through an explicit switch, so the numbers in the stream come from this table
    /// rather than from the enum's underlying values.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.InBattleContextTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.InBattleContextTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.InBattleContextTO), obj.GetType());
                {
                    var __Value1 = obj.inBattleStage;
                    // NotStarted is the default and is left out. Finished, for example, writes
                    // field header 1 and then the varint 2.
                    if (__Value1 != global::com.torvinex.wolf.config.BattleDirectorStage.NotStarted)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        switch (__Value1)
                        {
                            case global::com.torvinex.wolf.config.BattleDirectorStage.NotStarted: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                            case global::com.torvinex.wolf.config.BattleDirectorStage.Started: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                            case global::com.torvinex.wolf.config.BattleDirectorStage.Finished: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                            case global::com.torvinex.wolf.config.BattleDirectorStage.Any: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                            // A value outside the four listed members, such as one produced by
                            // casting an arbitrary integer, throws through ThrowEnumException
                            // instead of being written.
                            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, __Value1); break;
                        }
                    }
                }
                {
                    var __Value1 = obj.draggingDeploy;
                    // AnyDraggingState is the default and maps to 0, so only the other three
                    // states ever appear in the stream, as 1, 2 or 3.
                    if (__Value1 != global::com.torvinex.wolf.config.BattleDraggingState.AnyDraggingState)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        switch (__Value1)
                        {
                            case global::com.torvinex.wolf.config.BattleDraggingState.AnyDraggingState: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                            case global::com.torvinex.wolf.config.BattleDraggingState.NotDragging: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                            case global::com.torvinex.wolf.config.BattleDraggingState.DraggingTroop: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                            case global::com.torvinex.wolf.config.BattleDraggingState.DraggingSpell: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, __Value1); break;
                        }
                    }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Reads the battle-context enums, turning wire numbers 0 to 3 back into members through the
    /// same table Write uses. An absent field leaves that member at its current value.
    /// </summary>
    private static global::com.torvinex.wolf.config.InBattleContextTO Read(global::com.torvinex.wolf.config.InBattleContextTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InBattleContextTO tmp = new global::com.torvinex.wolf.config.InBattleContextTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            global::com.torvinex.wolf.config.BattleDirectorStage __Value1;
                            // The raw number is read as a plain varint, matching the Variant wire
                            // type Write used.
                            int __Raw1 = reader.ReadInt32();
                            switch (__Raw1)
                            {
                                case 0: __Value1 = global::com.torvinex.wolf.config.BattleDirectorStage.NotStarted; break;
                                case 1: __Value1 = global::com.torvinex.wolf.config.BattleDirectorStage.Started; break;
                                case 2: __Value1 = global::com.torvinex.wolf.config.BattleDirectorStage.Finished; break;
                                case 3: __Value1 = global::com.torvinex.wolf.config.BattleDirectorStage.Any; break;
                                // ThrowEnumException raises for an unknown number such as 7. The
                                // default assignment after it only satisfies the compiler's
                                // definite-assignment rule.
                                default: reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleDirectorStage), __Raw1); __Value1 = default(global::com.torvinex.wolf.config.BattleDirectorStage); break;
                            }
                            target.inBattleStage = __Value1;
                            continue;
                        case 2:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InBattleContextTO tmp = new global::com.torvinex.wolf.config.InBattleContextTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target1 = obj;
                            global::com.torvinex.wolf.config.BattleDraggingState __Value2;
                            int __Raw2 = reader.ReadInt32();
                            switch (__Raw2)
                            {
                                // Wire 0 is AnyDraggingState, so an explicit 0 in the stream and
                                // an absent field give the same value on a fresh object.
                                case 0: __Value2 = global::com.torvinex.wolf.config.BattleDraggingState.AnyDraggingState; break;
                                case 1: __Value2 = global::com.torvinex.wolf.config.BattleDraggingState.NotDragging; break;
                                case 2: __Value2 = global::com.torvinex.wolf.config.BattleDraggingState.DraggingTroop; break;
                                case 3: __Value2 = global::com.torvinex.wolf.config.BattleDraggingState.DraggingSpell; break;
                                default: reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleDraggingState), __Raw2); __Value2 = default(global::com.torvinex.wolf.config.BattleDraggingState); break;
                            }
                            target1.draggingDeploy = __Value2;
                            continue;
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InBattleContextTO tmp = new global::com.torvinex.wolf.config.InBattleContextTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.InBattleContextTO tmp = new global::com.torvinex.wolf.config.InBattleContextTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes the shop context's single category string as field 1 when it is neither null nor
    /// empty, then any kept extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.InShopContextTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.InShopContextTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.InShopContextTO), obj.GetType());
                {
                    object __Value1 = obj.inShopCategory;
                    if (__Value1 != null && !((string)__Value1 == ""))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString((string)__Value1, writer);
                    }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Mirrors Write: field 1 fills inShopCategory, and any other field number is kept as extension
    /// data.
    /// </summary>
    private static global::com.torvinex.wolf.config.InShopContextTO Read(global::com.torvinex.wolf.config.InShopContextTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InShopContextTO tmp = new global::com.torvinex.wolf.config.InShopContextTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            string __Value1 = reader.ReadString();
                            if (__Value1 != null)
                                target.inShopCategory = __Value1;
                            continue;
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InShopContextTO tmp = new global::com.torvinex.wolf.config.InShopContextTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.InShopContextTO tmp = new global::com.torvinex.wolf.config.InShopContextTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes min and max as SignedVariant, protobuf's zigzag varint, which keeps small negative
    /// numbers short: -1 encodes as 1, 1 as 2 and -3 as 5. A plain varint would spend ten bytes on
    /// any negative int. Zero is skipped for both fields.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.IntRangeTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.IntRangeTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.IntRangeTO), obj.GetType());
                {
                    int __Value1 = obj.min;
                    if (__Value1 != (int)0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(__Value1, writer);
                    }
                }
                {
                    // max is written independently of min. A range of 0 to 10 emits only field 2
                    // with zigzag value 20.
                    int __Value1 = obj.max;
                    if (__Value1 != (int)0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(__Value1, writer);
                    }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Reads min and max back. A field that is absent, which includes every zero written by Write,
    /// leaves the member at its current value.
    /// </summary>
    private static global::com.torvinex.wolf.config.IntRangeTO Read(global::com.torvinex.wolf.config.IntRangeTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.IntRangeTO tmp = new global::com.torvinex.wolf.config.IntRangeTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            // Hint marks the field as zigzag-encoded so ReadInt32 decodes it.
                            // Without it, a wire value of 5 would come back as 5 instead of -3.
                            reader.Hint(ProtoBuf.WireType.SignedVariant);
                            int __Value1 = reader.ReadInt32();
                            target.min = __Value1;
                            continue;
                        case 2:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.IntRangeTO tmp = new global::com.torvinex.wolf.config.IntRangeTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target1 = obj;
                            reader.Hint(ProtoBuf.WireType.SignedVariant);
                            int __Value2 = reader.ReadInt32();
                            target1.max = __Value2;
                            continue;
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.IntRangeTO tmp = new global::com.torvinex.wolf.config.IntRangeTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.IntRangeTO tmp = new global::com.torvinex.wolf.config.IntRangeTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// The type has no members written here, so writing it only replays extension data. A fresh
    /// instance produces an empty message.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.InvalidateContextActionTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.InvalidateContextActionTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.InvalidateContextActionTO), obj.GetType());
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// No field number has a case here, so each one is stored as extension data and the object
    /// simply carries whatever fields the stream held.
    /// </summary>
    private static global::com.torvinex.wolf.config.InvalidateContextActionTO Read(global::com.torvinex.wolf.config.InvalidateContextActionTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.InvalidateContextActionTO tmp = new global::com.torvinex.wolf.config.InvalidateContextActionTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                // Because no case creates the object, this is where an empty message gets its
                // instance.
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.InvalidateContextActionTO tmp = new global::com.torvinex.wolf.config.InvalidateContextActionTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes key as field 1 and value as field 2, each skipped when null or empty. A pair with key
    /// "a" and an empty value produces only field 1.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.KeyValuePairTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.KeyValuePairTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.KeyValuePairTO), obj.GetType());
                {
                    object __Value1 = obj.key;
                    if (__Value1 != null && !((string)__Value1 == ""))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString((string)__Value1, writer);
                    }
                }
                {
                    object __Value1 = obj.value;
                    if (__Value1 != null && !((string)__Value1 == ""))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString((string)__Value1, writer);
                    }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Reads key and value back. A value that was empty when written returns at the instance's
    /// initial value, since nothing for it was in the stream.
    /// </summary>
    private static global::com.torvinex.wolf.config.KeyValuePairTO Read(global::com.torvinex.wolf.config.KeyValuePairTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.KeyValuePairTO tmp = new global::com.torvinex.wolf.config.KeyValuePairTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            string __Value1 = reader.ReadString();
                            if (__Value1 != null)
                                target.key = __Value1;
                            continue;
                        case 2:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.KeyValuePairTO tmp = new global::com.torvinex.wolf.config.KeyValuePairTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target1 = obj;
                            string __Value2 = reader.ReadString();
                            // The same null guard as for key keeps a previously set value.
                            if (__Value2 != null)
                                target1.value = __Value2;
                            continue;
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.KeyValuePairTO tmp = new global::com.torvinex.wolf.config.KeyValuePairTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.KeyValuePairTO tmp = new global::com.torvinex.wolf.config.KeyValuePairTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes allianceWarConfig as a string in field 1 when it is set. Its contents are not
    /// inspected here.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.KingdomLeagueConfigTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.KingdomLeagueConfigTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.KingdomLeagueConfigTO), obj.GetType());
                {
                    object __Value1 = obj.allianceWarConfig;
                    if (__Value1 != null && !((string)__Value1 == ""))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString((string)__Value1, writer);
                    }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Only field 1 is known, and its string is stored exactly as read.
    /// </summary>
    private static global::com.torvinex.wolf.config.KingdomLeagueConfigTO Read(global::com.torvinex.wolf.config.KingdomLeagueConfigTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.KingdomLeagueConfigTO tmp = new global::com.torvinex.wolf.config.KingdomLeagueConfigTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            string __Value1 = reader.ReadString();
                            if (__Value1 != null)
                                target.allianceWarConfig = __Value1;
                            continue;
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.KingdomLeagueConfigTO tmp = new global::com.torvinex.wolf.config.KingdomLeagueConfigTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.KingdomLeagueConfigTO tmp = new global::com.torvinex.wolf.config.KingdomLeagueConfigTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
    /// <summary>
    /// Writes three nested messages at field numbers 4, 8 and 9, each only when non-null. Both
    /// holdingToLand and launch go through the TimedPathTO overload. Each nested message is wrapped
    /// in StartSubItem and EndSubItem, so it sits length-delimited inside this one.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.LandingPadTemplateTO obj, ProtoBuf.ProtoWriter writer)
            {
                if (obj.GetType() != typeof(global::com.torvinex.wolf.config.LandingPadTemplateTO))
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.LandingPadTemplateTO), obj.GetType());
                {
                    object __Value1 = obj.bounds;
                    if (__Value1 != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(__Value1, writer);
                        Write((global::com.torvinex.wolf.config.BoundsTO)__Value1, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                {
                    object __Value1 = obj.holdingToLand;
                    if (__Value1 != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(__Value1, writer);
                        Write((global::com.torvinex.wolf.config.TimedPathTO)__Value1, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                {
                    object __Value1 = obj.launch;
                    if (__Value1 != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(__Value1, writer);
                        Write((global::com.torvinex.wolf.config.TimedPathTO)__Value1, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }
    /// <summary>
    /// Reads the nested bounds and two timed paths. Each case passes the object's current value to
    /// the nested Read. A repeated field, or a caller-supplied object that already holds one,
    /// therefore merges into that instance rather than being replaced, as protobuf's rule for
    /// embedded messages requires.
    /// </summary>
    private static global::com.torvinex.wolf.config.LandingPadTemplateTO Read(global::com.torvinex.wolf.config.LandingPadTemplateTO obj, ProtoBuf.ProtoReader reader)
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 4:
                        {
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.LandingPadTemplateTO tmp = new global::com.torvinex.wolf.config.LandingPadTemplateTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target = obj;
                            // obj.bounds may be null, in which case the BoundsTO overload creates
                            // the instance. Either way, the result is assigned back only when it
                            // is non-null.
                            global::com.torvinex.wolf.config.BoundsTO __Value1 = obj.bounds;
                            // StartSubItem confines the nested Read to the sub-message, so its
                            // header loop ends there instead of consuming this object's later
                            // fields. EndSubItem must receive this same token to restore the outer
                            // limit.
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.torvinex.wolf.config.BoundsTO __Value2 = Read(__Value1, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (__Value2 != null)
                                target.bounds = __Value2;

                            continue;
                        }
                        case 8:
                        {
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.LandingPadTemplateTO tmp = new global::com.torvinex.wolf.config.LandingPadTemplateTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target1 = obj;
                            // holdingToLand and launch share the TimedPathTO overload, so only the
                            // field number, 8 or 9, tells them apart in the stream.
                            global::com.torvinex.wolf.config.TimedPathTO __Value3 = obj.holdingToLand;
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.torvinex.wolf.config.TimedPathTO __Value4 = Read(__Value3, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (__Value4 != null)
                                target1.holdingToLand = __Value4;

                            continue;
                        }
                        case 9:
                        {
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.LandingPadTemplateTO tmp = new global::com.torvinex.wolf.config.LandingPadTemplateTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var target2 = obj;
                            // Same merge pattern as field 8, writing into launch instead.
                            global::com.torvinex.wolf.config.TimedPathTO __Value5 = obj.launch;
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.torvinex.wolf.config.TimedPathTO __Value6 = Read(__Value5, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (__Value6 != null)
                                target2.launch = __Value6;

                            continue;
                        }
                        default:
                            if (obj == null)
                            {
                                global::com.torvinex.wolf.config.LandingPadTemplateTO tmp = new global::com.torvinex.wolf.config.LandingPadTemplateTO();
                                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                // A landing pad with no fields on the wire still comes back as a new instance,
                // with all three nested members at their initial values.
                if (obj == null)
                {
                    global::com.torvinex.wolf.config.LandingPadTemplateTO tmp = new global::com.torvinex.wolf.config.LandingPadTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                return obj;
            }
}
