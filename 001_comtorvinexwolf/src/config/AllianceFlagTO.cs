/*
 * Protobuf-net record describing an alliance flag as three optional strings: background at tag 1,
 * foreground at tag 2 and emblem at tag 3. Each defaults to "" and is not written while it still
 * holds that value.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceFlagTO")]
  public class AllianceFlagTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire, so renumbering any of them
    /// breaks reading earlier data.
    /// </summary>
    private string _background = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"background", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string background {
      get { return _background; }
      set { _background = value; }
    }
    private string _foreground = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"foreground", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string foreground {
      get { return _foreground; }
      set { _foreground = value; }
    }
    /// <summary>
    /// An absent emblem decodes as "" rather than null.
    /// </summary>
    private string _emblem = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"emblem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string emblem {
      get { return _emblem; }
      set { _emblem = value; }
    }

    /// <summary>
    /// Unknown tags met while decoding are parked here and written back out, so data from a wider
    /// schema is not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
