/*
 * Protobuf-net record holding one optional IntRangeTO at tag 1 for the alliance league level
 * requirement.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceLeagueLevelRequirementTO")]
  public class AllianceLeagueLevelRequirementTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null when absent, which AllianceLeagueLevelRequirement.Populate takes as no range to build.
    /// </summary>
    private IntRangeTO _levelRange = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IntRangeTO levelRange {
      get { return _levelRange; }
      set { _levelRange = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
