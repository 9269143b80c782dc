/*
 * Protobuf-net record with a single optional minAllianceLevel at tag 1.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceLevelRequirementTO")]
  public class AllianceLevelRequirementTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Defaults to 0 when absent; ZigZag sizes negative values by magnitude, for example -2 encodes
    /// as 3.
    /// </summary>
    private int _minAllianceLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"minAllianceLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minAllianceLevel {
      get { return _minAllianceLevel; }
      set { _minAllianceLevel = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
