/*
 * Defines the user service request as a protobuf-net contract, read and written by field number
 * rather than by property name. id and type are required and always written. The ticket and the
 * three request bodies are optional, and each is left out whenever it equals its declared default.
 * Nothing in the class ties type to the bodies, so whatever mix is set is sent as set.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// One request to the user service. The type says which of the request bodies is filled; the
  /// login requests are sent without an authentication ticket.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserServiceReq")]
  public partial class UserServiceReq : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Field 1 is written as a plain varint, so a negative id takes ten bytes on the wire. The
    /// other side reads these fields by tag number, so changing a number breaks the exchange.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ReqRepType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ReqRepType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// The initializer must stay equal to DefaultValue. A value equal to the default is never
    /// written, and the reader keeps whatever the initializer set. If the two differed, a sent ""
    /// would arrive as the initializer's value.
    /// </summary>
    private string _authenticationTicket = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"authenticationTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string authenticationTicket
    {
      get { return _authenticationTicket; }
      set { _authenticationTicket = value; }
    }
    /// <summary>
    /// A null body is not written at all, so a reader sees the same null it would see if the body
    /// had never been set.
    /// </summary>
    private ReqAllInOneLogin _reqAllInOneLogin = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reqAllInOneLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqAllInOneLogin reqAllInOneLogin
    {
      get { return _reqAllInOneLogin; }
      set { _reqAllInOneLogin = value; }
    }
    private ReqLogin _reqLogin = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reqLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqLogin reqLogin
    {
      get { return _reqLogin; }
      set { _reqLogin = value; }
    }
    private ReqRecoverLogin _reqRecoverLogin = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"reqRecoverLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRecoverLogin reqRecoverLogin
    {
      get { return _reqRecoverLogin; }
      set { _reqRecoverLogin = value; }
    }
    /// <summary>
    /// Holds fields read with tag numbers this class does not declare, so they are written back
    /// when the object is serialized again. GetExtensionObject creates the holder only when
    /// createIfMissing asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
