/*
 * Protobuf-net contract for a map node: an optional prefab string under tag 1 and a nested
 * position under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"MapNodeTO")]
  public class MapNodeTO : IExtensible
  {
    private string _prefab = "";
    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"prefab", DataFormat = DataFormat.Default)]
    public string prefab
    {
      get { return _prefab; }
      set { _prefab = value; }
    }
    private Vector2fTO _position;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 2 whenever it serializes. The field has no
    /// initializer, so it holds null until a position is assigned or read.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = DataFormat.Default)]
    public Vector2fTO position
    {
      get { return _position; }
      set { _position = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
