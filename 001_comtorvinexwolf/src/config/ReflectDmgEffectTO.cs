/*
 * Protobuf-net message for a reflected-damage effect: two floats and a repeated list of damage
 * type strings, with undeclared fields kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReflectDmgEffectTO")]
  public class ReflectDmgEffectTO : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _damageTypes = new global::System.Collections.Generic.List<string>();
    private float _percentage = default(float);
    private float _maxDistance = default(float);
    private IExtension extensionObject;

    public ReflectDmgEffectTO() {}

    /// <summary>
    /// FixedSize stores the float as four bytes. Zero matches the default and is not written, so an
    /// absent field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float percentage
    {
      get { return _percentage; }
      set { _percentage = value; }
    }

    /// <summary>
    /// Repeated strings at tag 2 with no setter. Protobuf-net adds decoded entries to this list,
    /// and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"damageTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> damageTypes
    {
      get { return _damageTypes; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float maxDistance
    {
      get { return _maxDistance; }
      set { _maxDistance = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
