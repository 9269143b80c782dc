/*
 * Defines the protobuf-net contract for a projectile template: an id and entity, motion settings
 * such as type, target offsets, focus height and chaining, effect names and per-faction effect
 * prefabs, landmine timing, miss chance and radius, payload damage and an effect pool name.
 * Scalars pair an initializer with an equal DefaultValue, so default values stay off the wire and
 * read back unchanged. Nested messages default to null, and the lists are created once and filled
 * in place. Unknown fields are kept through IExtensible.
 */
namespace com.torvinex.wolf.config {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProjectileTemplateTO")]
  public class ProjectileTemplateTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike the other members, id and entity have no initializer and no DefaultValue, so both
    /// start as null; both are also declared IsRequired.
    /// </summary>
    private string _id;
    private EntityTemplateTO _entity;
    
    private ProjectileType _projectileType = ProjectileType.Tracking;
    
    private float _targetOffset = default(float);
    
    private float _targetOffsetDegrees = default(float);
    
    private float _focusHeight = default(float);
    
    private float _focusHeightDistance = default(float);
    
    /// <summary>
    /// Nested messages default to null, not to an empty instance, so code that reads chaining,
    /// missRadius or payloadDamage has to allow for null.
    /// </summary>
    private ProjectileChainingTO _chaining = null;
    private readonly System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new System.Collections.Generic.List<StringKeyStringValuePairTO>();
    
    private string _spawnVfx = "";
    
    private string _missVfx = "";
    
    private string _hitVfx = "";
    
    private bool _isLandmine = false;
    
    private float _landmineExplodeTime = default(float);
    
    private float _missChance = default(float);
    
    private FloatRangeTO _missRadius = null;
    
    private string _flightPath = "";
    private readonly System.Collections.Generic.List<FactionPrefabTO> _spawnVFXFactionPrefab = new System.Collections.Generic.List<FactionPrefabTO>();
    private readonly System.Collections.Generic.List<FactionPrefabTO> _hitVFXFactionPrefab = new System.Collections.Generic.List<FactionPrefabTO>();
    
    private DamageInfoTO _payloadDamage = null;
    
    private string _vfxPool = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// IsRequired makes protobuf-net treat the id as a mandatory field of the message rather than
    /// an optional one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    /// The entity is also required and is written as a nested, length-prefixed message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public EntityTemplateTO entity
    {
      get { return _entity; }
      set { _entity = value; }
    }
    /// <summary>
    /// An absent projectileType reads back as Tracking because the initializer sets it, whatever
    /// number Tracking has. TwosComplement writes the enum's number as a varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(ProjectileType.Tracking)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"projectileType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProjectileType projectileType
    {
      get { return _projectileType; }
      set { _projectileType = value; }
    }
    /// <summary>
    /// These floats use FixedSize, four bytes each; 0 is the default and is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetOffset
    {
      get { return _targetOffset; }
      set { _targetOffset = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetOffsetDegrees", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetOffsetDegrees
    {
      get { return _targetOffsetDegrees; }
      set { _targetOffsetDegrees = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"focusHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float focusHeight
    {
      get { return _focusHeight; }
      set { _focusHeight = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"focusHeightDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float focusHeightDistance
    {
      get { return _focusHeightDistance; }
      set { _focusHeightDistance = value; }
    }
    /// <summary>
    /// A null chaining is the default, so a projectile without chaining writes nothing for tag 8.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chaining", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProjectileChainingTO chaining
    {
      get { return _chaining; }
      set { _chaining = value; }
    }
    /// <summary>
    /// Here extensions sits at tag 10 because tag 100 belongs to payloadDamage below; the list is
    /// filled in place on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
        get { return _extensions; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"spawnVfx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string spawnVfx
    {
      get { return _spawnVfx; }
      set { _spawnVfx = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"missVfx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string missVfx
    {
      get { return _missVfx; }
      set { _missVfx = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hitVfx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hitVfx
    {
      get { return _hitVfx; }
      set { _hitVfx = value; }
    }
    /// <summary>
    /// The landmine flag and its explode time are separate members, defaulting to false and 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isLandmine", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isLandmine
    {
      get { return _isLandmine; }
      set { _isLandmine = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"landmineExplodeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float landmineExplodeTime
    {
      get { return _landmineExplodeTime; }
      set { _landmineExplodeTime = value; }
    }
    /// <summary>
    /// missChance is a plain float; missRadius is a nested FloatRangeTO that stays null unless it
    /// is sent.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"missChance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float missChance
    {
      get { return _missChance; }
      set { _missChance = value; }
    }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"missRadius", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FloatRangeTO missRadius
    {
      get { return _missRadius; }
      set { _missRadius = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"flightPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string flightPath
    {
      get { return _flightPath; }
      set { _flightPath = value; }
    }
    /// <summary>
    /// Repeated FactionPrefabTO entries are appended into the readonly list in the order they
    /// arrive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, Name=@"spawnVFXFactionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<FactionPrefabTO> spawnVFXFactionPrefab
    {
        get { return _spawnVFXFactionPrefab; }
    }
    [global::ProtoBuf.ProtoMember(20, Name=@"hitVFXFactionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<FactionPrefabTO> hitVFXFactionPrefab
    {
        get { return _hitVFXFactionPrefab; }
    }
    /// <summary>
    /// Tags 100 and 101 follow the extensions tag. Numbers only need to be unique within this
    /// message, not consecutive.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"payloadDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DamageInfoTO payloadDamage
    {
      get { return _payloadDamage; }
      set { _payloadDamage = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"vfxPool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string vfxPool
    {
      get { return _vfxPool; }
      set { _vfxPool = value; }
    }
    /// <summary>
    /// Creates extensionObject lazily when createIfMissing is true; protobuf-net keeps fields it
    /// does not recognise there.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
