/*
 * Defines the scout-specific technique values, a return distance and a drift factor, as a protobuf
 * message nested in TechniqueTemplateTO under tag 81. Both are four-byte FixedSize floats with
 * tags 1 and 2. A zero value is omitted on write and read back as zero, and unknown fields survive
 * in the extension store.
 */
using System.ComponentModel;
using System;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueScoutTO")]
  public class TechniqueScoutTO : global::ProtoBuf.IExtensible
  {
    public TechniqueScoutTO() {}
    
    private float _returnDistance = default(float);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"returnDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float returnDistance
    {
      get { return _returnDistance; }
      set { _returnDistance = value; }
    }
    private float _driftFactor = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"driftFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float driftFactor
    {
      get { return _driftFactor; }
      set { _driftFactor = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
