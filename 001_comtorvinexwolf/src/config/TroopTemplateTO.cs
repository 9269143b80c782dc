/*
 * Protobuf contract for a troop definition. id and entity are marked required. Each other
 * single-valued member is optional with an initializer equal to its DefaultValue, so protobuf-net
 * omits a member holding its default and the initializer restores it on read. The four repeated
 * members are get-only lists created once and filled by protobuf-net in wire order. Links to other
 * config entries are stored as id strings, several of which TroopTemplate resolves through its
 * root registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name = @"TroopTemplateTO")]
	public class TroopTemplateTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No initializers: id and entity stay null until assigned or read, and TroopTemplate
		/// passes entity straight to its base constructor.
		/// </summary>
		private string _id;
		private EntityTemplateTO _entity;
		/// <summary>
		/// Holds fields whose tags this class does not declare, such as 3, 8 or 29, so they survive
		/// a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		public TroopTemplateTO()
		{}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// TroopTemplate.Populate skips both its base population and its own entity copy when this
		/// is null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public EntityTemplateTO entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		private int _xpRequired = default(int);
		/// <summary>
		/// ZigZag keeps negative values short on the wire; 0 is the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xpRequired", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xpRequired
		{
			get { return _xpRequired; }
			set { _xpRequired = value; }
		}
		private string _uiImage = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string uiImage
		{
			get { return _uiImage; }
			set { _uiImage = value; }
		}
		private string _portrait = "";
		/// <summary>
		/// TroopTemplate resolves this id as a ScalingSprite, while uiImage and detailPrefab
		/// resolve as UnityAssets.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string portrait
		{
			get { return _portrait; }
			set { _portrait = value; }
		}
		private int _offensivePower = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"offensivePower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int offensivePower
		{
			get { return _offensivePower; }
			set { _offensivePower = value; }
		}
		/// <summary>
		/// Non-zero default: a message without tag 9 reads as 100, and exactly 100 is left off the
		/// wire. FixedSize writes the float as four bytes.
		/// </summary>
		private float _buildingPathPointHealth = (float)100;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"buildingPathPointHealth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue((float)100)]
		public float buildingPathPointHealth
		{
			get { return _buildingPathPointHealth; }
			set { _buildingPathPointHealth = value; }
		}
		/// <summary>
		/// Key/value pairs under tag 10. The list is created once and protobuf-net adds to it, so a
		/// second merge into the same instance appends rather than replaces.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		private float _flightHeight = (float)0;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"flightHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue((float)0)]
		public float flightHeight
		{
			get { return _flightHeight; }
			set { _flightHeight = value; }
		}
		/// <summary>
		/// TroopTemplate exposes neither deployFx nor spawnFx, so code needing them reads this
		/// record directly.
		/// </summary>
		private string _deployFx = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"deployFx", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string deployFx
		{
			get { return _deployFx; }
			set { _deployFx = value; }
		}
		private string _spawnFx = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"spawnFx", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string spawnFx
		{
			get { return _spawnFx; }
			set { _spawnFx = value; }
		}
		/// <summary>
		/// Kept in wire order; TroopTemplate.Populate turns each entry into an AnimationTransition
		/// in the same order.
		/// </summary>
		private readonly List<AnimationTransitionTO> _uiDetailAnimations = new List<AnimationTransitionTO>();
		[global::ProtoBuf.ProtoMember(14, Name=@"uiDetailAnimations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<AnimationTransitionTO> uiDetailAnimations
		{
			get { return _uiDetailAnimations; }
		}
		
		/// <summary>
		/// Null when tag 15 is absent; TroopTemplate then creates no stage wrapper for this record.
		/// </summary>
		private TroopStageTO _troopStage = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"troopStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public TroopStageTO troopStage
		{
			get { return _troopStage; }
			set { _troopStage = value; }
		}
		private string _view = "";
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"view", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string view
		{
			get { return _view; }
			set { _view = value; }
		}
		private string _detailPrefab = "";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"detailPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string detailPrefab
		{
			get { return _detailPrefab; }
			set { _detailPrefab = value; }
		}
		private string _entrance = "";
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"entrance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string entrance
		{
			get { return _entrance; }
			set { _entrance = value; }
		}

		/// <summary>
		/// Default is 10, not 0: a record without tag 27 reads xpPerSpark as 10. Storing 0 writes
		/// the tag explicitly, because 0 differs from the default.
		/// </summary>
		private int _xpPerSpark = (int)10;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"xpPerSpark", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue((int)10)]
		public int xpPerSpark
		{
			get { return _xpPerSpark; }
			set { _xpPerSpark = value; }
		}
		/// <summary>
		/// Each entry becomes a reward object through BaseReward.CreateAndPopulate when
		/// TroopTemplate populates.
		/// </summary>
		private readonly List<BaseRewardTO> _upgradeRewards = new List<BaseRewardTO>();
		[global::ProtoBuf.ProtoMember(28, Name=@"upgradeRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BaseRewardTO> upgradeRewards
		{
			get { return _upgradeRewards; }
		}
		
		private string _backstoryParagraph = "";
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"backstoryParagraph", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string backstoryParagraph
		{			
			get { return _backstoryParagraph; }
			set { _backstoryParagraph = value; }
		}
		private string _mainVFXSet = "";
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"mainVFXSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mainVFXSet
		{
			get { return _mainVFXSet; }
			set { _mainVFXSet = value; }
		}
		private string _altVFXSet = "";
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"altVFXSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string altVFXSet
		{			
			get { return _altVFXSet; }
			set { _altVFXSet = value; }
		}
		/// <summary>
		/// Each id is resolved once when TroopTemplate populates, so the lookup sees root as it is
		/// at that moment.
		/// </summary>
		private readonly List<string> _abilitiesVsEnemyTroops = new List<string>();
		[global::ProtoBuf.ProtoMember(33, Name=@"abilitiesVsEnemyTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> abilitiesVsEnemyTroops
		{
			get { return _abilitiesVsEnemyTroops; }
		}
		private string _abilityAfterEntrance = "";
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"abilityAfterEntrance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string abilityAfterEntrance
		{
			get { return _abilityAfterEntrance; }
			set { _abilityAfterEntrance = value; }
		}
		
		[DebuggerNonUserCode]
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
