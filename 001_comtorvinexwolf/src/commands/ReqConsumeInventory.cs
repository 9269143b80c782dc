/*
 * Request message for using one inventory reward. The reward, tag 1, is always written and names
 * what is consumed; data, tag 2, is optional and carries what applying it produced.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Consumes one inventory reward; data is what applying it gave.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqConsumeInventory")]
  public partial class ReqConsumeInventory : global::ProtoBuf.IExtensible
  {
    private com.torvinex.wolf.config.BaseRewardTO _reward;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.BaseRewardTO reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Starts null and is written only when set. A reader that gets no tag 2 sees null, so handlers
    /// must not assume data is present.
    /// </summary>
    private RewardClaimDataTO _data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RewardClaimDataTO data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
