/*
 * Request message for one free top-up, naming the resource type and the amount, both required.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Uses one free top-up of a resource.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqFreeTopup")]
  public partial class ReqFreeTopup : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The enum goes out as its integer value in a plain varint and is written even at its zero
    /// value.
    /// </summary>
    private com.torvinex.wolf.config.ResourceType _resource;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public com.torvinex.wolf.config.ResourceType resource
    {
      get { return _resource; }
      set { _resource = value; }
    }
    /// <summary>
    /// Required int, so a value of 0 is still written; under TwosComplement a negative value would
    /// take ten bytes.
    /// </summary>
    private int _amount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
