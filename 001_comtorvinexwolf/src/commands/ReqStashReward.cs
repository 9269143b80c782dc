/*
 * Carries one required reward id as a Protocol Buffers message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStashReward")]
  public partial class ReqStashReward : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Written under field 1 even when empty. The class only holds the id and does no lookup or
    /// check on it.
    /// </summary>
    private string _rewardId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
