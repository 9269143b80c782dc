/*
 * Defines the protobuf message for one technique subtype, holding two float settings and an
 * integer hit count. An instance sits inside TechniqueTemplateTO under tag 80. The IExtensible
 * member lets protobuf-net keep fields it does not recognize, so they survive a read and rewrite.
 */
using System.ComponentModel;
using System;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueAirTO")]
  public class TechniqueAirTO : global::ProtoBuf.IExtensible
  {
    public TechniqueAirTO() {}
    
    private float _flightPathRadius = default(float);
    /// <summary>
    /// FixedSize writes the float as four raw bytes. Tags 1 to 3 identify the members on the wire,
    /// so changing one breaks reading of data already stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flightPathRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float flightPathRadius
    {
      get { return _flightPathRadius; }
      set { _flightPathRadius = value; }
    }
    private float _flightHeight = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flightHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float flightHeight
    {
      get { return _flightHeight; }
      set { _flightHeight = value; }
    }
    private int _numHits = default(int);
    /// <summary>
    /// ZigZag keeps small negative counts short: -1 is written as varint 1, not as a ten-byte plain
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"numHits", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int numHits
    {
      get { return _numHits; }
      set { _numHits = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
