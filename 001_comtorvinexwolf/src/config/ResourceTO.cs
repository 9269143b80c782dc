/*
 * Protobuf-net message for a resource type and a signed amount. It is wrapped by Resource, which
 * reads and writes both fields in place. A value equal to its default (NA or 0) is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceTO")]
  public partial class ResourceTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ResourceTO
     * ==========================
     * 
     */
    private ResourceType _type = ResourceType.NA;
    /// <summary>
    /// The enum is written as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ResourceType.NA)]
    public ResourceType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private int _amount = (int)0;
    /// <summary>
    /// ZigZag keeps negative amounts short: -5 encodes as 9, and 5 as 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int)0)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
