/*
 * Declares the recovery request as a protobuf-net contract holding one optional string. An empty
 * code is not sent, and unknown fields are kept through extensionObject.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// Looks an account up by the recovery code shown to its player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRecoverLogin")]
  public partial class ReqRecoverLogin : global::ProtoBuf.IExtensible
  {
    private string _recoveryCode = "";
    /// <summary>
    /// A missing field reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recoveryCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string recoveryCode
    {
      get { return _recoveryCode; }
      set { _recoveryCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
