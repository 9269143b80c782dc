/*
 * Declares the protobuf-net message that links a faction id (tag 1) to a prefab asset id (tag 2).
 * Both are optional strings that default to empty. An extension store keeps unknown tags so they
 * can be written back.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionPrefabTO")]
  public partial class FactionPrefabTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private string _faction = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string faction
    {
      get { return _faction; }
      set { _faction = value; }
    }

    /// <summary>
    /// An asset id resolved by FactionPrefab.prefab through GetUnityAssetById. If it was not sent,
    /// it reads back as the empty initializer.
    /// </summary>
    private string _prefab = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefab
    {
      get { return _prefab; }
      set { _prefab = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
