/*
 * Protobuf-net record with two optional strings: an id at tag 1 and a prefab asset id at tag 2,
 * which AddUiPrefabAction resolves through GameConfig.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddUiPrefabActionTO")]
  public class AddUiPrefabActionTO : global::ProtoBuf.IExtensible {
    private string _id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Holds an asset id, not the asset; it defaults to "" and is skipped on write while it still
    /// equals that.
    /// </summary>
    private string _prefab = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string prefab {
      get { return _prefab; }
      set { _prefab = value; }
    }

    /// <summary>
    /// Keeps fields with undeclared tags so they are written back on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
