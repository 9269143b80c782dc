/*
 * Protobuf-net record with one optional IntRangeTO for the alliance member count, carried at tag
 * 2.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceMembersRequirementTO")]
  public class AllianceMembersRequirementTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The wire number must stay 2 for stored data to decode. The value is null when absent.
    /// </summary>
    private IntRangeTO _membersRange = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"membersRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IntRangeTO membersRange {
      get { return _membersRange; }
      set { _membersRange = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
