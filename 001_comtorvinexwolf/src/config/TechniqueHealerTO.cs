/*
 * Defines the healer-specific technique values as a protobuf message nested in TechniqueTemplateTO
 * under tag 84. It holds an integer cast limit and two float delays around spawning. Each member
 * has an explicit tag and wire format, and zero values are left off the wire. Unrecognized fields
 * are kept through the IExtensible store.
 */
using System.ComponentModel;
using System;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueHealerTO")]
  public class TechniqueHealerTO : global::ProtoBuf.IExtensible
  {
    public TechniqueHealerTO() {}
    
    private int _maxNumCasts = default(int);
    /// <summary>
    /// ZigZag encoding makes a negative limit cheap: -2 is written as varint 3, a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxNumCasts", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxNumCasts
    {
      get { return _maxNumCasts; }
      set { _maxNumCasts = value; }
    }
    private float _delayBeforeSpawning = default(float);
    /// <summary>
    /// The wire format matches on tags 1 to 3, so renumbering them breaks existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"delayBeforeSpawning", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float delayBeforeSpawning
    {
      get { return _delayBeforeSpawning; }
      set { _delayBeforeSpawning = value; }
    }
    private float _delayAfterSpawning = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"delayAfterSpawning", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float delayAfterSpawning
    {
      get { return _delayAfterSpawning; }
      set { _delayAfterSpawning = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
