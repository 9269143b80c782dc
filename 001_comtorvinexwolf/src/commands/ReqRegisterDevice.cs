/*
 * Carries a device token and a device type as two required strings in a Protocol Buffers message.
 * Both are written even when empty, and any unrecognized fields that arrive are kept in the
 * extension store.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRegisterDevice")]
  public partial class ReqRegisterDevice : global::ProtoBuf.IExtensible
  {
    
    private string _deviceToken;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"deviceToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceToken
    {
      get { return _deviceToken; }
      set { _deviceToken = value; }
    }
    private string _deviceType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"deviceType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceType
    {
      get { return _deviceType; }
      set { _deviceType = value; }
    }
    /// <summary>
    /// The serializer reaches this store only through the explicitly implemented IExtensible
    /// method. With createIfMissing true it creates the store on first use; otherwise the field can
    /// stay null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
