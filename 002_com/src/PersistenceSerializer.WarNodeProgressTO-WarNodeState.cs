/*
 * Encodes and decodes a WarNodeProgressTO record and the WarNodeState enum through protobuf-net's
 * ProtoWriter and ProtoReader, as part of the PersistenceSerializer type model. The record writer
 * emits node id, state, attempts and last battle id as fields 1 to 4 and then any stored extension
 * data. The record reader fills the same members back and keeps unknown fields as extension data.
 * The record methods and the standalone enum methods all use the same wire numbers 0, 1 and 2 for
 * NotStarted, Won and Lost, so the four switches must be changed together.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a WarNodeProgressTO: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.WarNodeProgressTO obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, and a subclass instance throws here. This writer emits
        // just these four fields plus extension data, so nothing a subtype adds would be written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.model.WarNodeProgressTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.WarNodeProgressTO), obj.GetType());
        string v1 = obj.nodeId;
        // A null nodeId writes nothing. An empty string still passes this test and is written as a
        // zero-length field 1, unlike lastBattleId below.
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.model.WarNodeState v2 = obj.state;
        // The field 2 header is written before the switch with no default check, so state is
        // always emitted, even when it is NotStarted with wire value 0.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (v2)
        {
            case global::com.torvinex.wolf.model.WarNodeState.NotStarted:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.WarNodeState.Won:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.WarNodeState.Lost:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                // A value outside the three members, for example one cast from an int, throws
                // after the field 2 header has already gone to the writer.
                ProtoWriter.ThrowEnumException(writer, v2);
                break;
        }
        int v3 = obj.attempts;
        // Zero attempts are skipped. On reading, attempts is then left at whatever the target
        // object already holds. A negative count is not skipped and is written as a full int32
        // varint.
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        string v4 = obj.lastBattleId;
        // Both null and the empty string are skipped, so after a round trip either one comes back
        // as whatever the target object already holds for lastBattleId.
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        // Unknown fields kept by Read are written back last, after field 4, so re-serializing
        // preserves them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a WarNodeProgressTO (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.model.WarNodeProgressTO Read(global::com.torvinex.wolf.model.WarNodeProgressTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each known case creates the object on demand. A message carrying only field
                    // 3 therefore still yields an instance whose nodeId is left unset.
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.WarNodeProgressTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.nodeId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.WarNodeProgressTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // State is decoded inline with the same 0, 1, 2 table as the standalone enum
                    // reader. An unknown number such as 3 throws instead of being kept as
                    // extension data.
                    int raw2 = source.ReadInt32();
                    switch (raw2)
                    {
                        case 0:
                            instance.state = global::com.torvinex.wolf.model.WarNodeState.NotStarted;
                            break;
                        case 1:
                            instance.state = global::com.torvinex.wolf.model.WarNodeState.Won;
                            break;
                        case 2:
                            instance.state = global::com.torvinex.wolf.model.WarNodeState.Lost;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.WarNodeState), raw2);
                            break;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.WarNodeProgressTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.attempts = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.model.WarNodeProgressTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.lastBattleId = source.ReadString();
                    continue;
            }
            // Reached only for field numbers other than 1 to 4, because every known case continues
            // the loop before this point.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.model.WarNodeProgressTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.model.WarNodeProgressTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a WarNodeState as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.WarNodeState value, ProtoWriter writer)
    {
        // The enum on its own is always written as field 1. That field number is independent of
        // field 2, which state uses inside WarNodeProgressTO.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.model.WarNodeState.NotStarted:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.model.WarNodeState.Won:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.model.WarNodeState.Lost:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a WarNodeState from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.model.WarNodeState Read(global::com.torvinex.wolf.model.WarNodeState value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.model.WarNodeState.NotStarted;
            case 1:
                return global::com.torvinex.wolf.model.WarNodeState.Won;
            case 2:
                return global::com.torvinex.wolf.model.WarNodeState.Lost;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.model.WarNodeState), num);
        // This return only satisfies the compiler. ThrowEnumException raises an exception, so an
        // unmapped number does not come back as the passed-in value.
        return value;
    }
}
