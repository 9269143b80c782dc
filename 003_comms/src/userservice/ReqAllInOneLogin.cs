/*
 * Declares the all-in-one login request as a protobuf-net contract: a LoginBy choice in field 1
 * and ten optional strings in fields 2 to 11. Every field starts as "" or unknownLoginBy. Each
 * field left at that start value is omitted, so a request carries only the values that were filled
 * in. UserServiceReq holds this message in its field 10, and UserServicePersistenceSerializer
 * writes and reads it field by field in the same numbering and order.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// Every credential the device holds, sent in one login. loginBy names the one the player chose;
  /// the service answers with the account it resolves and lists the other accounts the remaining
  /// credentials point at as conflicts.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqAllInOneLogin")]
  public partial class ReqAllInOneLogin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// unknownLoginBy is the unset value; it is neither written nor checked against the enum.
    /// </summary>
    private LoginBy _loginBy = LoginBy.unknownLoginBy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"loginBy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LoginBy.unknownLoginBy)]
    public LoginBy loginBy
    {
      get { return _loginBy; }
      set { _loginBy = value; }
    }
    /// <summary>
    /// Same name and type as the cinta returned by RespAllInOneLogin and RespRecoverLogin, so a
    /// value from either reply can be placed here unchanged.
    /// </summary>
    private string _cinta = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cinta
    {
      get { return _cinta; }
      set { _cinta = value; }
    }
    private string _username = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    /// <summary>
    /// Fields 4 to 6 are plain strings with no format checks on this side; each one is sent only
    /// when not empty.
    /// </summary>
    private string _googlePlayId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"googlePlayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string googlePlayId
    {
      get { return _googlePlayId; }
      set { _googlePlayId = value; }
    }
    private string _gameCenterId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gameCenterId
    {
      get { return _gameCenterId; }
      set { _gameCenterId = value; }
    }
    private string _facebookId = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"facebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string facebookId
    {
      get { return _facebookId; }
      set { _facebookId = value; }
    }
    /// <summary>
    /// Fields 7 to 10 are also free strings. Their order here does not matter on the wire, only
    /// their field numbers do.
    /// </summary>
    private string _deviceName = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceName
    {
      get { return _deviceName; }
      set { _deviceName = value; }
    }
    private string _deviceId = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceId
    {
      get { return _deviceId; }
      set { _deviceId = value; }
    }
    private string _deviceModel = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceModel
    {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }
    private string _os = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os
    {
      get { return _os; }
      set { _os = value; }
    }
    /// <summary>
    /// Optional like the rest; an empty code is left out, and a missing field reads back as "".
    /// </summary>
    private string _accessCode = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"accessCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string accessCode
    {
      get { return _accessCode; }
      set { _accessCode = value; }
    }
    /// <summary>
    /// Fields with numbers this class does not declare are kept here when read and written back
    /// after the known fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
