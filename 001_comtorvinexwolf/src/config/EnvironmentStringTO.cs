/*
 * Declares the protobuf-net message behind EnvironmentString: a string value qualified by
 * environment, build environment, platform and environment group. All five members are optional
 * and start at their DefaultValue. protobuf-net skips writing any member still at its default, and
 * a reader keeps the initializer for anything not sent. Tags, not declaration order, identify
 * members, and the platform enum is written as a two's-complement varint.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnvironmentStringTO")]
  public partial class EnvironmentStringTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private string _environment = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"environment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string environment
    {
      get { return _environment; }
      set { _environment = value; }
    }

    private string _buildEnv = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buildEnv", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string buildEnv
    {
      get { return _buildEnv; }
      set { _buildEnv = value; }
    }

    private DevicePlatform _platform = DevicePlatform.UnknownPlatform;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DevicePlatform.UnknownPlatform)]
    public DevicePlatform platform
    {
      get { return _platform; }
      set { _platform = value; }
    }

    private string _envGroup = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"envGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string envGroup
    {
      get { return _envGroup; }
      set { _envGroup = value; }
    }

    /// <summary>
    /// The value is a length-delimited string on tag 2, whereas the Long and Seconds messages put a
    /// varint on that tag. The three message types share tag numbers but cannot be read as one
    /// another.
    /// </summary>
    private string _value = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }
    /// <summary>
    /// Returns the store of unread tags, creating it only when createIfMissing is true, so
    /// round-tripping keeps unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
