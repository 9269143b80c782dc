/*
 * Wraps one required BattleResultTO, named battleLog, as a Protocol Buffers message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSaveCampaignBattle")]
  public partial class ReqSaveCampaignBattle : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Uses the same BattleResultTO type as the battle save request but under a different name.
    /// Only the field number 1 matters on the wire.
    /// </summary>
    private com.torvinex.wolf.model.BattleResultTO _battleLog;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.BattleResultTO battleLog
    {
      get { return _battleLog; }
      set { _battleLog = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
