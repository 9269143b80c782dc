#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes a ReqVisitPlayer: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.ReqVisitPlayer obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqVisitPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqVisitPlayer), obj.GetType());
        string v1 = obj.clide;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ReqVisitPlayer (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.ReqVisitPlayer Read(global::com.torvinex.wolf.commands.ReqVisitPlayer instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.ReqVisitPlayer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.clide = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.ReqVisitPlayer();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.ReqVisitPlayer();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespApproveMembership: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespApproveMembership obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespApproveMembership)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespApproveMembership), obj.GetType());
        global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus v1 = obj.status;
        if (v1 != global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Unknown)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
            {
                case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Unknown:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Ok:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Full:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.OutOfDate:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespApproveMembership (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespApproveMembership Read(global::com.torvinex.wolf.commands.RespApproveMembership instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespApproveMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.status = global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Unknown;
                            break;
                        case 1:
                            instance.status = global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Ok;
                            break;
                        case 2:
                            instance.status = global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Full;
                            break;
                        case 3:
                            instance.status = global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.OutOfDate;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus), raw1);
                            break;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespApproveMembership();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespApproveMembership();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespApproveMembership.ApproveMembershipStatus as field 1, a varint holding the
    /// member's wire value. A value that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Ok:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Full:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.OutOfDate:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a RespApproveMembership.ApproveMembershipStatus from its varint wire value; the field
    /// header has already been read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus Read(global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Unknown;
            case 1:
                return global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Ok;
            case 2:
                return global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.Full;
            case 3:
                return global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus.OutOfDate;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus), num);
        return value;
    }

    /// <summary>
    /// Writes a RespAssignTroopToBuilding: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespAssignTroopToBuilding obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespAssignTroopToBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespAssignTroopToBuilding), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespAssignTroopToBuilding (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespAssignTroopToBuilding Read(global::com.torvinex.wolf.commands.RespAssignTroopToBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespAssignTroopToBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespAssignTroopToBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespAttackContestNode: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespAttackContestNode obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespAttackContestNode)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespAttackContestNode), obj.GetType());
        global::com.torvinex.wolf.commands.PlayerToAttackTO v1 = obj.playerToAttack;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespAttackContestNode (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespAttackContestNode Read(global::com.torvinex.wolf.commands.RespAttackContestNode instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespAttackContestNode();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.commands.PlayerToAttackTO v1 = Read(instance.playerToAttack, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.playerToAttack = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespAttackContestNode();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespAttackContestNode();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespBuyBuilding: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespBuyBuilding obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespBuyBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespBuyBuilding), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespBuyBuilding (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespBuyBuilding Read(global::com.torvinex.wolf.commands.RespBuyBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespBuyBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespBuyBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespBuyChest: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespBuyChest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespBuyChest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespBuyChest), obj.GetType());
        List<string> v1 = obj.rewardIds;
        if (v1 != null)
        {
            foreach (string item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespBuyChest (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespBuyChest Read(global::com.torvinex.wolf.commands.RespBuyChest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespBuyChest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<string> list1 = instance.rewardIds;
                    int field1 = source.FieldNumber;
                    do
                    {
                        list1.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespBuyChest();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespBuyChest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespBuyResource: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespBuyResource obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespBuyResource)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespBuyResource), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespBuyResource (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespBuyResource Read(global::com.torvinex.wolf.commands.RespBuyResource instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespBuyResource();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespBuyResource();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespCancelWaitingContest: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespCancelWaitingContest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespCancelWaitingContest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespCancelWaitingContest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespCancelWaitingContest (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespCancelWaitingContest Read(global::com.torvinex.wolf.commands.RespCancelWaitingContest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespCancelWaitingContest();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespCancelWaitingContest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespChangeBuilding: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespChangeBuilding obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespChangeBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespChangeBuilding), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespChangeBuilding (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespChangeBuilding Read(global::com.torvinex.wolf.commands.RespChangeBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespChangeBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespChangeBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespChangeRole: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespChangeRole obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespChangeRole)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespChangeRole), obj.GetType());
        global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus v1 = obj.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Ok:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.NotAllowed:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, v1);
                break;
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespChangeRole (field 1) into instance, or into a new object made on the first field
    /// when instance is null. Unknown fields are kept as extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespChangeRole Read(global::com.torvinex.wolf.commands.RespChangeRole instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespChangeRole();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.status = global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Unknown;
                            break;
                        case 1:
                            instance.status = global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Ok;
                            break;
                        case 2:
                            instance.status = global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.NotAllowed;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus), raw1);
                            break;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespChangeRole();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespChangeRole();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespChangeRole.ChangeStatus as field 1, a varint holding the member's wire value. A
    /// value that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Ok:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.NotAllowed:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a RespChangeRole.ChangeStatus from its varint wire value; the field header has already
    /// been read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus Read(global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Unknown;
            case 1:
                return global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.Ok;
            case 2:
                return global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus.NotAllowed;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespChangeRole.ChangeStatus), num);
        return value;
    }

    /// <summary>
    /// Writes a RespChargeBuilding: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespChargeBuilding obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespChargeBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespChargeBuilding), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespChargeBuilding (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespChargeBuilding Read(global::com.torvinex.wolf.commands.RespChargeBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespChargeBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespChargeBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespClaimChest: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespClaimChest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespClaimChest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespClaimChest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespClaimChest (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespClaimChest Read(global::com.torvinex.wolf.commands.RespClaimChest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespClaimChest();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespClaimChest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespClaimMembership: fields 2 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespClaimMembership obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespClaimMembership)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespClaimMembership), obj.GetType());
        global::com.torvinex.wolf.model.AllianceTO v2 = obj.alliance;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        List<global::com.torvinex.wolf.model.AllianceMemberTO> v3 = obj.members;
        if (v3 != null)
        {
            foreach (global::com.torvinex.wolf.model.AllianceMemberTO item3 in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        List<global::com.torvinex.wolf.model.ContestTO> v4 = obj.contests;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.model.ContestTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespClaimMembership (fields 2 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespClaimMembership Read(global::com.torvinex.wolf.commands.RespClaimMembership instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespClaimMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.AllianceTO v2 = Read(instance.alliance, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.alliance = v2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespClaimMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.AllianceMemberTO> list3 = instance.members;
                    int field3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.AllianceMemberTO item3 = Read((global::com.torvinex.wolf.model.AllianceMemberTO)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        list3.Add(item3);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespClaimMembership();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.ContestTO> list4 = instance.contests;
                    int field4 = source.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.ContestTO item4 = Read((global::com.torvinex.wolf.model.ContestTO)null, source);
                        ProtoReader.EndSubItem(token4, source);
                        list4.Add(item4);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespClaimMembership();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespClaimMembership();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespClaimReward: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespClaimReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespClaimReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespClaimReward), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespClaimReward (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespClaimReward Read(global::com.torvinex.wolf.commands.RespClaimReward instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespClaimReward();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespClaimReward();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespClearDispatchMission: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespClearDispatchMission obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespClearDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespClearDispatchMission), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespClearDispatchMission (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespClearDispatchMission Read(global::com.torvinex.wolf.commands.RespClearDispatchMission instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespClearDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespClearDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespCompleteQuest: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespCompleteQuest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespCompleteQuest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespCompleteQuest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespCompleteQuest (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespCompleteQuest Read(global::com.torvinex.wolf.commands.RespCompleteQuest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespCompleteQuest();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespCompleteQuest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespConfirmFaction: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespConfirmFaction obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespConfirmFaction)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespConfirmFaction), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespConfirmFaction (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespConfirmFaction Read(global::com.torvinex.wolf.commands.RespConfirmFaction instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespConfirmFaction();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespConfirmFaction();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespConsumeInventory: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespConsumeInventory obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespConsumeInventory)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespConsumeInventory), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespConsumeInventory (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespConsumeInventory Read(global::com.torvinex.wolf.commands.RespConsumeInventory instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespConsumeInventory();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespConsumeInventory();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespConsumePurchase: fields 1 to 4 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespConsumePurchase obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespConsumePurchase)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespConsumePurchase), obj.GetType());
        global::com.torvinex.wolf.commands.PurchaseResult v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case global::com.torvinex.wolf.commands.PurchaseResult.ACCEPTED:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.REJECTED:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_1:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_2:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_3:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_4:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_5:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, v1);
                break;
        }
        bool v2 = obj.retry;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v2, writer);
        bool v3 = obj.bug;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v3, writer);
        string v4 = obj.bundleId;
        if (v4 != null && v4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespConsumePurchase (fields 1 to 4) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespConsumePurchase Read(global::com.torvinex.wolf.commands.RespConsumePurchase instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.ACCEPTED;
                            break;
                        case 1:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.REJECTED;
                            break;
                        case 2:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_1;
                            break;
                        case 3:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_2;
                            break;
                        case 4:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_3;
                            break;
                        case 5:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_4;
                            break;
                        case 6:
                            instance.result = global::com.torvinex.wolf.commands.PurchaseResult.UNUSED_5;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.PurchaseResult), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.retry = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bug = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespConsumePurchase();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.bundleId = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespConsumePurchase();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespConsumePurchase();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespContributeToAllianceProject: no fields of its own in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespContributeToAllianceProject obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespContributeToAllianceProject)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespContributeToAllianceProject), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespContributeToAllianceProject (no fields of its own) into instance, or into a new
    /// object made on the first field when instance is null. Unknown fields are kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespContributeToAllianceProject Read(global::com.torvinex.wolf.commands.RespContributeToAllianceProject instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespContributeToAllianceProject();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespContributeToAllianceProject();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespCreateAlliance: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespCreateAlliance obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespCreateAlliance)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespCreateAlliance), obj.GetType());
        string v1 = obj.allianceId;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        global::com.torvinex.wolf.model.AllianceTO v2 = obj.alliance;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespCreateAlliance (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespCreateAlliance Read(global::com.torvinex.wolf.commands.RespCreateAlliance instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespCreateAlliance();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.allianceId = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespCreateAlliance();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.model.AllianceTO v2 = Read(instance.alliance, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (v2 != null)
                    {
                        instance.alliance = v2;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespCreateAlliance();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespCreateAlliance();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespDonateTroop: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespDonateTroop obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespDonateTroop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespDonateTroop), obj.GetType());
        global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus v1 = obj.status;
        if (v1 != global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Unknown)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
            {
                case global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Unknown:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Ok:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Full:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespDonateTroop (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespDonateTroop Read(global::com.torvinex.wolf.commands.RespDonateTroop instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespDonateTroop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.status = global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Unknown;
                            break;
                        case 1:
                            instance.status = global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Ok;
                            break;
                        case 2:
                            instance.status = global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Full;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus), raw1);
                            break;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespDonateTroop();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespDonateTroop();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespDonateTroop.DonateStatus as field 1, a varint holding the member's wire value.
    /// A value that names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Unknown:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Ok:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Full:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a RespDonateTroop.DonateStatus from its varint wire value; the field header has
    /// already been read. A number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus Read(global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Unknown;
            case 1:
                return global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Ok;
            case 2:
                return global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus.Full;
        }
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespDonateTroop.DonateStatus), num);
        return value;
    }

    /// <summary>
    /// Writes a RespEditVillage: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespEditVillage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespEditVillage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespEditVillage), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespEditVillage (no fields of its own) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespEditVillage Read(global::com.torvinex.wolf.commands.RespEditVillage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespEditVillage();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespEditVillage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespExpireDispatchMission: no fields of its own in field order, then any extension
    /// data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespExpireDispatchMission obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespExpireDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespExpireDispatchMission), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespExpireDispatchMission (no fields of its own) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespExpireDispatchMission Read(global::com.torvinex.wolf.commands.RespExpireDispatchMission instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespExpireDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespExpireDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespFindAlliance: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespFindAlliance obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespFindAlliance)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespFindAlliance), obj.GetType());
        List<global::com.torvinex.wolf.model.AllianceSearchTO> v1 = obj.allianceSearch;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.AllianceSearchTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespFindAlliance (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespFindAlliance Read(global::com.torvinex.wolf.commands.RespFindAlliance instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespFindAlliance();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.AllianceSearchTO> list1 = instance.allianceSearch;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.AllianceSearchTO item1 = Read((global::com.torvinex.wolf.model.AllianceSearchTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespFindAlliance();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespFindAlliance();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespFindPlayerToAttack: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespFindPlayerToAttack obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespFindPlayerToAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespFindPlayerToAttack), obj.GetType());
        global::com.torvinex.wolf.commands.PlayerToAttackTO v1 = obj.playerToAttack;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespFindPlayerToAttack (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespFindPlayerToAttack Read(global::com.torvinex.wolf.commands.RespFindPlayerToAttack instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespFindPlayerToAttack();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.commands.PlayerToAttackTO v1 = Read(instance.playerToAttack, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (v1 != null)
                    {
                        instance.playerToAttack = v1;
                    }
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespFindPlayerToAttack();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespFindPlayerToAttack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespFinishAndClaimDispatchMission: no fields of its own in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespFinishAndClaimDispatchMission (no fields of its own) into instance, or into a
    /// new object made on the first field when instance is null. Unknown fields are kept as
    /// extension data. The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission Read(global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespFinishBuilding: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespFinishBuilding obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespFinishBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespFinishBuilding), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespFinishBuilding (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespFinishBuilding Read(global::com.torvinex.wolf.commands.RespFinishBuilding instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespFinishBuilding();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespFinishBuilding();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespFinishTroopStage: no fields of its own in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespFinishTroopStage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespFinishTroopStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespFinishTroopStage), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespFinishTroopStage (no fields of its own) into instance, or into a new object made
    /// on the first field when instance is null. Unknown fields are kept as extension data. The
    /// result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespFinishTroopStage Read(global::com.torvinex.wolf.commands.RespFinishTroopStage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespFinishTroopStage();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespFinishTroopStage();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespFreeTopup: no fields of its own in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespFreeTopup obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespFreeTopup)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespFreeTopup), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespFreeTopup (no fields of its own) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespFreeTopup Read(global::com.torvinex.wolf.commands.RespFreeTopup instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespFreeTopup();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespFreeTopup();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespGetAllianceMembers: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetAllianceMembers obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetAllianceMembers)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetAllianceMembers), obj.GetType());
        List<global::com.torvinex.wolf.model.AllianceMemberTO> v1 = obj.members;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.AllianceMemberTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespGetAllianceMembers (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetAllianceMembers Read(global::com.torvinex.wolf.commands.RespGetAllianceMembers instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespGetAllianceMembers();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.AllianceMemberTO> list1 = instance.members;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.AllianceMemberTO item1 = Read((global::com.torvinex.wolf.model.AllianceMemberTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespGetAllianceMembers();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespGetAllianceMembers();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespGetAllianceProjects: field 1 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetAllianceProjects obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetAllianceProjects)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetAllianceProjects), obj.GetType());
        List<global::com.torvinex.wolf.model.AllianceProjectStatusTO> v1 = obj.projects;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.AllianceProjectStatusTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespGetAllianceProjects (field 1) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetAllianceProjects Read(global::com.torvinex.wolf.commands.RespGetAllianceProjects instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespGetAllianceProjects();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.AllianceProjectStatusTO> list1 = instance.projects;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.AllianceProjectStatusTO item1 = Read((global::com.torvinex.wolf.model.AllianceProjectStatusTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespGetAllianceProjects();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespGetAllianceProjects();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a RespGetAllianceRecommendations: field 1 in field order, then any extension data.
    /// Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetAllianceRecommendations obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetAllianceRecommendations)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetAllianceRecommendations), obj.GetType());
        List<global::com.torvinex.wolf.model.AllianceTO> v1 = obj.alliances;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.model.AllianceTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RespGetAllianceRecommendations (field 1) into instance, or into a new object made on
    /// the first field when instance is null. Unknown fields are kept as extension data. The result
    /// is never null.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetAllianceRecommendations Read(global::com.torvinex.wolf.commands.RespGetAllianceRecommendations instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.commands.RespGetAllianceRecommendations();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.model.AllianceTO> list1 = instance.alliances;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.model.AllianceTO item1 = Read((global::com.torvinex.wolf.model.AllianceTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.commands.RespGetAllianceRecommendations();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.commands.RespGetAllianceRecommendations();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
