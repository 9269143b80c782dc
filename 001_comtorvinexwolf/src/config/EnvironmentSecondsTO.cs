/*
 * Declares the protobuf-net message behind EnvironmentSeconds: an int value qualified by
 * environment, build environment, platform and environment group. Fields start at their
 * DefaultValue, and a member that was not sent keeps its initializer when read, so an unset string
 * comes back as the empty string, not null. Tags 1 to 5 give each member's identity on the wire.
 * The order of the two attributes on a property has no effect. Warning 1591 is off for the whole
 * file.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnvironmentSecondsTO")]
  public partial class EnvironmentSecondsTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Store for unknown tags, created on demand by GetExtensionObject when createIfMissing is
    /// true.
    /// </summary>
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
    [global::System.ComponentModel.DefaultValue(DevicePlatform.UnknownPlatform)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public DevicePlatform platform
    {
      get { return _platform; }
      set { _platform = value; }
    }

    private string _envGroup = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"envGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string envGroup
    {
      get { return _envGroup; }
      set { _envGroup = value; }
    }

    /// <summary>
    /// An int on tag 2 with ZigZag encoding, so -1 is written as 1 and 1 as 2. At 0 it is not
    /// written at all.
    /// </summary>
    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
