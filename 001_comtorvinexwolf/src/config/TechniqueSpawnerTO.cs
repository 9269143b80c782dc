/*
 * Defines the spawner-specific technique values as a protobuf message nested in
 * TechniqueTemplateTO under tag 85: travel speed, activation time and distance from the spawner.
 * All three are FixedSize floats, written as four raw bytes when non-zero. The extension store
 * carries unknown fields through a read and rewrite.
 */
using System.ComponentModel;
using System;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueSpawnerTO")]
  public class TechniqueSpawnerTO : global::ProtoBuf.IExtensible
  {
    public TechniqueSpawnerTO() {}
    
    private float _travelSpeed = default(float);
    /// <summary>
    /// This message's members use tags 4 to 6. A reader matches on those numbers, not on names or
    /// declaration order, so they must stay as they are for stored data to load.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"travelSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float travelSpeed
    {
      get { return _travelSpeed; }
      set { _travelSpeed = value; }
    }
    private float _activationTime = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activationTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float activationTime
    {
      get { return _activationTime; }
      set { _activationTime = value; }
    }
    private float _distanceFromSpawner = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"distanceFromSpawner", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float distanceFromSpawner
    {
      get { return _distanceFromSpawner; }
      set { _distanceFromSpawner = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
