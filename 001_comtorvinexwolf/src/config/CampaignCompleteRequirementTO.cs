/*
 * protobuf-net contract for the campaign-completion condition: an optional campaign id at tag 1
 * and an unsigned node count at tag 2.
 */
namespace com.torvinex.wolf.config
{
	using System;
  using System.ComponentModel;
  using ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampaignCompleteRequirementTO")]
  public class CampaignCompleteRequirementTO : global::ProtoBuf.IExtensible
  {
    private string _campaign = "";
    /// <summary>
    /// Both initializers match their DefaultValue attributes, so default values are not written and
    /// an absent tag reads back as the initializer.
    /// </summary>
    private uint _numNodesComplete = (uint)0;

    public CampaignCompleteRequirementTO()
    {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"campaign", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string campaign
    {
      get { return _campaign; }
      set { _campaign = value; }
    }

    /// <summary>
    /// TwosComplement writes the uint as a plain varint.
    /// </summary>
    [DefaultValue(default(uint))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"numNodesComplete", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint numNodesComplete
    {
      get { return _numNodesComplete; }
      set { _numNodesComplete = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
