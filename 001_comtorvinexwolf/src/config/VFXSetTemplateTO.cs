/*
 * Serializes a VFX set as a protobuf message holding its required id and a repeated list of
 * VFXTemplateTO effects.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// A named set of effects that a troop template refers to by id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VFXSetTemplateTO")]
  public partial class VFXSetTemplateTO : global::ProtoBuf.IExtensible
  {
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A read-only list that protobuf-net fills in place. VFXSetTemplate.Populate turns each entry
    /// into a VFXTemplate and keeps their order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VFXTemplateTO> _vfx = new global::System.Collections.Generic.List<VFXTemplateTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"vfx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VFXTemplateTO> vfx
    {
      get { return _vfx; }
    }
    /// <summary>
    /// Keeps fields that this contract does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
