/*
 * Carries the inputs made during a running battle as a protobuf message with a required battle id,
 * an optional battle type and a repeated list of PlayerInputTO entries.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Records player inputs of a battle in progress.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRecordOngoingBattleInput")]
  public partial class ReqRecordOngoingBattleInput : global::ProtoBuf.IExtensible
  {
    private string _battleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string battleId
    {
      get { return _battleId; }
      set { _battleId = value; }
    }
    /// <summary>
    /// BTUnknown is the DefaultValue, so a type that is never set is skipped on the wire and reads
    /// back as BTUnknown. The enum is written as a plain varint.
    /// </summary>
    private com.torvinex.wolf.config.BattleType _battleType = com.torvinex.wolf.config.BattleType.BTUnknown;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.BattleType.BTUnknown)]
    public com.torvinex.wolf.config.BattleType battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    /// <summary>
    /// Each entry is a nested submessage under field 3. protobuf-net appends entries in wire order,
    /// so the list keeps the order in which the sender added them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.model.PlayerInputTO> _inputs = new global::System.Collections.Generic.List<com.torvinex.wolf.model.PlayerInputTO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"inputs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.model.PlayerInputTO> inputs
    {
      get { return _inputs; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
