/*
 * Protobuf-net record carrying one optional level number at tag 1.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceLeagueLevelRewardTO")]
  public class AllianceLeagueLevelRewardTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// ZigZag-encoded and skipped on write when 0, so a missing tag and an explicit 0 read back the
    /// same.
    /// </summary>
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
