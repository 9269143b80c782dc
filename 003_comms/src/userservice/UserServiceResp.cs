/*
 * Defines the user service response as a protobuf-net contract, matched to its request through id
 * and read by field number. id and status are required and always written. errorCode, errorMessage
 * and the two bodies are optional and left out when they equal their defaults (0, "" and null), so
 * a message that lacks them reads back with exactly those values. Nothing here checks that status
 * and the bodies agree.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// The user service's answer to the request with the same id. Only a SUCCESS status carries a
  /// response body; errorCode 1018 asks for an access code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserServiceResp")]
  public partial class UserServiceResp : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Like the request's id, this is a plain varint: a negative value costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private RespStatus _status;
    /// <summary>
    /// The enum is sent as the varint of its numeric value. Renumbering RespStatus members changes
    /// what the other side reads.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RespStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Because 0 is the default and is never written, a sent errorCode of 0 and no errorCode at all
    /// read back the same.
    /// </summary>
    private int _errorCode = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _errorMessage = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errorMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string errorMessage
    {
      get { return _errorMessage; }
      set { _errorMessage = value; }
    }
    private RespAllInOneLogin _respAllInOneLogin = null;
    /// <summary>
    /// Tag numbers belong to each message alone, so using 10 and 11 here does not clash with the
    /// request's 10 and 11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"respAllInOneLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RespAllInOneLogin respAllInOneLogin
    {
      get { return _respAllInOneLogin; }
      set { _respAllInOneLogin = value; }
    }
    private RespRecoverLogin _respRecoverLogin = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"respRecoverLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RespRecoverLogin respRecoverLogin
    {
      get { return _respRecoverLogin; }
      set { _respRecoverLogin = value; }
    }
    /// <summary>
    /// Holds any fields the reader meets with undeclared tag numbers, so they survive a
    /// re-serialize of this response.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
