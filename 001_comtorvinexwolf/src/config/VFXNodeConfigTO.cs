/*
 * Serializes the VFX node mapping as a single repeated protobuf field of VFXNodeNamesTO
 * submessages.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// Which named nodes of a model stand for which VFX node type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VFXNodeConfigTO")]
  public partial class VFXNodeConfigTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Read-only and never null. protobuf-net adds decoded entries to it, and
    /// VFXNodeConfig.Populate copies them into wrappers in the same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VFXNodeNamesTO> _vfxNodeNames = new global::System.Collections.Generic.List<VFXNodeNamesTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"vfxNodeNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VFXNodeNamesTO> vfxNodeNames
    {
      get { return _vfxNodeNames; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
