/*
 * Declares the conflict entry as a protobuf-net contract: an optional LoginBy kind and an optional
 * clide string. RespAllInOneLogin carries these entries in its conflicts list. Values equal to
 * their defaults are not written.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// Another account that one of the login's credentials belongs to: the credential's kind and that
  /// account's player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginConflict")]
  public partial class LoginConflict : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// unknownLoginBy is both the initializer and the DefaultValue, so it is never sent and a
    /// missing field reads back as it.
    /// </summary>
    private LoginBy _type = LoginBy.unknownLoginBy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LoginBy.unknownLoginBy)]
    public LoginBy type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _clide = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
