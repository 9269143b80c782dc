/*
 * Declares the protobuf-net message for a faction requirement: a single optional faction id on tag
 * 1, plus a store for unknown tags.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionRequirementTO")]
  public partial class FactionRequirementTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// A faction id that is empty when unset. FactionRequirement.faction resolves it on each read.
    /// </summary>
    private string _faction = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string faction
    {
      get { return _faction; }
      set { _faction = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
