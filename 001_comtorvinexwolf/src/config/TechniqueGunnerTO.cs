/*
 * Defines the gunner-specific technique values as a protobuf message nested in TechniqueTemplateTO
 * under tag 83. It holds a hit count and the delays before and after firing, all single-precision
 * floats. Fields left at their zero default are omitted on write and read back as zero. The
 * extension store keeps unknown fields across a round trip.
 */
using System.ComponentModel;
using System;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueGunnerTO")]
  public class TechniqueGunnerTO : global::ProtoBuf.IExtensible
  {
    public TechniqueGunnerTO() {}
    
    private float _numHits = default(float);
    /// <summary>
    /// Unlike the air message, the hit count here is a FixedSize float, so fractional values
    /// survive and each write costs four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"numHits", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float numHits
    {
      get { return _numHits; }
      set { _numHits = value; }
    }
    private float _delayBeforeFiring = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"delayBeforeFiring", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float delayBeforeFiring
    {
      get { return _delayBeforeFiring; }
      set { _delayBeforeFiring = value; }
    }
    private float _delayAfterFiring = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"delayAfterFiring", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float delayAfterFiring
    {
      get { return _delayAfterFiring; }
      set { _delayAfterFiring = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
