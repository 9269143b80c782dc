/*
 * Carries the start of a battle as a protobuf message with a required battle id, an optional
 * battle type and a required replay submessage.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Records the start of a battle with its replay so far.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRecordOngoingBattleStart")]
  public partial class ReqRecordOngoingBattleStart : global::ProtoBuf.IExtensible
  {
    private string _battleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string battleId
    {
      get { return _battleId; }
      set { _battleId = value; }
    }
    /// <summary>
    /// When it is not set, it matches the DefaultValue BTUnknown and is left off the wire.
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
    /// A required nested message at field 3. It starts null and no code in this class creates it,
    /// so the caller must supply the replay.
    /// </summary>
    private com.torvinex.wolf.model.BattleReplayTO _battleReplay;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleReplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.BattleReplayTO battleReplay
    {
      get { return _battleReplay; }
      set { _battleReplay = value; }
    }
    /// <summary>
    /// A lazily created store for fields that this contract does not declare, kept so they are
    /// written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
