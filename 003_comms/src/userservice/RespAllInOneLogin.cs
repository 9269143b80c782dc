/*
 * Declares the all-in-one login reply as a protobuf-net contract: four optional scalars in fields
 * 1 to 4 and a repeated conflicts list in field 5. Scalars at their defaults ("" or 0) are
 * omitted. A list with no items writes nothing at all.
 */
using System;

namespace com.torvinex.rpc.userservice
{
  /// <summary>
  /// The ticket that authenticates the following game-service calls until expiryTime (Unix
  /// milliseconds), the account's cinta and its player's clide.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespAllInOneLogin")]
  public partial class RespAllInOneLogin : global::ProtoBuf.IExtensible
  {
    private string _authenticationTicket = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"authenticationTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string authenticationTicket
    {
      get { return _authenticationTicket; }
      set { _authenticationTicket = value; }
    }
    private long _expiryTime = 0L;
    /// <summary>
    /// 0 is the unset value and is not sent, so a reply without an expiry reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expiryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long expiryTime
    {
      get { return _expiryTime; }
      set { _expiryTime = value; }
    }
    private string _cinta = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cinta
    {
      get { return _cinta; }
      set { _cinta = value; }
    }
    private string _clide = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    /// <summary>
    /// Read-only and created with the object, so conflicts is never null. Readers add to this list
    /// rather than replace it, and each item is written as its own length-delimited entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LoginConflict> _conflicts = new global::System.Collections.Generic.List<LoginConflict>();
    [global::ProtoBuf.ProtoMember(5, Name=@"conflicts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LoginConflict> conflicts
    {
      get { return _conflicts; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
