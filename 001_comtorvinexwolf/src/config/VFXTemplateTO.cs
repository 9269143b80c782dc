/*
 * Serializes one effect of a VFX set as a protobuf message with four optional parts: the node
 * type, the effect asset id, a continuous flag and a list of faction prefabs. Each scalar field
 * has a DefaultValue that matches its initializer.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// One effect of a VFX set: the node type it plays on, its effect asset id and per-faction
  /// replacements.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VFXTemplateTO")]
  public partial class VFXTemplateTO : global::ProtoBuf.IExtensible
  {
    private VFXNodeType _vfxType = VFXNodeType.NoType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vfxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(VFXNodeType.NoType)]
    public VFXNodeType vfxType
    {
      get { return _vfxType; }
      set { _vfxType = value; }
    }
    /// <summary>
    /// An id that VFXTemplate.vfxEffect resolves through the GameConfig root. A value equal to the
    /// empty default is not serialized.
    /// </summary>
    private string _vfxEffect = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vfxEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string vfxEffect
    {
      get { return _vfxEffect; }
      set { _vfxEffect = value; }
    }
    /// <summary>
    /// False is the default, so only true values are written, each as a one-byte varint.
    /// </summary>
    private bool _continuous = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"continuous", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool continuous
    {
      get { return _continuous; }
      set { _continuous = value; }
    }
    /// <summary>
    /// Read-only and never null. VFXTemplate.Populate wraps each entry in a FactionPrefab, in
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FactionPrefabTO> _factionPrefab = new global::System.Collections.Generic.List<FactionPrefabTO>();
    [global::ProtoBuf.ProtoMember(4, Name=@"factionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FactionPrefabTO> factionPrefab
    {
      get { return _factionPrefab; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
