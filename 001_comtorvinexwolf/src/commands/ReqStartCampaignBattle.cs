/*
 * Carries a campaign group id and a campaign node id as two required strings in a Protocol Buffers
 * message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStartCampaignBattle")]
  public partial class ReqStartCampaignBattle : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Both ids are required, so each is written even when empty. Field 1 uses key byte 0x0A and
    /// field 2 uses key byte 0x12, both length-delimited.
    /// </summary>
    private string _campaignGroupId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campaignGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string campaignGroupId
    {
      get { return _campaignGroupId; }
      set { _campaignGroupId = value; }
    }
    private string _campaignNodeId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"campaignNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string campaignNodeId
    {
      get { return _campaignNodeId; }
      set { _campaignNodeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
