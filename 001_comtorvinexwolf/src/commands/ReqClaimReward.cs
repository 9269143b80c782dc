/*
 * Request message for claiming one reward, serialized by protobuf-net under the contract name
 * ReqClaimReward; the reward is picked by rewardId alone, and data is sent only when set.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Claims a reward by id; data carries what the client applied for it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqClaimReward")]
  public partial class ReqClaimReward : global::ProtoBuf.IExtensible
  {
    private string _rewardId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    /// <summary>
    /// Null by default. A null data is left off the wire, and reading a message without tag 2
    /// leaves it null, so handlers must allow for its absence.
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
