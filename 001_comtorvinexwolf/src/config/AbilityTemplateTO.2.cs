/*
 * Holds one ability's configuration as a protobuf-net message: scalar timings, ranges and chances,
 * string keys for animations, sounds and visual effects, nested range, stat and damage messages,
 * and lists of string ids for effects, troops, projectiles and child abilities. protobuf-net fills
 * it by calling the setters and by adding to the get-only lists. An optional field whose value
 * equals its DefaultValue is left off the wire and restored on read by its field initializer, so
 * each initializer and its attribute have to agree. Wire fields the contract does not declare are
 * kept in the extension object at the end.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// The contract name is the message name protobuf-net reports for this type. The encoded bytes
  /// carry only field numbers, so renaming the class or a property leaves the encoding unchanged,
  /// while changing a ProtoMember number does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AbilityTemplateTO")]
  public class AbilityTemplateTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// There is no initializer, so the id is null until it is set or read from the wire. IsRequired
    /// makes protobuf-net write it without the default-value skip that the optional members get.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts at 1 to match DefaultValue(1f): a chance of 1 is not written and comes back as 1 from
    /// this initializer. If only one side changed, say the initializer to 0.5, a stored 1 would be
    /// skipped on write and read back as 0.5.
    /// </summary>
    private float _chance = 1f;
    /// <summary>
    /// FixedSize stores the float as a 32-bit fixed-width value rather than a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float chance
    {
      get { return _chance; }
      set { _chance = value; }
    }
    /// <summary>
    /// Readonly with no setter, so protobuf-net adds each decoded item to this same list. Merging
    /// data into an instance that already has entries appends to them rather than replacing them.
    /// </summary>
    private readonly List<global::com.torvinex.wolf.config.AbilityTargets> _targets = new List<global::com.torvinex.wolf.config.AbilityTargets>();
    /// <summary>
    /// AbilityTargets values are written as varints under field 3. TwosComplement selects plain
    /// varints, not the zigzag form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<global::com.torvinex.wolf.config.AbilityTargets> targets
    {
      get { return _targets; }
    }
  
    /// <summary>
    /// Zero is the default for castTime, postCastTime and cooldown, so zero timings take no space
    /// in the encoded message.
    /// </summary>
    private float _castTime = (float)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"castTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float castTime
    {
      get { return _castTime; }
      set { _castTime = value; }
    }
    private float _postCastTime = (float)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"postCastTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float postCastTime
    {
      get { return _postCastTime; }
      set { _postCastTime = value; }
    }
    private float _cooldown = (float)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float cooldown
    {
      get { return _cooldown; }
      set { _cooldown = value; }
    }
    /// <summary>
    /// range and areaRange default to null rather than an empty FloatRangeTO. A reader gets null
    /// when the field was never set and has to check for it before use.
    /// </summary>
    private global::com.torvinex.wolf.config.FloatRangeTO _range = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::com.torvinex.wolf.config.FloatRangeTO range
    {
      get { return _range; }
      set { _range = value; }
    }
    /// <summary>
    /// Field numbers need not follow declaration order: this member sits among fields 1 to 14 but
    /// uses 124. Only the number identifies it on the wire, so it must stay 124 for existing data
    /// to keep decoding into outerMaxRange.
    /// </summary>
    private float _outerMaxRange = (float)0;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"outerMaxRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float outerMaxRange
    {
      get { return _outerMaxRange; }
      set { _outerMaxRange = value; }
    }
    private global::com.torvinex.wolf.config.FloatRangeTO _areaRange = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"areaRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::com.torvinex.wolf.config.FloatRangeTO areaRange
    {
      get { return _areaRange; }
      set { _areaRange = value; }
    }
    private readonly List<string> _preferences = new List<string>();
    [global::ProtoBuf.ProtoMember(9, Name=@"preferences", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> preferences
    {
      get { return _preferences; }
    }
  
    private readonly List<global::com.torvinex.wolf.config.AbilityTag> _tags = new List<global::com.torvinex.wolf.config.AbilityTag>();
    [global::ProtoBuf.ProtoMember(10, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<global::com.torvinex.wolf.config.AbilityTag> tags
    {
      get { return _tags; }
    }
  
    /// <summary>
    /// Each stat is a nested EntityStatTO message, encoded length-delimited under field 11 in list
    /// order.
    /// </summary>
    private readonly List<global::com.torvinex.wolf.config.EntityStatTO> _stats = new List<global::com.torvinex.wolf.config.EntityStatTO>();
    [global::ProtoBuf.ProtoMember(11, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::com.torvinex.wolf.config.EntityStatTO> stats
    {
      get { return _stats; }
    }
  
    /// <summary>
    /// These key/value pairs are ordinary declared data under field 12. They are separate from the
    /// extension object at the end, which holds only undeclared wire fields.
    /// </summary>
    private readonly List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(12, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// String fields default to "" with a matching DefaultValue(""). An empty string is therefore
    /// not written and reads back as empty rather than null.
    /// </summary>
    private string _resistibleType = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"resistibleType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resistibleType
    {
      get { return _resistibleType; }
      set { _resistibleType = value; }
    }
    /// <summary>
    /// An unsigned count encoded as a plain varint, with 0 as its unwritten default.
    /// </summary>
    private uint _maxTargets = (uint)0;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"maxTargets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint maxTargets
    {
      get { return _maxTargets; }
      set { _maxTargets = value; }
    }
    private string _abilityAnimation = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"abilityAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string abilityAnimation
    {
      get { return _abilityAnimation; }
      set { _abilityAnimation = value; }
    }
    /// <summary>
    /// Numbers 16 to 18 are not declared in this contract. Such fields in incoming data would land
    /// in the extension object instead of any property.
    /// </summary>
    private string _soundKey = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"soundKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string soundKey
    {
      get { return _soundKey; }
      set { _soundKey = value; }
    }
    private string _castOverlay = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"castOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string castOverlay
    {
      get { return _castOverlay; }
      set { _castOverlay = value; }
    }
    /// <summary>
    /// Numbered 108 although it is declared next to castOverlay (20). The number must not change,
    /// whatever the declaration order.
    /// </summary>
    private string _castOverlayPool = "";
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"castOverlayPool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string castOverlayPool
    {
      get { return _castOverlayPool; }
      set { _castOverlayPool = value; }
    }
    private readonly List<string> _targetableFlags = new List<string>();
    [global::ProtoBuf.ProtoMember(21, Name=@"targetableFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> targetableFlags
    {
      get { return _targetableFlags; }
    }
  
    /// <summary>
    /// Bools use the default varint encoding, and false is never written.
    /// </summary>
    private bool _requiresLineOfSight = false;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"requiresLineOfSight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool requiresLineOfSight
    {
      get { return _requiresLineOfSight; }
      set { _requiresLineOfSight = value; }
    }
    private readonly List<string> _nonTargetableFlags = new List<string>();
    [global::ProtoBuf.ProtoMember(23, Name=@"nonTargetableFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> nonTargetableFlags
    {
      get { return _nonTargetableFlags; }
    }
  
    /// <summary>
    /// The float list sits under field 24, next to the scalar castTime under field 4. The two are
    /// independent fields, and nothing in this class relates one to the other.
    /// </summary>
    private readonly List<float> _castTimes = new List<float>();
    [global::ProtoBuf.ProtoMember(24, Name=@"castTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public List<float> castTimes
    {
      get { return _castTimes; }
    }
  
    private readonly List<float> _postCastTimes = new List<float>();
    [global::ProtoBuf.ProtoMember(25, Name=@"postCastTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public List<float> postCastTimes
    {
      get { return _postCastTimes; }
    }
  
    private float _damagedTargetBias = (float)0;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"damagedTargetBias", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float damagedTargetBias
    {
      get { return _damagedTargetBias; }
      set { _damagedTargetBias = value; }
    }
    private bool _reevaluateTarget = false;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"reevaluateTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool reevaluateTarget
    {
      get { return _reevaluateTarget; }
      set { _reevaluateTarget = value; }
    }
    /// <summary>
    /// Like chance, this defaults to 1. Its initializer and attribute must change together, or a
    /// value of 1 read from old data would be replaced by the new initializer.
    /// </summary>
    private float _chanceToChoose = 1f;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"chanceToChoose", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float chanceToChoose
    {
      get { return _chanceToChoose; }
      set { _chanceToChoose = value; }
    }
    /// <summary>
    /// Also defaults to 1 rather than 0, so an unset multiplier reads as 1.
    /// </summary>
    private float _shakeMultiplier = 1f;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"shakeMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float shakeMultiplier
    {
      get { return _shakeMultiplier; }
      set { _shakeMultiplier = value; }
    }
    /// <summary>
    /// A nested DamageInfoTO that stays null when absent from the wire.
    /// </summary>
    private global::com.torvinex.wolf.config.DamageInfoTO _damage = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::com.torvinex.wolf.config.DamageInfoTO damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private readonly List<string> _effects = new List<string>();
    [global::ProtoBuf.ProtoMember(101, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> effects
    {
      get { return _effects; }
    }
  
    private readonly List<string> _spawnTroops = new List<string>();
    [global::ProtoBuf.ProtoMember(102, Name=@"spawnTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> spawnTroops
    {
      get { return _spawnTroops; }
    }
  
    private readonly List<string> _spawnProjectiles = new List<string>();
    [global::ProtoBuf.ProtoMember(103, Name=@"spawnProjectiles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> spawnProjectiles
    {
      get { return _spawnProjectiles; }
    }
  
    private float _spawnDistance = (float)0;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"spawnDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float spawnDistance
    {
      get { return _spawnDistance; }
      set { _spawnDistance = value; }
    }
    private readonly List<string> _childAbilities = new List<string>();
    [global::ProtoBuf.ProtoMember(105, Name=@"childAbilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> childAbilities
    {
      get { return _childAbilities; }
    }
  
    private float _projectileHeight = (float)0;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"projectileHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float projectileHeight
    {
      get { return _projectileHeight; }
      set { _projectileHeight = value; }
    }
    /// <summary>
    /// Unlike the other strings, this one defaults to "default". That value is omitted on write,
    /// while an empty string differs from the default and is written explicitly.
    /// </summary>
    private string _feedbackGroup = "default";
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"feedbackGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("default")]
    public string feedbackGroup
    {
      get { return _feedbackGroup; }
      set { _feedbackGroup = value; }
    }
    private float _spawnLateralDistance = (float)0;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"spawnLateralDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float spawnLateralDistance
    {
      get { return _spawnLateralDistance; }
      set { _spawnLateralDistance = value; }
    }
    /// <summary>
    /// Defaults to 0 like the other unset floats. The stored value is whatever the data held, with
    /// no clamping here.
    /// </summary>
    private float _animationSpeed = (float)0;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"animationSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float animationSpeed
    {
      get { return _animationSpeed; }
      set { _animationSpeed = value; }
    }
    private string _deployTechniqueVFX = "";
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"deployTechniqueVFX", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deployTechniqueVFX
    {
      get { return _deployTechniqueVFX; }
      set { _deployTechniqueVFX = value; }
    }
    private string _deployVFXColor = "";
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"deployVFXColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deployVFXColor
    {
      get { return _deployVFXColor; }
      set { _deployVFXColor = value; }
    }
    private string _deployArrowVFX = "";
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"deployArrowVFX", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deployArrowVFX
    {
      get { return _deployArrowVFX; }
      set { _deployArrowVFX = value; }
    }
    private string _spawnTechniqueVFX = "";
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"spawnTechniqueVFX", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string spawnTechniqueVFX
    {
      get { return _spawnTechniqueVFX; }
      set { _spawnTechniqueVFX = value; }
    }
    private bool _spawnVFXTracksDeployDir = false;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"spawnVFXTracksDeployDir", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool spawnVFXTracksDeployDir
    {
      get { return _spawnVFXTracksDeployDir; }
      set { _spawnVFXTracksDeployDir = value; }
    }
    private readonly List<string> _spawnedTroopEffects = new List<string>();
    [global::ProtoBuf.ProtoMember(116, Name=@"spawnedTroopEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> spawnedTroopEffects
    {
      get { return _spawnedTroopEffects; }
    }
  
    /// <summary>
    /// The initializer and DefaultValue name the same enum member, AtkNone. An unset attack type is
    /// therefore not written and reads back as AtkNone.
    /// </summary>
    private global::com.torvinex.wolf.config.TroopOnTroopAttackType _troopAttackType = TroopOnTroopAttackType.AtkNone;
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"troopAttackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone)]
    public global::com.torvinex.wolf.config.TroopOnTroopAttackType troopAttackType
    {
      get { return _troopAttackType; }
      set { _troopAttackType = value; }
    }
    private bool _spawnSpecial = false;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"spawnSpecial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool spawnSpecial
    {
      get { return _spawnSpecial; }
      set { _spawnSpecial = value; }
    }
    private float _takeTurnsTimer = (float)0;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"takeTurnsTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)0)]
    public float takeTurnsTimer
    {
      get { return _takeTurnsTimer; }
      set { _takeTurnsTimer = value; }
    }
    private bool _castOverlayAtCaster = false;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"castOverlayAtCaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool castOverlayAtCaster
    {
      get { return _castOverlayAtCaster; }
      set { _castOverlayAtCaster = value; }
    }
    private string _deathAnimation = "";
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"deathAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deathAnimation
    {
      get { return _deathAnimation; }
      set { _deathAnimation = value; }
    }
    private string _beamTemplate = "";
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"beamTemplate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beamTemplate
    {
      get { return _beamTemplate; }
      set { _beamTemplate = value; }
    }
    private string _animatorParameterPrefix = "";
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"animatorParameterPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string animatorParameterPrefix
    {
      get { return _animatorParameterPrefix; }
      set { _animatorParameterPrefix = value; }
    }
    /// <summary>
    /// Holds wire fields this contract does not declare, so they survive a read followed by a
    /// write. It stays null until protobuf-net requests it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store in the field by ref when asked, and
    /// otherwise returns whatever the field holds.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
