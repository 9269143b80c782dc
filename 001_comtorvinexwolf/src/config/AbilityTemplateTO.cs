/*
 * Protobuf-net contract carrying one ability's settings. It has five required fields (id, chance,
 * castTime, postCastTime, cooldown), many optional scalars with declared defaults, nested range
 * and damage messages, repeated enum and string lists, and string ids that AbilityTemplate
 * resolves through GameConfig. Each property maps to a fixed tag number, and the wire format goes
 * by tags rather than declaration order, so deployArrowVFX can carry tag 40 while sitting between
 * tags 28 and 29. Unknown fields go to the extension object, so a read followed by a rewrite keeps
 * them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	
	[Serializable, ProtoContract(Name=@"AbilityTemplateTO")]
	public class AbilityTemplateTO : IExtensible {
		
		/// <summary>
		/// Holds fields this contract does not declare. It is created on demand by
		/// GetExtensionObject and written back out when the object is serialized again.
		/// </summary>
		private IExtension extensionObject;
		
		private string _id;
		/// <summary>
		/// IsRequired makes protobuf-net write the value even when it equals the type default,
		/// unlike the optional fields further down.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
				
		private float _chance;
		/// <summary>
		/// FixedSize stores each float in its raw 4-byte form. Every float field and float list in
		/// this contract uses the same format.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"chance", DataFormat = DataFormat.FixedSize)]
		public float chance {
			get { return _chance; }
			set { _chance = value; }
		}
				
		/// <summary>
		/// Getter-only list: protobuf-net adds decoded entries into this existing instance, and
		/// TwosComplement writes each enum value as a varint.
		/// </summary>
		private readonly List<AbilityTargets> _targets = new List<AbilityTargets>();
		[ProtoMember(3, Name=@"targets", DataFormat = DataFormat.TwosComplement)]
		public List<AbilityTargets> targets {
			get { return _targets; }
		}
				
		private float _castTime;
		[ProtoMember(4, IsRequired = true, Name=@"castTime", DataFormat = DataFormat.FixedSize)]
		public float castTime {
			get { return _castTime; }
			set { _castTime = value; }
		}
				
		private float _postCastTime;
		[ProtoMember(5, IsRequired = true, Name=@"postCastTime", DataFormat = DataFormat.FixedSize)]
		public float postCastTime {
			get { return _postCastTime; }
			set { _postCastTime = value; }
		}
				
		private float _cooldown;
		[ProtoMember(6, IsRequired = true, Name=@"cooldown", DataFormat = DataFormat.FixedSize)]
		public float cooldown {
			get { return _cooldown; }
			set { _cooldown = value; }
		}
				
		private float _outerMaxRange = 0;
		/// <summary>
		/// Rule for every optional scalar here: the field initializer must equal its DefaultValue.
		/// Protobuf-net skips a value equal to DefaultValue when writing, and an absent field
		/// leaves the reader's initializer in place. For example, an outerMaxRange of 0 is not
		/// written, and a new reader object already holds 0, so the value survives the round trip.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0f)]
		[ProtoMember(7, IsRequired = false, Name=@"outerMaxRange", DataFormat = DataFormat.FixedSize)]
		public float outerMaxRange {
			get { return _outerMaxRange; }
			set { _outerMaxRange = value; }
		}
				
		private FloatRangeTO _range = null;
		/// <summary>
		/// Null by default. When no range message is present, AbilityTemplate creates no FloatRange
		/// for it.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = DataFormat.Default)]
		public FloatRangeTO range {
			get { return _range; }
			set { _range = value; }
		}
				
		private FloatRangeTO _areaRange = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(9, IsRequired = false, Name=@"areaRange", DataFormat = DataFormat.Default)]
		public FloatRangeTO areaRange {
			get { return _areaRange; }
			set { _areaRange = value; }
		}
				
		private readonly List<string> _preferences = new List<string>();
		/// <summary>
		/// Preference strings, like targetableFlags and nonTargetableFlags, are passed through
		/// unchanged by AbilityTemplate, which gives them no further meaning.
		/// </summary>
		[ProtoMember(10, Name=@"preferences", DataFormat = DataFormat.Default)]
		public List<string> preferences {
			get { return _preferences; }
		}
				
		private readonly List<AbilityTag> _tags = new List<AbilityTag>();
		/// <summary>
		/// Enum list under tag 11, written with the same varint encoding as targets.
		/// </summary>
		[ProtoMember(11, Name=@"tags", DataFormat = DataFormat.TwosComplement)]
		public List<AbilityTag> tags {
			get { return _tags; }
		}
				
		private readonly List<EntityStatTO> _stats = new List<EntityStatTO>();
		/// <summary>
		/// Nested stat messages. AbilityTemplate turns each one into its own EntityStat.
		/// </summary>
		[ProtoMember(12, Name=@"stats", DataFormat = DataFormat.Default)]
		public List<EntityStatTO> stats {
			get { return _stats; }
		}
				
		private DamageInfoTO _damage = null;
		/// <summary>
		/// Optional nested damage message. When it is null, AbilityTemplate builds no DamageInfo.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(13, IsRequired = false, Name=@"damage", DataFormat = DataFormat.Default)]
		public DamageInfoTO damage {
			get { return _damage; }
			set { _damage = value; }
		}
				
		/// <summary>
		/// The literal "SPM" is both initializer and DefaultValue, so that exact value is left off
		/// the wire, and a message without tag 14 reads back as "SPM".
		/// </summary>
		private string _resistibleType = "SPM";
		[global::System.ComponentModel.DefaultValue("SPM")]
		[ProtoMember(14, IsRequired = false, Name=@"resistibleType", DataFormat = DataFormat.Default)]
		public string resistibleType {
			get { return _resistibleType; }
			set { _resistibleType = value; }
		}
				
		private uint _maxTargets = 0;
		/// <summary>
		/// TwosComplement writes maxTargets as a plain varint. A value of 0 matches the initializer
		/// and is left off the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[ProtoMember(15, IsRequired = false, Name=@"maxTargets", DataFormat = DataFormat.TwosComplement)]
		public uint maxTargets {
			get { return _maxTargets; }
			set { _maxTargets = value; }
		}
				
		private string _soundKey = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(16, IsRequired = false, Name=@"soundKey", DataFormat = DataFormat.Default)]
		public string soundKey {
			get { return _soundKey; }
			set { _soundKey = value; }
		}
				
		private readonly List<string> _targetableFlags = new List<string>();
		[ProtoMember(17, Name=@"targetableFlags", DataFormat = DataFormat.Default)]
		public List<string> targetableFlags {
			get { return _targetableFlags; }
		}
				
		/// <summary>
		/// Defaults to true, so an ability whose message omits tag 18 reads back with
		/// requiresLineOfSight set.
		/// </summary>
		private bool _requiresLineOfSight = true;
		[global::System.ComponentModel.DefaultValue(true)]
		[ProtoMember(18, IsRequired = false, Name=@"requiresLineOfSight", DataFormat = DataFormat.Default)]
		public bool requiresLineOfSight {
			get { return _requiresLineOfSight; }
			set { _requiresLineOfSight = value; }
		}
				
		private readonly List<string> _nonTargetableFlags = new List<string>();
		[ProtoMember(19, Name=@"nonTargetableFlags", DataFormat = DataFormat.Default)]
		public List<string> nonTargetableFlags {
			get { return _nonTargetableFlags; }
		}
				
		private string _abilityAnimation = null;
		/// <summary>
		/// String references such as this one stay null when absent, and the matching
		/// AbilityTemplate getter then returns null without a lookup.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(20, IsRequired = false, Name=@"abilityAnimation", DataFormat = DataFormat.Default)]
		public string abilityAnimation {
			get { return _abilityAnimation; }
			set { _abilityAnimation = value; }
		}
				
		private readonly List<string> _effects = new List<string>();
		/// <summary>
		/// Ordered id lists. AbilityTemplate resolves effects, spawnTroops, spawnProjectiles,
		/// childAbilities and spawnedTroopEffects into objects, in this order, when it populates.
		/// </summary>
		[ProtoMember(21, Name=@"effects", DataFormat = DataFormat.Default)]
		public List<string> effects {
			get { return _effects; }
		}
				
		private readonly List<string> _spawnTroops = new List<string>();
		[ProtoMember(22, Name=@"spawnTroops", DataFormat = DataFormat.Default)]
		public List<string> spawnTroops {
			get { return _spawnTroops; }
		}
				
		private readonly List<string> _spawnProjectiles = new List<string>();
		[ProtoMember(23, Name=@"spawnProjectiles", DataFormat = DataFormat.Default)]
		public List<string> spawnProjectiles {
			get { return _spawnProjectiles; }
		}
				
		private readonly List<string> _childAbilities = new List<string>();
		[ProtoMember(24, Name=@"childAbilities", DataFormat = DataFormat.Default)]
		public List<string> childAbilities {
			get { return _childAbilities; }
		}
				
		private string _castOverlay = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(25, IsRequired = false, Name=@"castOverlay", DataFormat = DataFormat.Default)]
		public string castOverlay {
			get { return _castOverlay; }
			set { _castOverlay = value; }
		}
				
		private string _castOverlayPool = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(26, IsRequired = false, Name=@"castOverlayPool", DataFormat = DataFormat.Default)]
		public string castOverlayPool {
			get { return _castOverlayPool; }
			set { _castOverlayPool = value; }
		}
				
		private string _feedbackGroup = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(27, IsRequired = false, Name=@"feedbackGroup", DataFormat = DataFormat.Default)]
		public string feedbackGroup {
			get { return _feedbackGroup; }
			set { _feedbackGroup = value; }
		}
				
		private string _deployTechniqueVFX = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(28, IsRequired = false, Name=@"deployTechniqueVFX", DataFormat = DataFormat.Default)]
		public string deployTechniqueVFX {
			get { return _deployTechniqueVFX; }
			set { _deployTechniqueVFX = value; }
		}
				
		private string _deployArrowVFX = null;
		/// <summary>
		/// Tag 40 is out of sequence with its neighbours. Because tags identify fields, changing it
		/// would leave existing data under tag 40 unread by this property.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(40, IsRequired = false, Name=@"deployArrowVFX", DataFormat = DataFormat.Default)]
		public string deployArrowVFX {
			get { return _deployArrowVFX; }
			set { _deployArrowVFX = value; }
		}
				
		private string _spawnTechniqueVFX = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(29, IsRequired = false, Name=@"spawnTechniqueVFX", DataFormat = DataFormat.Default)]
		public string spawnTechniqueVFX {
			get { return _spawnTechniqueVFX; }
			set { _spawnTechniqueVFX = value; }
		}
				
		private string _deployVFXColor = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(30, IsRequired = false, Name=@"deployVFXColor", DataFormat = DataFormat.Default)]
		public string deployVFXColor {
			get { return _deployVFXColor; }
			set { _deployVFXColor = value; }
		}
				
		private readonly List<float> _castTimes = new List<float>();
		/// <summary>
		/// Repeated floats kept apart from the single castTime value. An empty list writes nothing.
		/// </summary>
		[ProtoMember(31, IsRequired = false, Name=@"castTimes", DataFormat = DataFormat.FixedSize)]
		public List<float> castTimes {
			get { return _castTimes; }
		}
				
		private readonly List<float> _postCastTimes = new List<float>();
		[ProtoMember(32, IsRequired = false, Name=@"postCastTimes", DataFormat = DataFormat.FixedSize)]
		public List<float> postCastTimes {
			get { return _postCastTimes; }
		}
				
		/// <summary>
		/// This field, chanceToChoose, shakeMultiplier and animationSpeed default to 1 instead of
		/// 0, so omitting them from a message reads back as 1.
		/// </summary>
		private float _damagedTargetBias = 1;
		[global::System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(33, IsRequired = false, Name=@"damagedTargetBias", DataFormat = DataFormat.FixedSize)]
		public float damagedTargetBias {
			get { return _damagedTargetBias; }
			set { _damagedTargetBias = value; }
		}
				
		private bool _reevaluateTarget = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[ProtoMember(34, IsRequired = false, Name=@"reevaluateTarget", DataFormat = DataFormat.Default)]
		public bool reevaluateTarget {
			get { return _reevaluateTarget; }
			set { _reevaluateTarget = value; }
		}
				
		private float _chanceToChoose = 1;
		[global::System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(35, IsRequired = false, Name=@"chanceToChoose", DataFormat = DataFormat.FixedSize)]
		public float chanceToChoose {
			get { return _chanceToChoose; }
			set { _chanceToChoose = value; }
		}
				
		private string _deathAnimation = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(36, IsRequired = false, Name=@"deathAnimation", DataFormat = DataFormat.Default)]
		public string deathAnimation {
			get { return _deathAnimation; }
			set { _deathAnimation = value; }
		}
				
		private float _shakeMultiplier = 1f;
		[global::System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(37, IsRequired = false, Name=@"shakeMultiplier", DataFormat = DataFormat.FixedSize)]
		public float shakeMultiplier {
			get { return _shakeMultiplier; }
			set { _shakeMultiplier = value; }
		}
				
		/// <summary>
		/// Defaults to 20. A message must carry tag 38 explicitly to get any other value, including
		/// 0.
		/// </summary>
		private float _spawnDistance = 20f;
		[global::System.ComponentModel.DefaultValue(20f)]
		[ProtoMember(38, IsRequired = false, Name=@"spawnDistance", DataFormat = DataFormat.FixedSize)]
		public float spawnDistance {
			get { return _spawnDistance; }
			set { _spawnDistance = value; }
		}
				
		private float _projectileHeight = 0f;
		[global::System.ComponentModel.DefaultValue(0f)]
		[ProtoMember(39, IsRequired = false, Name=@"projectileHeight", DataFormat = DataFormat.FixedSize)]
		public float projectileHeight {
			get { return _projectileHeight; }
			set { _projectileHeight = value; }
		}
				
		private float _spawnLateralDistance = 0f;
		/// <summary>
		/// projectileHeight, this field and takeTurnsTimer default to 0, so a message that omits
		/// them reads back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0f)]
		[ProtoMember(41, IsRequired = false, Name=@"spawnLateralDistance", DataFormat = DataFormat.FixedSize)]
		public float spawnLateralDistance {
			get { return _spawnLateralDistance; }
			set { _spawnLateralDistance = value; }
		}
				
		private float _animationSpeed = 1;
		[global::System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(42, IsRequired = false, Name=@"animationSpeed", DataFormat = DataFormat.FixedSize)]
		public float animationSpeed {
			get { return _animationSpeed; }
			set { _animationSpeed = value; }
		}
				
		private bool _spawnVFXTracksDeployDir = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[ProtoMember(43, IsRequired = false, Name=@"spawnVFXTracksDeployDir", DataFormat = DataFormat.Default)]
		public bool spawnVFXTracksDeployDir {
			get { return _spawnVFXTracksDeployDir; }
			set { _spawnVFXTracksDeployDir = value; }
		}
				
		private string _beamTemplate = null;
		/// <summary>
		/// Beam id that AbilityTemplate resolves through GetBeamTemplateById on each read.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(44, IsRequired = false, Name=@"beamTemplate", DataFormat = DataFormat.Default)]
		public string beamTemplate {
			get { return _beamTemplate; }
			set { _beamTemplate = value; }
		}
				
		/// <summary>
		/// ToEmptySpot is both initializer and DefaultValue, so that member is not written and is
		/// what a reader gets when tag 45 is missing. The enum is written as its numeric value, so
		/// the enum's numbering fixes how stored data decodes.
		/// </summary>
		private TroopOnTroopAttackType _troopAttackType = TroopOnTroopAttackType.ToEmptySpot;
		[global::System.ComponentModel.DefaultValue(TroopOnTroopAttackType.ToEmptySpot)]
		[ProtoMember(45, IsRequired = false, Name=@"troopAttackType", DataFormat = DataFormat.TwosComplement)]
		public TroopOnTroopAttackType troopAttackType {
			get { return _troopAttackType; }
			set { _troopAttackType = value; }
		}
				
		private bool _spawnSpecial = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[ProtoMember(46, IsRequired = false, Name=@"spawnSpecial", DataFormat = DataFormat.Default)]
		public bool spawnSpecial {
			get { return _spawnSpecial; }
			set { _spawnSpecial = value; }
		}
				
		private float _takeTurnsTimer = 0f;
		[global::System.ComponentModel.DefaultValue(0f)]
		[ProtoMember(47, IsRequired = false, Name=@"takeTurnsTimer", DataFormat = DataFormat.FixedSize)]
		public float takeTurnsTimer {
			get { return _takeTurnsTimer; }
			set { _takeTurnsTimer = value; }
		}
				
		private bool _castOverlayAtCaster = false;
		/// <summary>
		/// This flag, like spawnSpecial and spawnVFXTracksDeployDir, defaults to false, so only
		/// true ends up on the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(false)]
		[ProtoMember(48, IsRequired = false, Name=@"castOverlayAtCaster", DataFormat = DataFormat.Default)]
		public bool castOverlayAtCaster {
			get { return _castOverlayAtCaster; }
			set { _castOverlayAtCaster = value; }
		}
				
		private string _animatorParameterPrefix = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(49, IsRequired = false, Name=@"animatorParameterPrefix", DataFormat = DataFormat.Default)]
		public string animatorParameterPrefix {
			get { return _animatorParameterPrefix; }
			set { _animatorParameterPrefix = value; }
		}
				
		/// <summary>
		/// Tag 50, the highest here. AbilityTemplate resolves these ids into EffectTemplate objects
		/// with the same lookup it uses for effects.
		/// </summary>
		private readonly List<string> _spawnedTroopEffects = new List<string>();
		[ProtoMember(50, Name=@"spawnedTroopEffects", DataFormat = DataFormat.Default)]
		public List<string> spawnedTroopEffects {
			get { return _spawnedTroopEffects; }
		}
		
		/// <summary>
		/// Explicit interface implementation that protobuf-net uses to reach the extension store.
		/// Passing createIfMissing as false returns the current store, which may still be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
