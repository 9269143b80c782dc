/*
 * Protobuf-net record for a UI activation payload: an optional uiKey string at tag 1 and an
 * optional show flag at tag 2.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivateUiActionTO")]
  public class ActivateUiActionTO : global::ProtoBuf.IExtensible {
    private string _uiKey = "";
    /// <summary>
    /// Omitted from output while equal to "", and left at the "" initializer when absent from
    /// input, so readers see null only if it is set explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uiKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uiKey {
      get { return _uiKey; }
      set { _uiKey = value; }
    }
    private bool _show = default(bool);
    /// <summary>
    /// Defaults to false; an absent tag decodes the same as an explicit false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool show {
      get { return _show; }
      set { _show = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
