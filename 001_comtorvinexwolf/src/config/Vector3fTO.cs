/*
 * Holds three float coordinates as a protobuf-net message with fields 1, 2 and 3, each written as
 * a fixed 4-byte float. Unknown fields met while reading are kept in the extension object, so they
 * survive a later write.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// Protobuf contract for a 3D vector. The components default to 0 and are stored as 4-byte
  /// floats.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vector3fTO")]
  public partial class Vector3fTO : global::ProtoBuf.IExtensible
  {
    private float _x = 0f;
    /// <summary>
    /// DefaultValue(0f) together with IsRequired = false lets protobuf-net leave a zero coordinate
    /// off the wire. A missing field then reads back as the 0f the backing field starts with; y and
    /// z follow the same rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y = 0f;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    private float _z = 0f;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float z
    {
      get { return _z; }
      set { _z = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
