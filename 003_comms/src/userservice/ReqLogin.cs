/*
 * Declares the basic login request as a protobuf-net contract: an optional key string and a
 * required LookupKeyType from the commons namespace. The type is always written and must be
 * present on read. An empty key is left out.
 */
using System;
using com.torvinex.rpc.commons;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// Basic login by one lookup key of the given kind.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqLogin")]
  public partial class ReqLogin : global::ProtoBuf.IExtensible
  {
    private string _key = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Has no initializer, so it holds the enum's zero value until set; being required, it is
    /// written even then.
    /// </summary>
    private LookupKeyType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LookupKeyType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
