/*
 * Carries a replay id and an attackClide as required strings, plus an optional battle type enum,
 * as a Protocol Buffers message. The third field is left off the wire whenever it equals BTPvP.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqReplay")]
  public partial class ReqReplay : global::ProtoBuf.IExtensible
  {
    
    private string _replayId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"replayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string replayId
    {
      get { return _replayId; }
      set { _replayId = value; }
    }
    private string _attackClide;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attackClide
    {
      get { return _attackClide; }
      set { _attackClide = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute must both stay BTPvP. The serializer skips
    /// the field at that value, and a reader that finds it absent keeps the initializer, so a
    /// mismatch would change the value across a round trip.
    /// </summary>
    private com.torvinex.wolf.config.BattleType _battleType = com.torvinex.wolf.config.BattleType.BTPvP;
    /// <summary>
    /// TwosComplement writes the enum's integer as a plain varint, so a negative enum value would
    /// take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.BattleType.BTPvP)]
    public com.torvinex.wolf.config.BattleType battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
