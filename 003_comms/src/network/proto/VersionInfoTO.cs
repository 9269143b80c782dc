/*
 * Declares the version-info message as a protobuf-net contract of two optional strings and one
 * optional flag. Each one starts at "" or false and is left off the wire at that value. Unknown
 * fields survive a read and a write through extensionObject.
 */
using System;

namespace com.torvinex.network.proto
{
  /// <summary>
  /// A newer client version: where each store offers it and whether this client must upgrade
  /// before it can play on.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VersionInfoTO")]
  public partial class VersionInfoTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty URL is not sent, so a reader cannot tell it from an absent one.
    /// </summary>
    private string _appleUpgradeUrl = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"appleUpgradeUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appleUpgradeUrl
    {
      get { return _appleUpgradeUrl; }
      set { _appleUpgradeUrl = value; }
    }
    private string _androidUpgradeUrl = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"androidUpgradeUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string androidUpgradeUrl
    {
      get { return _androidUpgradeUrl; }
      set { _androidUpgradeUrl = value; }
    }
    /// <summary>
    /// false is both the initial and the default value, so a message that omits the field reads as
    /// false.
    /// </summary>
    private bool _forcedUpgrade = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"forcedUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool forcedUpgrade
    {
      get { return _forcedUpgrade; }
      set { _forcedUpgrade = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
