/*
 * Defines the protobuf-net message that carries battle settings: numeric limits and scales,
 * resource costs, asset names held as strings, and repeated lists of prefabs, overlays, landing
 * pads, radius ranges and string key/value extensions. Each scalar sits in a private backing field
 * whose initializer matches its DefaultValue attribute. A value equal to that default is therefore
 * left off the wire, and a reader that meets no such field keeps the initializer. Each list member
 * exposes only a getter over a readonly list, which protobuf-net fills by adding elements during
 * deserialization. Fields with tags this contract does not know are kept in the extension object,
 * so they survive a read and a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
						

namespace com.torvinex.wolf.config
{			
    [ProtoContract(Name = @"BattleConfigTO")]
    [global::System.Serializable]
    public partial class BattleConfigTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose tag matches no member here. protobuf-net reaches
        /// it through GetExtensionObject and writes its contents back out, so unknown data survives
        /// a round trip. It is not itself a ProtoMember and is never written under a tag of its
        /// own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		
				
        /// <summary>
        /// TwosComplement writes an int as a plain varint, so a negative value costs ten bytes
        /// where ZigZag would cost one or two. With the default 0 nothing is written, and a reader
        /// leaves the field at 0.
        /// </summary>
        private int _battleConfigVersion = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"battleConfigVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int battleConfigVersion
        {
            get { return _battleConfigVersion; }
            set { _battleConfigVersion = value; }
        }
				
        /// <summary>
        /// Tag 3 follows tag 1 directly and no member here uses tag 2. A message carrying tag 2
        /// therefore lands in the extension object rather than in a property.
        /// </summary>
        private int _maxMana = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"maxMana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxMana
        {
            get { return _maxMana; }
            set { _maxMana = value; }
        }
				
        private int _maxManaDisplay = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"maxManaDisplay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxManaDisplay
        {
            get { return _maxManaDisplay; }
            set { _maxManaDisplay = value; }
        }
				
        private int _battleSecondsGiven = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"battleSecondsGiven", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int battleSecondsGiven
        {
            get { return _battleSecondsGiven; }
            set { _battleSecondsGiven = value; }
        }
				
        /// <summary>
        /// Message-typed member whose initializer and default are null. When tag 6 is absent the
        /// property stays null, so code reading battleCost must handle null. A null value is not
        /// written.
        /// </summary>
        private ResourceTO _battleCost = null;
        [ProtoMember(6, IsRequired = false, Name=@"battleCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ResourceTO battleCost
        {
            get { return _battleCost; }
            set { _battleCost = value; }
        }
				
        /// <summary>
        /// Tag 9 is declared before tags 7 and 8. The tag number, not the order of declaration,
        /// identifies the field on the wire, and protobuf-net writes members in ascending tag
        /// order. Moving declarations is harmless, but renumbering a tag stops data written earlier
        /// from landing in this property.
        /// </summary>
        private ResourceTO _campaignBattleCost = null;
        [ProtoMember(9, IsRequired = false, Name=@"campaignBattleCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ResourceTO campaignBattleCost
        {
            get { return _campaignBattleCost; }
            set { _campaignBattleCost = value; }
        }
				
        /// <summary>
        /// Strings start as empty rather than null, matching DefaultValue(""). An absent field
        /// reads back as an empty string, and an empty string is not written.
        /// </summary>
        private string _homeWorldBackground = "";
        [ProtoMember(7, IsRequired = false, Name=@"homeWorldBackground", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string homeWorldBackground
        {
            get { return _homeWorldBackground; }
            set { _homeWorldBackground = value; }
        }
				
        private string _battleWorldBackground = "";
        [ProtoMember(8, IsRequired = false, Name=@"battleWorldBackground", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string battleWorldBackground
        {
            get { return _battleWorldBackground; }
            set { _battleWorldBackground = value; }
        }
				
        private string _mountainWorldBackground = "";
        [ProtoMember(10, IsRequired = false, Name=@"mountainWorldBackground", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string mountainWorldBackground
        {
            get { return _mountainWorldBackground; }
            set { _mountainWorldBackground = value; }
        }
				
        /// <summary>
        /// Floats use FixedSize, so each present value takes a key plus four bytes whatever its
        /// magnitude. 0 is the default and is skipped.
        /// </summary>
        private float _attackedByTroopCalloutRange = default(float);
        [ProtoMember(11, IsRequired = false, Name=@"attackedByTroopCalloutRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float attackedByTroopCalloutRange
        {
            get { return _attackedByTroopCalloutRange; }
            set { _attackedByTroopCalloutRange = value; }
        }
				
        private int _lowLodViewFilterMaxScore = default(int);
        [ProtoMember(12, IsRequired = false, Name=@"lowLodViewFilterMaxScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lowLodViewFilterMaxScore
        {
            get { return _lowLodViewFilterMaxScore; }
            set { _lowLodViewFilterMaxScore = value; }
        }
				
        /// <summary>
        /// The next tag used after 13 is 50; no member in this class uses tags 14 to 49. A new
        /// member must take a tag not already used anywhere in the class.
        /// </summary>
        private int _highLodViewFilterMaxScore = default(int);
        [ProtoMember(13, IsRequired = false, Name=@"highLodViewFilterMaxScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int highLodViewFilterMaxScore
        {
            get { return _highLodViewFilterMaxScore; }
            set { _highLodViewFilterMaxScore = value; }
        }
				
        /// <summary>
        /// Tags 50 to 61 hold single strings, apart from 53 and 57, which no member here uses.
        /// </summary>
        private string _selectionEffect = "";
        [ProtoMember(50, IsRequired = false, Name=@"selectionEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string selectionEffect
        {
            get { return _selectionEffect; }
            set { _selectionEffect = value; }
        }
				
        private string _healthBar = "";
        [ProtoMember(51, IsRequired = false, Name=@"healthBar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string healthBar
        {
            get { return _healthBar; }
            set { _healthBar = value; }
        }
				
        private string _rangeRadius = "";
        [ProtoMember(52, IsRequired = false, Name=@"rangeRadius", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string rangeRadius
        {
            get { return _rangeRadius; }
            set { _rangeRadius = value; }
        }
				
        /// <summary>
        /// Repeated message field with tag 96, declared among the members with tags in the 50s. The
        /// list is readonly and created once, so protobuf-net appends elements to it when reading.
        /// Merging data into an already populated instance adds to the existing entries instead of
        /// replacing them. With no setter, the list cannot be replaced by null.
        /// </summary>
        private readonly List<FactionPrefabTO> _construction = new List<FactionPrefabTO>();
        [ProtoMember(96, Name=@"construction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FactionPrefabTO> construction {get { return _construction; }}

        private string _moveEffect = "";
        [ProtoMember(54, IsRequired = false, Name=@"moveEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string moveEffect
        {
            get { return _moveEffect; }
            set { _moveEffect = value; }
        }
				
        private string _goldHarvestingEffect = "";
        [ProtoMember(55, IsRequired = false, Name=@"goldHarvestingEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string goldHarvestingEffect
        {
            get { return _goldHarvestingEffect; }
            set { _goldHarvestingEffect = value; }
        }
				
        private string _goldStoringEffect = "";
        [ProtoMember(56, IsRequired = false, Name=@"goldStoringEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string goldStoringEffect
        {
            get { return _goldStoringEffect; }
            set { _goldStoringEffect = value; }
        }
				
        private string _deployTarget = "";
        [ProtoMember(58, IsRequired = false, Name=@"deployTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployTarget
        {
            get { return _deployTarget; }
            set { _deployTarget = value; }
        }
				
        private string _deployTroopRadius = "";
        [ProtoMember(59, IsRequired = false, Name=@"deployTroopRadius", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployTroopRadius
        {
            get { return _deployTroopRadius; }
            set { _deployTroopRadius = value; }
        }
				
        private string _deploySpellRadius = "";
        [ProtoMember(60, IsRequired = false, Name=@"deploySpellRadius", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deploySpellRadius
        {
            get { return _deploySpellRadius; }
            set { _deploySpellRadius = value; }
        }
				
        private string _buyPlacementOverlay = "";
        [ProtoMember(61, IsRequired = false, Name=@"buyPlacementOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string buyPlacementOverlay
        {
            get { return _buyPlacementOverlay; }
            set { _buyPlacementOverlay = value; }
        }
				
        /// <summary>
        /// Defaults to 0 and is skipped when 0, unlike its high LOD counterpart below.
        /// </summary>
        private int _maxTransitionsLowLOD = default(int);
        [ProtoMember(62, IsRequired = false, Name=@"maxTransitionsLowLOD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxTransitionsLowLOD
        {
            get { return _maxTransitionsLowLOD; }
            set { _maxTransitionsLowLOD = value; }
        }
				
        /// <summary>
        /// Starts at 10, and the initializer and DefaultValue must stay equal. Setting 10 writes
        /// nothing, and a reader restores 10 from the initializer; setting 0 writes an explicit 0.
        /// If only one of the two changed, a value equal to the attribute would be dropped on write
        /// and come back as the initializer instead.
        /// </summary>
        private int _maxTransitionsHighLOD = (int)10;
        [ProtoMember(63, IsRequired = false, Name=@"maxTransitionsHighLOD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)10)]
        public int maxTransitionsHighLOD
        {
            get { return _maxTransitionsHighLOD; }
            set { _maxTransitionsHighLOD = value; }
        }
				
        /// <summary>
        /// Repeated float with tag 64, not marked IsPacked, so each element is written with its own
        /// key plus four fixed bytes. The key for field 64 needs two varint bytes (64 * 8 + 5 =
        /// 517), so three entries cost 3 * (2 + 4) = 18 bytes. Entry order is kept.
        /// </summary>
        private readonly List<float> _collidableRadiusRanges = new List<float>();
        [ProtoMember(64, Name=@"collidableRadiusRanges", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> collidableRadiusRanges {get { return _collidableRadiusRanges; }}

        /// <summary>
        /// Same encoding as collidableRadiusRanges, under tag 65. Nothing in this class ties the
        /// lengths of the two lists together.
        /// </summary>
        private readonly List<float> _collidableRadiusRangesCanvas = new List<float>();
        [ProtoMember(65, Name=@"collidableRadiusRangesCanvas", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> collidableRadiusRangesCanvas {get { return _collidableRadiusRangesCanvas; }}

        private string _deployLine = "";
        [ProtoMember(66, IsRequired = false, Name=@"deployLine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployLine
        {
            get { return _deployLine; }
            set { _deployLine = value; }
        }
				
        private string _deployLineInward = "";
        [ProtoMember(67, IsRequired = false, Name=@"deployLineInward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployLineInward
        {
            get { return _deployLineInward; }
            set { _deployLineInward = value; }
        }
				
        private string _deployLineOutward = "";
        [ProtoMember(68, IsRequired = false, Name=@"deployLineOutward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployLineOutward
        {
            get { return _deployLineOutward; }
            set { _deployLineOutward = value; }
        }
				
        private string _deployTargetRadius = "";
        [ProtoMember(69, IsRequired = false, Name=@"deployTargetRadius", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployTargetRadius
        {
            get { return _deployTargetRadius; }
            set { _deployTargetRadius = value; }
        }
				
        private string _attackedReplayRequirement = "";
        [ProtoMember(70, IsRequired = false, Name=@"attackedReplayRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attackedReplayRequirement
        {
            get { return _attackedReplayRequirement; }
            set { _attackedReplayRequirement = value; }
        }
				
        /// <summary>
        /// Starts at 1 rather than 0, matching DefaultValue 1, so exactly 1f is omitted on write
        /// and restored on read.
        /// </summary>
        private float _spellDragGameTimeScale = (float)1;
        [ProtoMember(71, IsRequired = false, Name=@"spellDragGameTimeScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue((float)1)]
        public float spellDragGameTimeScale
        {
            get { return _spellDragGameTimeScale; }
            set { _spellDragGameTimeScale = value; }
        }
				
        /// <summary>
        /// Booleans encode as a varint 0 or 1. False is the default and is never written.
        /// </summary>
        private bool _useUnityTimeScale = default(bool);
        [ProtoMember(72, IsRequired = false, Name=@"useUnityTimeScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool useUnityTimeScale
        {
            get { return _useUnityTimeScale; }
            set { _useUnityTimeScale = value; }
        }
				
        /// <summary>
        /// Declared before tag 73 but carries tag 74; protobuf-net still writes tag 73 first.
        /// </summary>
        private float _fastForwardSpeedIncrement = default(float);
        [ProtoMember(74, IsRequired = false, Name=@"fastForwardSpeedIncrement", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float fastForwardSpeedIncrement
        {
            get { return _fastForwardSpeedIncrement; }
            set { _fastForwardSpeedIncrement = value; }
        }
				
        private float _fastForwardSpeedMax = default(float);
        [ProtoMember(73, IsRequired = false, Name=@"fastForwardSpeedMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float fastForwardSpeedMax
        {
            get { return _fastForwardSpeedMax; }
            set { _fastForwardSpeedMax = value; }
        }
				
        /// <summary>
        /// The pathFinder floats start at 2, 6, 0.5 and 0.33. Each DefaultValue uses the same float
        /// cast as its initializer, so the equality test that decides whether to skip the value is
        /// exact: 0.33f is omitted while 0.330001f is written.
        /// </summary>
        private float _pathFinderBaseBuildingCrossCost = (float)2;
        [ProtoMember(76, IsRequired = false, Name=@"pathFinderBaseBuildingCrossCost", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue((float)2)]
        public float pathFinderBaseBuildingCrossCost
        {
            get { return _pathFinderBaseBuildingCrossCost; }
            set { _pathFinderBaseBuildingCrossCost = value; }
        }
				
        private float _pathFinderMaxBuildingCrossCost = (float)6;
        [ProtoMember(77, IsRequired = false, Name=@"pathFinderMaxBuildingCrossCost", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue((float)6)]
        public float pathFinderMaxBuildingCrossCost
        {
            get { return _pathFinderMaxBuildingCrossCost; }
            set { _pathFinderMaxBuildingCrossCost = value; }
        }
				
        private float _pathFinderGlobalBuildingCrossCostMultiplier = (float)0.5;
        [ProtoMember(78, IsRequired = false, Name=@"pathFinderGlobalBuildingCrossCostMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue((float)0.5)]
        public float pathFinderGlobalBuildingCrossCostMultiplier
        {
            get { return _pathFinderGlobalBuildingCrossCostMultiplier; }
            set { _pathFinderGlobalBuildingCrossCostMultiplier = value; }
        }
				
        private float _pathFinderTileRandomness = (float)0.33;
        [ProtoMember(79, IsRequired = false, Name=@"pathFinderTileRandomness", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue((float)0.33)]
        public float pathFinderTileRandomness
        {
            get { return _pathFinderTileRandomness; }
            set { _pathFinderTileRandomness = value; }
        }
				
        private string _buildingStartRemovePrefab = "";
        [ProtoMember(80, IsRequired = false, Name=@"buildingStartRemovePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string buildingStartRemovePrefab
        {
            get { return _buildingStartRemovePrefab; }
            set { _buildingStartRemovePrefab = value; }
        }
				
        private string _buildingRemovingPrefab = "";
        [ProtoMember(81, IsRequired = false, Name=@"buildingRemovingPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string buildingRemovingPrefab
        {
            get { return _buildingRemovingPrefab; }
            set { _buildingRemovingPrefab = value; }
        }
				
        private string _buildingRemovedPrefab = "";
        [ProtoMember(82, IsRequired = false, Name=@"buildingRemovedPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string buildingRemovedPrefab
        {
            get { return _buildingRemovedPrefab; }
            set { _buildingRemovedPrefab = value; }
        }
				
        private string _buildingUpgradeOverlay = "";
        [ProtoMember(83, IsRequired = false, Name=@"buildingUpgradeOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string buildingUpgradeOverlay
        {
            get { return _buildingUpgradeOverlay; }
            set { _buildingUpgradeOverlay = value; }
        }
				
        /// <summary>
        /// Defaults to 0 and is omitted when 0, as is spellPrecastTimeScale below.
        /// </summary>
        private float _spellPrecastDuration = default(float);
        [ProtoMember(84, IsRequired = false, Name=@"spellPrecastDuration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float spellPrecastDuration
        {
            get { return _spellPrecastDuration; }
            set { _spellPrecastDuration = value; }
        }
				
        private float _spellPrecastTimeScale = default(float);
        [ProtoMember(85, IsRequired = false, Name=@"spellPrecastTimeScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float spellPrecastTimeScale
        {
            get { return _spellPrecastTimeScale; }
            set { _spellPrecastTimeScale = value; }
        }
				
        /// <summary>
        /// Repeated strings under tag 86, each element written as its own length-prefixed entry.
        /// The getter-only list is filled by appending on read.
        /// </summary>
        private readonly List<string> _targetedOverlays = new List<string>();
        [ProtoMember(86, Name=@"targetedOverlays", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> targetedOverlays {get { return _targetedOverlays; }}

        private readonly List<string> _targetableOverlays = new List<string>();
        [ProtoMember(87, Name=@"targetableOverlays", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> targetableOverlays {get { return _targetableOverlays; }}

        /// <summary>
        /// Tags 90 and 91 follow the overlay lists in the declarations, but 88 and 89 belong to the
        /// two members declared after them.
        /// </summary>
        private readonly List<string> _troopTargetedOverlays = new List<string>();
        [ProtoMember(90, Name=@"troopTargetedOverlays", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> troopTargetedOverlays {get { return _troopTargetedOverlays; }}

        private readonly List<string> _troopTargetableOverlays = new List<string>();
        [ProtoMember(91, Name=@"troopTargetableOverlays", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> troopTargetableOverlays {get { return _troopTargetableOverlays; }}

        private string _deployCommandRadius = "";
        [ProtoMember(88, IsRequired = false, Name=@"deployCommandRadius", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string deployCommandRadius
        {
            get { return _deployCommandRadius; }
            set { _deployCommandRadius = value; }
        }
				
        /// <summary>
        /// Starts at 2, the same as its DefaultValue, so a value of 2 is not serialized.
        /// </summary>
        private float _defaultRepairingSeconds = (float)2;
        [ProtoMember(89, IsRequired = false, Name=@"defaultRepairingSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue((float)2)]
        public float defaultRepairingSeconds
        {
            get { return _defaultRepairingSeconds; }
            set { _defaultRepairingSeconds = value; }
        }
				
        /// <summary>
        /// Int starting at 1 with a matching DefaultValue. Writing 1 emits nothing, and writing 0
        /// emits an explicit 0.
        /// </summary>
        private int _deployMapBuffer = (int)1;
        [ProtoMember(92, IsRequired = false, Name=@"deployMapBuffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)1)]
        public int deployMapBuffer
        {
            get { return _deployMapBuffer; }
            set { _deployMapBuffer = value; }
        }
				
        /// <summary>
        /// Repeated message list under tag 93, appended to on read like the other lists.
        /// </summary>
        private readonly List<LandingPadTemplateTO> _landingPads = new List<LandingPadTemplateTO>();
        [ProtoMember(93, Name=@"landingPads", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LandingPadTemplateTO> landingPads {get { return _landingPads; }}

        private float _reinforcementDestructionRequired = default(float);
        [ProtoMember(94, IsRequired = false, Name=@"reinforcementDestructionRequired", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float reinforcementDestructionRequired
        {
            get { return _reinforcementDestructionRequired; }
            set { _reinforcementDestructionRequired = value; }
        }
				
        private string _fallbackDefensiveTroopAbility = "";
        [ProtoMember(95, IsRequired = false, Name=@"fallbackDefensiveTroopAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string fallbackDefensiveTroopAbility
        {
            get { return _fallbackDefensiveTroopAbility; }
            set { _fallbackDefensiveTroopAbility = value; }
        }
				
        /// <summary>
        /// Uses tag 97, one above the construction list's 96. It is skipped when 0.
        /// </summary>
        private int _startingMana = default(int);
        [ProtoMember(97, IsRequired = false, Name=@"startingMana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int startingMana
        {
            get { return _startingMana; }
            set { _startingMana = value; }
        }
				
        private float _strongholdDamageRatio = default(float);
        [ProtoMember(98, IsRequired = false, Name=@"strongholdDamageRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float strongholdDamageRatio
        {
            get { return _strongholdDamageRatio; }
            set { _strongholdDamageRatio = value; }
        }
				
        private float _strongholdDamageMinThreshold = default(float);
        [ProtoMember(99, IsRequired = false, Name=@"strongholdDamageMinThreshold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float strongholdDamageMinThreshold
        {
            get { return _strongholdDamageMinThreshold; }
            set { _strongholdDamageMinThreshold = value; }
        }
				
        private float _reinforcementDefDmgCoef = default(float);
        [ProtoMember(100, IsRequired = false, Name=@"reinforcementDefDmgCoef", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float reinforcementDefDmgCoef
        {
            get { return _reinforcementDefDmgCoef; }
            set { _reinforcementDefDmgCoef = value; }
        }
				
        private float _reinforcementAtkDmgCoef = default(float);
        [ProtoMember(101, IsRequired = false, Name=@"reinforcementAtkDmgCoef", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float reinforcementAtkDmgCoef
        {
            get { return _reinforcementAtkDmgCoef; }
            set { _reinforcementAtkDmgCoef = value; }
        }
				
        /// <summary>
        /// Tag 200 sits well past the other members. This is a repeated message of string key/value
        /// pairs and is separate from the protobuf extension object, which only holds fields with
        /// unknown tags.
        /// </summary>
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        [ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions {get { return _extensions; }}

        /// <summary>
        /// Explicit IExtensible implementation. Extensible.GetExtensionObject returns the stored
        /// extension, or creates one and stores it through the ref parameter when createIfMissing
        /// is true and none exists yet. With false and nothing stored, it returns null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
