/*
 * Protobuf-net contract with two optional floats, position and speed, both defaulting to 0.
 * FixedSize encoding makes each written value take four bytes regardless of magnitude. A value of
 * exactly 0 is not written and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"MoveCameraSpaceBridgeActionTO")]
  public class MoveCameraSpaceBridgeActionTO : IExtensible
  {
    private float _position = (float)0;
    [DefaultValue((float)0)]
    [ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = DataFormat.FixedSize)]
    public float position
    {
      get { return _position; }
      set { _position = value; }
    }
    private float _speed = (float)0;
    [DefaultValue((float)0)]
    [ProtoMember(2, IsRequired = false, Name=@"speed", DataFormat = DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed; }
      set { _speed = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
