/*
 * Defines protobuf-net message classes for rewards and battle boosts, plus wrapper classes that
 * sit over those messages and turn their string ids into config objects through a shared
 * GameConfig root. BaseRewardTO carries the common reward fields and one optional sub-message slot
 * per reward kind. BattleBoosterReward reads the BattleBoosterReward slot when it is populated
 * from a BaseRewardTO. Each wrapper keeps its TO in a public field set by Populate, and its
 * getters read that TO on every call, so the TO must be assigned before any getter is used. Every
 * TO here keeps an extension object, so fields it does not declare survive being read and written
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config 
{
	/// <summary>
	/// Common reward message: weight, rank range and source fields, then one reference per reward
	/// kind. Each slot stays null until it is set in code or read from the wire. Wrappers such as
	/// BattleBoosterReward check their own slot for null before using it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BaseRewardTO")]
  	public class BaseRewardTO : ProtoBuf.IExtensible
	{
	    /// <summary>
	    /// Store for unknown fields met during deserialization. It is only created through
	    /// GetExtensionObject when createIfMissing is true.
	    /// </summary>
	    private ProtoBuf.IExtension extensionObject;
		private float _weight = (float)0;
		private string _message = "";
		private int _minRank = (int)0;
		private int _maxRank = (int)0;
		private RewardSourceType _sourceType = RewardSourceType.UnknownRewardSourceType;
		private string _sourceId = "";
		private AdminTroopXpRewardTO _AdminTroopXpReward = null;
		private AllianceLeagueLevelRewardTO _AllianceLeagueLevelReward = null;
		private AllianceRoleRewardTO _AllianceRoleReward = null;
		private BattleBoosterRewardTO _BattleBoosterReward = null;
		private BuildingRewardTO _BuildingReward = null;
		private ChestRewardTO _ChestReward = null;
		private CurrencyRewardTO _CurrencyReward = null;
		private LeagueLevelRewardTO _LeagueLevelReward = null;
		private PlayerNameChangeRewardTO _PlayerNameChangeReward = null;
		private PlayerXPRewardTO _PlayerXPReward = null;
		private RefillStonesRewardTO _RefillStonesReward = null;
		private SwitchRewardTO _SwitchReward = null;
		private TroopSparkRewardTO _TroopSparkReward = null;
		private TroopUnlockRewardTO _TroopUnlockReward = null;

		public BaseRewardTO()
		{
		}

		/// <summary>
		/// FixedSize writes the float as four bytes, which is the normal protobuf wire form for
		/// floats. Because of the DefaultValue attribute, protobuf-net skips writing it when it
		/// equals 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float)), ProtoMember(1, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float weight
		{
			get { return _weight; }
			set { _weight = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}

		/// <summary>
		/// ZigZag keeps small negative ranks short on the wire: -1 encodes as 1 and 1 as 2, where a
		/// plain varint would spend ten bytes on -1.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name=@"minRank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int minRank
		{
			get { return _minRank; }
			set { _minRank = value; }
		}

		/// <summary>
		/// Tags do not follow declaration order (maxRank is 7, minRank is 3). The number, not the
		/// position, identifies the field on the wire, so existing tags must not be renumbered or
		/// reused without breaking already serialized data.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), ProtoMember(7, IsRequired = false, Name=@"maxRank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int maxRank
		{
			get { return _maxRank; }
			set { _maxRank = value; }
		}

		/// <summary>
		/// The enum is written as a plain varint. When the field is absent, the initializer value
		/// UnknownRewardSourceType is what a reader sees.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(RewardSourceType.UnknownRewardSourceType), ProtoMember(11, IsRequired = false, Name=@"sourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RewardSourceType sourceType
		{
			get { return _sourceType; }
			set { _sourceType = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(13, IsRequired = false, Name=@"sourceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sourceId
		{
			get { return _sourceId; }
			set { _sourceId = value; }
		}

		/// <summary>
		/// From here on the reward-kind slots are nested messages whose only default is null, and
		/// protobuf-net writes nothing for a null slot.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null), ProtoMember(20, IsRequired = false, Name=@"AdminTroopXpReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AdminTroopXpRewardTO AdminTroopXpReward
		{
			get { return _AdminTroopXpReward; }
			set { _AdminTroopXpReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(22, IsRequired = false, Name=@"AllianceLeagueLevelReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AllianceLeagueLevelRewardTO AllianceLeagueLevelReward
		{
			get { return _AllianceLeagueLevelReward; }
			set { _AllianceLeagueLevelReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(8, IsRequired = false, Name=@"AllianceRoleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AllianceRoleRewardTO AllianceRoleReward
		{
			get { return _AllianceRoleReward; }
			set { _AllianceRoleReward = value; }
		}

		/// <summary>
		/// Read by BattleBoosterReward.Populate(BaseRewardTO). When this slot is null, that wrapper
		/// keeps whatever battleBoosterRewardTO it already had.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null), ProtoMember(6, IsRequired = false, Name=@"BattleBoosterReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BattleBoosterRewardTO BattleBoosterReward
		{
			get { return _BattleBoosterReward; }
			set { _BattleBoosterReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(14, IsRequired = false, Name=@"BuildingReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BuildingRewardTO BuildingReward
		{
			get { return _BuildingReward; }
			set { _BuildingReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(10, IsRequired = false, Name=@"ChestReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ChestRewardTO ChestReward
		{
			get { return _ChestReward; }
			set { _ChestReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(5, IsRequired = false, Name=@"CurrencyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CurrencyRewardTO CurrencyReward
		{
			get { return _CurrencyReward; }
			set { _CurrencyReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(9, IsRequired = false, Name=@"LeagueLevelReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public LeagueLevelRewardTO LeagueLevelReward
		{
			get { return _LeagueLevelReward; }
			set { _LeagueLevelReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(12, IsRequired = false, Name=@"PlayerNameChangeReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerNameChangeRewardTO PlayerNameChangeReward
		{
			get { return _PlayerNameChangeReward; }
			set { _PlayerNameChangeReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(18, IsRequired = false, Name=@"PlayerXPReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerXPRewardTO PlayerXPReward
		{
			get { return _PlayerXPReward; }
			set { _PlayerXPReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(19, IsRequired = false, Name=@"RefillStonesReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RefillStonesRewardTO RefillStonesReward
		{
			get { return _RefillStonesReward; }
			set { _RefillStonesReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(16, IsRequired = false, Name=@"SwitchReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SwitchRewardTO SwitchReward
		{
			get { return _SwitchReward; }
			set { _SwitchReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(17, IsRequired = false, Name=@"TroopSparkReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TroopSparkRewardTO TroopSparkReward
		{
			get { return _TroopSparkReward; }
			set { _TroopSparkReward = value; }
		}

		[global::System.ComponentModel.DefaultValue(null), ProtoMember(21, IsRequired = false, Name=@"TroopUnlockReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TroopUnlockRewardTO TroopUnlockReward
		{
			get { return _TroopUnlockReward; }
			set { _TroopUnlockReward = value; }
		}
	    /// <summary>
	    /// Explicit IExtensible implementation called by protobuf-net.
	    /// Extensible.GetExtensionObject only allocates the store when asked to create it, so a
	    /// message without unknown fields carries none.
	    /// </summary>
	    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	//
	//
	// BattleBoost
	//
	//

	public class BattleBoost {
		/// <summary>
		/// Lookup source for the id-valued getters, set once in the constructor.
		/// </summary>
		private GameConfig root;
		public BattleBoostTO battleBoostTO;
		
		/// <summary>
		/// With a null TO no Populate runs, and every getter below then throws on access until
		/// Populate assigns battleBoostTO.
		/// </summary>
		public BattleBoost(GameConfig root, BattleBoostTO battleBoostTO) {
			this.root = root;
			if(battleBoostTO != null) Populate(battleBoostTO);
		}
		public string id {
			get { return battleBoostTO.id; }
		}
		public int rarity {
			get { return battleBoostTO.rarity; }
		}
		public string name {
			get { return battleBoostTO.name; }
		}
		public string description {
			get { return battleBoostTO.description; }
		}
		/// <summary>
		/// Only a null id short-circuits to null without a lookup. Any other id is handed to
		/// root.GetUnityAssetById on each read, because nothing is cached here.
		/// </summary>
		public UnityAsset image {
			get { return (battleBoostTO.image==null) ? null : root.GetUnityAssetById(battleBoostTO.image); }
		}
		public ScalingSprite uiImage {
			get { return (battleBoostTO.uiImage==null) ? null : root.GetScalingSpriteById(battleBoostTO.uiImage); }
		}
		public AbilityTemplate ability {
			get { return (battleBoostTO.ability==null) ? null : root.GetAbilityById(battleBoostTO.ability); }
		}
		/// <summary>
		/// Same as calling the constructor. The id-valued getters resolve lazily, so nothing named
		/// by the TO is looked up at creation time.
		/// </summary>
		public static BattleBoost CreateStub(GameConfig root, BattleBoostTO battleBoostTO) {
			return new BattleBoost(root, battleBoostTO);
		}
		/// <summary>
		/// Stores the reference as given, not a copy, so later edits to that TO show up through the
		/// getters.
		/// </summary>
		public void Populate(BattleBoostTO battleBoostTO) {
			this.battleBoostTO = battleBoostTO;
		}
	}

	//
	//
	// BattleBoosterReward
	//
	//

	public class BattleBoosterReward : BaseReward {
		/// <summary>
		/// Used by boost to resolve the boost id.
		/// </summary>
		private GameConfig root;
		public BattleBoosterRewardTO battleBoosterRewardTO;
		
		public BattleBoosterReward(GameConfig root, BaseRewardTO _base) : base(root, _base) {
			this.root = root;
			if(battleBoosterRewardTO != null) Populate(_base);
		}
		/// <summary>
		/// Reads battleBoosterRewardTO directly, so it throws if no BattleBoosterRewardTO has been
		/// populated. A null boost id yields null without a lookup.
		/// </summary>
		public BattleBoost boost {
			get { return (battleBoosterRewardTO.boost==null) ? null : root.GetBoostById(battleBoosterRewardTO.boost); }
		}
		public static BattleBoosterReward CreateStub(GameConfig root, BaseRewardTO _base) {
			return new BattleBoosterReward(root, _base);
		}


		/// <summary>
		/// Runs the base population first, then picks out the battle-booster slot. When _base or
		/// its slot is null, the previous battleBoosterRewardTO is left in place.
		/// </summary>
		public override void Populate(BaseRewardTO _base) {
			base.Populate(_base);
			if(_base!=null && _base.BattleBoosterReward!=null) Populate(_base.BattleBoosterReward);
		}

		public void Populate(BattleBoosterRewardTO battleBoosterRewardTO) {
			this.battleBoosterRewardTO = battleBoosterRewardTO;
		}
	}

	/// <summary>
	/// Nested message that names a boost by id in tag 1. BattleBoosterReward.boost turns that id
	/// into a BattleBoost via root.GetBoostById.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleBoosterRewardTO")]
  	public class BattleBoosterRewardTO : ProtoBuf.IExtensible
	{
	    private ProtoBuf.IExtension extensionObject;
		private string _boost = "";

		public BattleBoosterRewardTO()
		{
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(1, IsRequired = false, Name=@"boost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string boost
		{
			get { return _boost; }
			set { _boost = value; }
		}
	    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	//
	//
	// BattleBoostRequirement
	//
	//

	public class BattleBoostRequirement : RequirementTemplate {
		/// <summary>
		/// Stored only for parity with the other wrappers; no getter in this class reads it.
		/// </summary>
		private GameConfig root;
		public BattleBoostRequirementTO battleBoostRequirementTO;
		
		public BattleBoostRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base) {
			this.root = root;
			if(battleBoostRequirementTO != null) Populate(_base);
		}
		public static BattleBoostRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
			return new BattleBoostRequirement(root, _base);
		}


		/// <summary>
		/// Same two-step pattern as BattleBoosterReward.Populate: base population, then the
		/// BattleBoostRequirement slot, skipped when _base or the slot is null.
		/// </summary>
		public override void Populate(RequirementTemplateTO _base) {
			base.Populate(_base);
			if(_base!=null && _base.BattleBoostRequirement!=null) Populate(_base.BattleBoostRequirement);
		}

		public void Populate(BattleBoostRequirementTO battleBoostRequirementTO) {
			this.battleBoostRequirementTO = battleBoostRequirementTO;
		}
	}

	/// <summary>
	/// Declares no fields of its own, so any field present when it is read is kept only in the
	/// extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleBoostRequirementTO")]
  	public class BattleBoostRequirementTO : ProtoBuf.IExtensible
	{
	    private ProtoBuf.IExtension extensionObject;

		public BattleBoostRequirementTO()
		{
		}
	    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	/// <summary>
	/// Raw boost definition. image, uiImage and ability hold string ids that BattleBoost resolves
	/// through root, not embedded objects.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleBoostTO")]
  	public class BattleBoostTO : ProtoBuf.IExtensible
	{
	    private ProtoBuf.IExtension extensionObject;
		private string _id = "";
		private int _rarity = (int)0;
		private string _name = "";
		private string _description = "";
		private string _image = "";
		private string _uiImage = "";
		private string _ability = "";
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		public BattleBoostTO()
		{
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int rarity
		{
			get { return _rarity; }
			set { _rarity = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(4, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(8, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string image
		{
			get { return _image; }
			set { _image = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(9, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string uiImage
		{
			get { return _uiImage; }
			set { _uiImage = value; }
		}

		[global::System.ComponentModel.DefaultValue(""), ProtoMember(10, IsRequired = false, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ability
		{
			get { return _ability; }
			set { _ability = value; }
		}

  		/// <summary>
  		/// Getter-only list at tag 100. protobuf-net fills the existing readonly instance when
  		/// deserializing, so the list is never null, and repeated entries are appended in wire
  		/// order.
  		/// </summary>
  		[ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
	    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
}
