/*
 * Sends a required BattleResultTO together with a repeated list of BaseRewardTO entries as a
 * Protocol Buffers message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSaveBattle")]
  public partial class ReqSaveBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required field 1 holds the battle result as a length-prefixed nested message.
    /// </summary>
    private com.torvinex.wolf.model.BattleResultTO _battleResult;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.BattleResultTO battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so callers add to it and the deserializer
    /// appends into it. An empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO>();
    /// <summary>
    /// Field number 2 is not mapped here, so a field 2 arriving on the wire is held by the
    /// extension object rather than a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
