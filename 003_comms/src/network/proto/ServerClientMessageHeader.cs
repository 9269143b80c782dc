/*
 * Declares the header of each server reply as a protobuf-net contract. status is required, so it
 * is always written and must be present when read. newversion is an optional embedded
 * VersionInfoTO that stays null when it is absent.
 */
using System;

namespace com.torvinex.network.proto
{
  /// <summary>
  /// Header of every server answer: the gateway's status for the call and, when a newer client
  /// exists, its version info.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerClientMessageHeader")]
  public partial class ServerClientMessageHeader : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no initializer, so it holds the enum's zero value until set, and it is sent even then.
    /// </summary>
    private GatewayStatus _status;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GatewayStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    private VersionInfoTO _newversion = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VersionInfoTO newversion
    {
      get { return _newversion; }
      set { _newversion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
