/*
 * Declares the recovery reply as a protobuf-net contract holding one optional string. The string
 * is left off the wire when empty, and unknown fields are kept through extensionObject.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// The cinta of the recovered account; the next login uses it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespRecoverLogin")]
  public partial class RespRecoverLogin : global::ProtoBuf.IExtensible
  {
    private string _cinta = "";
    /// <summary>
    /// A missing field reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cinta
    {
      get { return _cinta; }
      set { _cinta = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
