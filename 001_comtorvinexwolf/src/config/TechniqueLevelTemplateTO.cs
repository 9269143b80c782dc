/*
 * Defines the protobuf message for one technique level. It holds a level number, an experience
 * threshold, a stat value, a step count, an optional cast modifier and two repeated resource-cost
 * lists. TechniqueLevelTemplate reads it through Populate, copying the cost lists into Resource
 * objects and the modifier into a CastModifier. Scalar members equal to their declared default are
 * left off the wire and read back as that default.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueLevelTemplateTO")]
  public class TechniqueLevelTemplateTO : global::ProtoBuf.IExtensible
  {
    public TechniqueLevelTemplateTO() {}
    
    private uint _level = default(uint);
    /// <summary>
    /// TwosComplement writes the uint as a plain varint, so level 5 takes one byte and values above
    /// 127 take two or more.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _xpToReach = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xpToReach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint xpToReach
    {
      get { return _xpToReach; }
      set { _xpToReach = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds each decoded ResourceTO to this
    /// same instance in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceTO> _costsPerSparkToReach = new global::System.Collections.Generic.List<ResourceTO>();
    [global::ProtoBuf.ProtoMember(4, Name=@"costsPerSparkToReach", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceTO> costsPerSparkToReach
    {
      get { return _costsPerSparkToReach; }
    }
  
    private float _statValue = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"statValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float statValue
    {
      get { return _statValue; }
      set { _statValue = value; }
    }
    /// <summary>
    /// Null means no modifier, and a null reference is not written; TechniqueLevelTemplate then
    /// creates no CastModifier on that call.
    /// </summary>
    private CastModifierTO _modifier = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"modifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(CastModifierTO))]
    public CastModifierTO modifier
    {
      get { return _modifier; }
      set { _modifier = value; }
    }
    private uint _stepsToReach = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stepsToReach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stepsToReach
    {
      get { return _stepsToReach; }
      set { _stepsToReach = value; }
    }
    /// <summary>
    /// Filled the same way as costsPerSparkToReach, under its own tag 8.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceTO> _costsPerStep = new global::System.Collections.Generic.List<ResourceTO>();
    [global::ProtoBuf.ProtoMember(8, Name=@"costsPerStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceTO> costsPerStep
    {
      get { return _costsPerStep; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
