/*
 * Serializes one node type and its model node names as a protobuf message, with an enum at field 1
 * and a repeated string list at field 2.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// The names of the model nodes that stand for one VFX node type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VFXNodeNamesTO")]
  public partial class VFXNodeNamesTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// NoType is both the initial value and the DefaultValue, so an entry of NoType is not written
    /// and reads back as NoType.
    /// </summary>
    private VFXNodeType _type = VFXNodeType.NoType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(VFXNodeType.NoType)]
    public VFXNodeType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Never null, so an entry with no names reads back with an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _nodeNames = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"nodeNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> nodeNames
    {
      get { return _nodeNames; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
