/*
 * Request message for donating one troop. troopId names the troop, targetClide names the receiving
 * member, and spent lists what the donation cost. The two ids are required and always written;
 * spent is written one element per entry under tag 3.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Donates a troop to an alliance member's donation request; spent lists the costs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqDonateTroop")]
  public partial class ReqDonateTroop : global::ProtoBuf.IExtensible
  {
    private string _troopId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopId
    {
      get { return _troopId; }
      set { _troopId = value; }
    }
    private string _targetClide;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetClide
    {
      get { return _targetClide; }
      set { _targetClide = value; }
    }
    /// <summary>
    /// Getter only, so callers add costs to this list rather than assign a new one. protobuf-net
    /// also appends into it on read, and an empty list is written as nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> _spent = new global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> spent
    {
      get { return _spent; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
