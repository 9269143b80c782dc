/*
 * Declares the header sent ahead of each client request as a protobuf-net contract that binds each
 * property to a field number. Every field is optional. The DefaultValue attributes tell
 * protobuf-net which value means unset, so strings equal to "" and a platform of WOLF are not
 * written. Unknown fields read from the wire are kept in extensionObject and written back out.
 */
using System;

namespace com.torvinex.network.proto
{
  /// <summary>
  /// Header of every client message: the service that handles the payload, a token naming the
  /// call for the logs, the client version and platform, and the authentication ticket where the
  /// service needs one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientServerMessageHeader")]
  public partial class ClientServerMessageHeader : global::ProtoBuf.IExtensible
  {
    private string _tokenid = "";
    /// <summary>
    /// The numbers 1 to 5 are the wire identity: renaming a property does not change the encoding,
    /// but changing a number breaks peers that use the old one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tokenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tokenid
    {
      get { return _tokenid; }
      set { _tokenid = value; }
    }
    private string _version = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }
    private string _service = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"service", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string service
    {
      get { return _service; }
      set { _service = value; }
    }
    private Platform _platform = Platform.WOLF;
    /// <summary>
    /// Written as a plain varint of the enum's number; a missing field reads back as WOLF.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Platform.WOLF)]
    public Platform platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private string _authentication = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"authentication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string authentication
    {
      get { return _authentication; }
      set { _authentication = value; }
    }
    /// <summary>
    /// Holds fields this class has no property for; it is created only on demand through
    /// Extensible.GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
