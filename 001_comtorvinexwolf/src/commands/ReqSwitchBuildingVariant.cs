/*
 * Pairs a required integer building id with a required variant id string in a Protocol Buffers
 * message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSwitchBuildingVariant")]
  public partial class ReqSwitchBuildingVariant : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A required int written as a plain varint under key 0x08. An id of 5 takes one value byte,
    /// while a negative id would take ten.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// A required string under field 2, written even when empty.
    /// </summary>
    private string _variantId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"variantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string variantId
    {
      get { return _variantId; }
      set { _variantId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
