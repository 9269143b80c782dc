/*
 * Decodes ValidationConfigTO and WarConfigTO messages from a protobuf-net ProtoReader and encodes
 * WarConfigTO to a ProtoWriter, as field-by-field routines on this TypeModel. Each Read loops over
 * field headers, switches on the field number and assigns the matching member, creating the target
 * only once a field arrives. Field 99 in both types is a repeated StringKeyStringValuePairTO, and
 * each entry is passed to this class's Read or Write overload for that type inside a
 * length-delimited sub-item. Fields with no case are stored as extension data on the object, and
 * Write appends that data after the known fields, so unknown fields survive a read followed by a
 * write.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Reads a ValidationConfigTO (fields 1 to 19 and 99) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.ValidationConfigTO Read(global::com.torvinex.wolf.serverconfig.ValidationConfigTO instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
        // ends the loop; every handled case ends in continue, so only unmatched field numbers fall
        // through past the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The null check is repeated in every case because any field may come first;
                    // once one case has made the object, all later cases reuse it.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        // The new object is registered with the reader as soon as it exists,
                        // before any of its members are read.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // When a field number appears more than once, each read overwrites the last,
                    // so the final value in the stream wins.
                    instance.timeToleranceSecs = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.goldTolerance = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.platinumTolerance = source.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.premiumTolerance = source.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.tokenTolerance = source.ReadUInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingTimeToleranceSecs = source.ReadUInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingGoldTolerance = source.ReadUInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingPlatinumTolerance = source.ReadUInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingPremiumTolerance = source.ReadUInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingTokenTolerance = source.ReadUInt32();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stonesTolerance = source.ReadUInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingStonesTolerance = source.ReadUInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 13 is read as a boolean, unlike the unsigned integer tolerance fields
                    // around it.
                    instance.strictEnvClassifier = source.ReadBoolean();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 14 is the other boolean field in this message.
                    instance.battleTroopValidation = source.ReadBoolean();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers are not in member-name order; hackingDestructionTolerance sits
                    // at 15, between the boolean fields and the alloy fields.
                    instance.hackingDestructionTolerance = source.ReadUInt32();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.alloyTolerance = source.ReadUInt32();
                    continue;
                case 17:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingAlloyTolerance = source.ReadUInt32();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hackingSparkTolerance = source.ReadUInt32();
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sparkTolerance = source.ReadUInt32();
                    continue;
                case 99:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Entries are appended to the instance's existing extensions list rather than
                    // replacing it, so reading into a passed-in instance keeps the entries it
                    // already held.
                    List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list99 = instance.extensions;
                    // The current field number is kept so TryReadFieldHeader can take further
                    // consecutive field-99 headers inside this inner loop. For example, three
                    // back-to-back entries are read in one visit to this case; if another field
                    // sits between them, the outer loop comes back here later and keeps appending.
                    int field99 = source.FieldNumber;
                    do
                    {
                        // StartSubItem limits reading to the length-prefixed entry, so the nested
                        // Read stops at its end; EndSubItem then returns the reader to the
                        // enclosing message.
                        SubItemToken token99 = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh pair object for each
                        // entry, and a pair with no fields still yields an object.
                        global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item99 = Read((global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token99, source);
                        list99.Add(item99);
                    }
                    while (source.TryReadFieldHeader(field99));
                    continue;
            }
            // Reached only for field numbers with no case above; the object is created here too,
            // so a message made only of unknown fields still has somewhere to store them.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            // The raw field is kept on the instance so the matching Write can emit it again
            // through AppendExtensionData.
            source.AppendExtensionData(instance);
        }
        // Covers input with no fields at all, such as an empty sub-item, when the caller passed
        // null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.serverconfig.ValidationConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a WarConfigTO: fields 1 to 5 and 99 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.WarConfigTO obj, ProtoWriter writer)
    {
        // Only exactly WarConfigTO is accepted; a derived type is rejected because this writer
        // knows only the base type's fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.serverconfig.WarConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.WarConfigTO), obj.GetType());
        string v1 = obj.pointsFormula;
        // Null and the empty string are both left out, so either one reads back as whatever a new
        // WarConfigTO holds for pointsFormula.
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        uint v2 = obj.maxNodesWarMap;
        // Zero is the skipped default; if maxNodesWarMap is 0 no field 2 is written, and reading
        // leaves the new object's own initial value.
        if (v2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        uint v3 = obj.pointsForKing;
        // pointsForKing uses the same rule: 0 is written as nothing.
        if (v3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        float v4 = obj.easySplit;
        // The float test uses ==, so negative zero equals 0F and is also left out, while NaN is
        // never equal to 0F and is always written.
        if (v4 != 0F)
        {
            // Floats go out as Fixed32, four bytes each, not as a varint.
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v4, writer);
        }
        float v5 = obj.mediumSplit;
        // mediumSplit follows the same omission rule as easySplit.
        if (v5 != 0F)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v5, writer);
        }
        List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> v99 = obj.extensions;
        // A null list and an empty list both write nothing for field 99.
        if (v99 != null)
        {
            foreach (global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item99 in v99)
            {
                // Each entry gets its own field-99 header with the length-delimited wire type, in
                // list order; entries are not packed.
                ProtoWriter.WriteFieldHeader(99, WireType.String, writer);
                // StartSubItem opens the length-delimited entry and EndSubItem closes it, so the
                // nested Write must run between them.
                SubItemToken token99 = ProtoWriter.StartSubItem(item99, writer);
                Write(item99, writer);
                ProtoWriter.EndSubItem(token99, writer);
            }
        }
        // Extension data goes after all known fields, so unknown fields kept by Read come out
        // after the field-99 entries.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a WarConfigTO (fields 1 to 5 and 99) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.serverconfig.WarConfigTO Read(global::com.torvinex.wolf.serverconfig.WarConfigTO instance, ProtoReader source)
    {
        int num;
        // As in the ValidationConfigTO reader, a 0 header ends this message or sub-item.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // pointsFormula is read as a string; an empty string on the wire gives an
                    // empty string, not null.
                    instance.pointsFormula = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.maxNodesWarMap = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.pointsForKing = source.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 4 and 5 are read as single-precision floats, matching the Fixed32
                    // encoding used by Write.
                    instance.easySplit = source.ReadSingle();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.mediumSplit = source.ReadSingle();
                    continue;
                case 99:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field-99 entries are added to the existing extensions list, so any entries
                    // already on a passed-in instance are kept in front of the new ones.
                    List<global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list99 = instance.extensions;
                    int field99 = source.FieldNumber;
                    do
                    {
                        SubItemToken token99 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item99 = Read((global::com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token99, source);
                        list99.Add(item99);
                    }
                    while (source.TryReadFieldHeader(field99));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            // Unknown WarConfigTO fields are kept the same way and are written back at the end by
            // Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            // With no fields read and no instance given, a default WarConfigTO is returned.
            instance = new global::com.torvinex.wolf.serverconfig.WarConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
