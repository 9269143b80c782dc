/*
 * Protobuf-net record holding one optional project id string at tag 1.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceProjectRequirementTO")]
  public class AllianceProjectRequirementTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Stores an id, not the project; it defaults to "" and is omitted on write while it equals
    /// that.
    /// </summary>
    private string _project = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"project", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string project {
      get { return _project; }
      set { _project = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
