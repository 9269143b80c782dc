/*
 * Defines the protobuf-net wire contract for a building template: each property is bound to a
 * numbered tag with a fixed encoding, and BuildingTemplate reads the values after deserialization.
 * Scalar fields carry DefaultValue attributes that mirror their field initializers. This lets
 * protobuf-net skip writing default values, and an absent tag reads back as the initializer.
 * Repeated fields are getter-only lists that the serializer fills in place. Unknown tags are kept
 * in an extension object so they survive a read-write round trip.
 */
namespace com.torvinex.wolf.config
{
	using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  /// <summary>
  /// The contract name and the tag numbers below identify each field on the wire, not the C# member
  /// names or their declaration order. Renumbering a tag or changing its DataFormat makes
  /// previously encoded data read wrongly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingTemplateTO")]
  public class BuildingTemplateTO : global::ProtoBuf.IExtensible
  {
    private string _id;
    private EntityTemplateTO _entity;
    /// <summary>
    /// Every initializer here has to match the DefaultValue attribute on its property. A value
    /// equal to the default is not written, so a reader relies on the initializer to restore it.
    /// </summary>
    private int _defensiveValue = default(int);
    private int _width = default(int);
    private int _height = default(int);
    private int _resourceStorageAmount = default(int);
    /// <summary>
    /// Readonly and never null; a message with no entries for this tag leaves an empty list.
    /// </summary>
    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    private int _mana = default(int);
    private string _shopCategory = "";
    private string _uiImage = "";
    private string _providesTroop = "";
    private ResourceType _productionResource = ResourceType.NA;
    private float _productionResourcePerSec = 0;
    private int _productionResourceCap = default(int);
    private readonly List<string> _sprites = new List<string>();
    /// <summary>
    /// A non-zero default: depthOffset -1 is omitted when written and comes back as -1 when read,
    /// matching DefaultValue((float)-1).
    /// </summary>
    private float _depthOffset = -1;
    private float _turningSpeed = default(float);
    private float _defensivePower = default(float);
    /// <summary>
    /// requiresBuilder defaults to 1 rather than 0, so a message without tag 27 deserializes to 1.
    /// </summary>
    private uint _requiresBuilder = (uint)0x1;
    private uint _providesBuilder = (uint)0x0;
    /// <summary>
    /// fxGroup defaults to the string "default", not null. When tag 29 is absent,
    /// BuildingTemplate.fxGroup therefore passes that id to GetBuildingFxById instead of returning
    /// null.
    /// </summary>
    private string _fxGroup = "default";
    private readonly List<BuildingChargeTO> _charges = new List<BuildingChargeTO>();
    private BuildingType _type = BuildingType.UndefinedBuildingType;
    private string _resourcePrefab = "";
    private int _xpReward = default(int);
    private readonly List<BaseRewardTO> _upgradeRewards = new List<BaseRewardTO>();
    private float _shakeFactor = (float)1;
    private string _baseplate = "";
    private readonly List<string> _providesShuttles = new List<string>();
    private int _extraStoneCap = default(int);
    private ResourceType _resourceStorageType = ResourceType.NA;
    private float _renderScale = 1f;
    private float _randomRotationFactor = 0f;
    private int _bonusStartMana = default(int);

    /// <summary>
    /// The parameterless constructor lets protobuf-net create an instance before assigning fields
    /// from the stream; the field initializers run here.
    /// </summary>
    public BuildingTemplateTO(){}

    /// <summary>
    /// id and entity are IsRequired, which makes protobuf-net write them even when they hold the
    /// default.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"entity", DataFormat = ProtoBuf.DataFormat.Default)]
    public EntityTemplateTO entity
    {
      get { return _entity; }
      set { _entity = value; }
    }

    /// <summary>
    /// ZigZag keeps small negative ints short as varints. A reader must use the same format for
    /// this tag, or negative values decode wrongly.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defensiveValue", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int defensiveValue
    {
      get { return _defensiveValue; }
      set { _defensiveValue = value; }
    }

    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"width", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int width
    {
      get { return _width; }
      set { _width = value; }
    }

    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int height
    {
      get { return _height; }
      set { _height = value; }
    }

    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resourceStorageAmount", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int resourceStorageAmount
    {
      get { return _resourceStorageAmount; }
      set { _resourceStorageAmount = value; }
    }

    /// <summary>
    /// Getter-only: protobuf-net adds the decoded entries to the existing list rather than
    /// assigning a new one.
    /// </summary>
    [ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mana", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int mana
    {
      get { return _mana; }
      set { _mana = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"shopCategory", DataFormat = ProtoBuf.DataFormat.Default)]
    public string shopCategory
    {
      get { return _shopCategory; }
      set { _shopCategory = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"uiImage", DataFormat = ProtoBuf.DataFormat.Default)]
    public string uiImage
    {
      get { return _uiImage; }
      set { _uiImage = value; }
    }
    [DefaultValue("")]
    [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"providesTroop", DataFormat = ProtoBuf.DataFormat.Default)]
    public string providesTroop
    {
      get { return _providesTroop; }
      set { _providesTroop = value; }
    }

    /// <summary>
    /// Enums and unsigned ints use TwosComplement, the plain varint encoding. ResourceType.NA is
    /// the value left when tag 18 is absent.
    /// </summary>
    [DefaultValue(ResourceType.NA)]
    [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"productionResource", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ResourceType productionResource
    {
      get { return _productionResource; }
      set { _productionResource = value; }
    }
    /// <summary>
    /// Floats use FixedSize, which always writes four bytes on the wire whatever the value.
    /// </summary>
    [DefaultValue(default(float))]
    [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"productionResourcePerSec", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float productionResourcePerSec
    {
      get { return _productionResourcePerSec; }
      set { _productionResourcePerSec = value; }
    }
    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"productionResourceCap", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int productionResourceCap
    {
      get { return _productionResourceCap; }
      set { _productionResourceCap = value; }
    }

    [ProtoBuf.ProtoMember(22, Name=@"sprites", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<string> sprites
    {
      get { return _sprites; }
    }

    [DefaultValue((float)-1)]
    [ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"depthOffset", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float depthOffset
    {
      get { return _depthOffset; }
      set { _depthOffset = value; }
    }

    [DefaultValue(default(float))]
    [ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"turningSpeed", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float turningSpeed
    {
      get { return _turningSpeed; }
      set { _turningSpeed = value; }
    }

    [DefaultValue(default(float))]
    [ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"defensivePower", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float defensivePower
    {
      get { return _defensivePower; }
      set { _defensivePower = value; }
    }
    [DefaultValue((uint)0x1)]
    [ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"requiresBuilder", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint requiresBuilder
    {
      get { return _requiresBuilder; }
      set { _requiresBuilder = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"providesBuilder", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint providesBuilder
    {
      get { return _providesBuilder; }
      set { _providesBuilder = value; }
    }
    [DefaultValue("default")]
    [ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"fxGroup", DataFormat = ProtoBuf.DataFormat.Default)]
    public string fxGroup
    {
      get { return _fxGroup; }
      set { _fxGroup = value; }
    }

    [ProtoBuf.ProtoMember(30, Name=@"charges", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<BuildingChargeTO> charges
    {
      get { return _charges; }
    }

    /// <summary>
    /// type falls back to BuildingType.UndefinedBuildingType when tag 32 is absent.
    /// </summary>
    [DefaultValue(BuildingType.UndefinedBuildingType)]
    [ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public BuildingType type
    {
      get { return _type; }
      set { _type = value; }
    }
    [DefaultValue("")]
    [ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"resourcePrefab", DataFormat = ProtoBuf.DataFormat.Default)]
    public string resourcePrefab
    {
      get { return _resourcePrefab; }
      set { _resourcePrefab = value; }
    }
    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"xpReward", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int xpReward
    {
      get { return _xpReward; }
      set { _xpReward = value; }
    }

    /// <summary>
    /// Nested BaseRewardTO messages; BuildingTemplate.Populate turns each into a BaseReward.
    /// </summary>
    [ProtoBuf.ProtoMember(36, Name=@"upgradeRewards", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<BaseRewardTO> upgradeRewards
    {
      get { return _upgradeRewards; }
    }
    [DefaultValue((float)1)]
    [ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"shakeFactor", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float shakeFactor
    {
      get { return _shakeFactor; }
      set { _shakeFactor = value; }
    }
    [DefaultValue("")]
    [ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"baseplate", DataFormat = ProtoBuf.DataFormat.Default)]
    public string baseplate
    {
      get { return _baseplate; }
      set { _baseplate = value; }
    }

    /// <summary>
    /// Shuttle template ids, resolved through GameConfig.GetShuttleTemplateById when
    /// BuildingTemplate populates.
    /// </summary>
    [ProtoBuf.ProtoMember(40, Name=@"providesShuttles", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<string> providesShuttles
    {
      get { return _providesShuttles; }
    }
    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"extraStoneCap", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int extraStoneCap
    {
      get { return _extraStoneCap; }
      set { _extraStoneCap = value; }
    }
    [DefaultValue(ResourceType.NA)]
    [ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"resourceStorageType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ResourceType resourceStorageType
    {
      get { return _resourceStorageType; }
      set { _resourceStorageType = value; }
    }
    /// <summary>
    /// renderScale defaults to 1, like shakeFactor, so both read back as 1 when they were not
    /// written.
    /// </summary>
    [DefaultValue((float)1)]
    [ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"renderScale", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float renderScale
    {
      get { return _renderScale; }
      set { _renderScale = value; }
    }
    [DefaultValue((float)0)]
    [ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"randomRotationFactor", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    public float randomRotationFactor
    {
      get { return _randomRotationFactor; }
      set { _randomRotationFactor = value; }
    }

    [DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"bonusStartMana", DataFormat = ProtoBuf.DataFormat.ZigZag)]
    public int bonusStartMana
    {
      get { return _bonusStartMana; }
      set { _bonusStartMana = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare. Extensible.GetExtensionObject creates
    /// it lazily when createIfMissing is true, and the stored fields are written out again on
    /// re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
