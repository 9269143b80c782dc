/*
 * Declares a protobuf-net message that carries a 64-bit value along with the environment, build
 * environment, platform and environment group it applies to. Each property wraps a private field
 * whose initializer matches its DefaultValue. protobuf-net leaves out any optional member that
 * still holds that default. Each member's ProtoMember tag, not where it is declared, fixes its
 * identity on the wire. Warning 1591, about missing XML docs on public members, is switched off
 * for the file and restored at the end.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnvironmentLongTO")]
  public partial class EnvironmentLongTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read under tags this class does not declare, so they are written back out when
    /// the message is serialized again.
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
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buildEnv", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// Uses tag 2 although it is declared last. ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3, so small
    /// negative values stay one byte long.
    /// </summary>
    private long _value = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long value
    {
      get { return _value; }
      set { _value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
