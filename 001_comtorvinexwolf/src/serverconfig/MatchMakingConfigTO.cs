/*
 * Defines the protobuf-net message that holds matchmaking settings: unsigned timings and limits,
 * float tuning factors, several formula strings, a repeated list of attack frequency entries,
 * signed rating bounds and a list of string key-value extensions. MatchMakingConfig reads the
 * attackFrequencyConfig list from this object to build its own wrapper list. Each property's field
 * initializer is the value a reader keeps when the tag is absent, and it matches the property's
 * DefaultValueAttribute, so protobuf-net can leave values equal to that default out when writing.
 * Tags not declared here are kept in the extension object and written back out.
 */
namespace com.torvinex.wolf.serverconfig {

	using System;
	using System.Collections.Generic;
	
	using global::System.ComponentModel;
	using global::ProtoBuf;
	
	/// <summary>
	/// ProtoContract Name sets the message name protobuf-net uses for this type, for example in
	/// generated schemas, independent of the C# class name.
	/// </summary>
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="MatchMakingConfigTO")]
	public class MatchMakingConfigTO : ProtoBuf.IExtensible {
		
		/// <summary>
		/// Stores unknown fields and is created lazily through GetExtensionObject. It stays null
		/// until protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// For uint, TwosComplement is a plain varint: values up to 127 fit in one byte, and larger
		/// values take more.
		/// </summary>
		private uint _defaultMinCycleTimeSecs = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="defaultMinCycleTimeSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint defaultMinCycleTimeSecs {
		  get { return _defaultMinCycleTimeSecs; }
		  set { _defaultMinCycleTimeSecs = value; }
		}
		
		/// <summary>
		/// Setters store values as given, so the target cycle time can be set below
		/// defaultMinCycleTimeSecs without any error.
		/// </summary>
		private uint _defaultTargetCycleTimeSecs = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="defaultTargetCycleTimeSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint defaultTargetCycleTimeSecs {
		  get { return _defaultTargetCycleTimeSecs; }
		  set { _defaultTargetCycleTimeSecs = value; }
		}
		
		private uint _newPlayerShieldSecs = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="newPlayerShieldSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint newPlayerShieldSecs {
		  get { return _newPlayerShieldSecs; }
		  set { _newPlayerShieldSecs = value; }
		}
		
		/// <summary>
		/// A bool is written as a varint of 0 or 1. Because false equals the default, false is
		/// normally left off the wire.
		/// </summary>
		private bool _debugSetEnabled = false;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="debugSetEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool debugSetEnabled {
		  get { return _debugSetEnabled; }
		  set { _debugSetEnabled = value; }
		}
		
		/// <summary>
		/// Wire tags in this message are not contiguous. Each number is what a reader matches, so a
		/// property must keep its tag even if it is renamed.
		/// </summary>
		private uint _pickAttemptLimit = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="pickAttemptLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint pickAttemptLimit {
		  get { return _pickAttemptLimit; }
		  set { _pickAttemptLimit = value; }
		}
		
		/// <summary>
		/// Defaults to 1440 rather than 0, so a message without tag 18 reads back as 1440; 1440
		/// minutes is 24 hours.
		/// </summary>
		private uint _offPowerDelayGainMinutes = (uint)1440;
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name="offPowerDelayGainMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((uint)1440)]
		public uint offPowerDelayGainMinutes {
		  get { return _offPowerDelayGainMinutes; }
		  set { _offPowerDelayGainMinutes = value; }
		}
		
		/// <summary>
		/// A FixedSize float always takes four bytes. The same (float)0.5 cast in the initializer
		/// and the attribute keeps the two values equal, so the default can be recognised.
		/// </summary>
		private float _offPowerImmediateFactor = (float)0.5;
		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name="offPowerImmediateFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute((float)0.5)]
		public float offPowerImmediateFactor {
		  get { return _offPowerImmediateFactor; }
		  set { _offPowerImmediateFactor = value; }
		}
		
		/// <summary>
		/// Formula fields are plain strings. Nothing in this class parses or checks them, so any
		/// text passes through serialization unchanged.
		/// </summary>
		private string _offensivePowerFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="offensivePowerFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string offensivePowerFormula {
		  get { return _offensivePowerFormula; }
		  set { _offensivePowerFormula = value; }
		}
		
		private string _defensivePowerFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name="defensivePowerFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string defensivePowerFormula {
		  get { return _defensivePowerFormula; }
		  set { _defensivePowerFormula = value; }
		}
		
		private string _attackResultFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name="attackResultFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string attackResultFormula {
		  get { return _attackResultFormula; }
		  set { _attackResultFormula = value; }
		}
		
		/// <summary>
		/// Another non-zero default: a message without tag 30 reads back as 1.
		/// </summary>
		private uint _pickReindexLimit = (uint)1;
		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name="pickReindexLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((uint)1)]
		public uint pickReindexLimit {
		  get { return _pickReindexLimit; }
		  set { _pickReindexLimit = value; }
		}
		
		/// <summary>
		/// Like the other formula strings, this defaults to empty, so a message without this tag
		/// reads back as an empty string rather than null.
		/// </summary>
		private string _minimumTimeFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name="minimumTimeFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string minimumTimeFormula {
		  get { return _minimumTimeFormula; }
		  set { _minimumTimeFormula = value; }
		}
		
		/// <summary>
		/// This repeated field has no DefaultValue. Protobuf-net fills the readonly, getter-only
		/// list in place, and MatchMakingConfig.Populate turns each element into an
		/// AttackFrequencyConfig.
		/// </summary>
		private readonly List<com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO> _attackFrequencyConfig = new List<com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO>();
		[global::ProtoBuf.ProtoMemberAttribute(36, Name="attackFrequencyConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO> attackFrequencyConfig {
			get { return _attackFrequencyConfig; }
		}
		
		private string _matchingFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name="matchingFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string matchingFormula {
		  get { return _matchingFormula; }
		  set { _matchingFormula = value; }
		}
		
		private string _expectedAttackScore = "";
		[global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = false, Name="expectedAttackScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string expectedAttackScore {
		  get { return _expectedAttackScore; }
		  set { _expectedAttackScore = value; }
		}
		
		/// <summary>
		/// Defaults to 16. As a FixedSize float, it occupies four bytes on the wire whenever it is
		/// written.
		/// </summary>
		private float _skillTransferK = (float)16;
		[global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name="skillTransferK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute((float)16)]
		public float skillTransferK {
		  get { return _skillTransferK; }
		  set { _skillTransferK = value; }
		}
		
		private string _offensiveScoreFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = false, Name="offensiveScoreFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string offensiveScoreFormula {
		  get { return _offensiveScoreFormula; }
		  set { _offensiveScoreFormula = value; }
		}
		
		private string _defensiveScoreFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(43, IsRequired = false, Name="defensiveScoreFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string defensiveScoreFormula {
		  get { return _defensiveScoreFormula; }
		  set { _defensiveScoreFormula = value; }
		}
		
		private string _honourWinFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(44, IsRequired = false, Name="honourWinFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string honourWinFormula {
		  get { return _honourWinFormula; }
		  set { _honourWinFormula = value; }
		}
		
		private string _honourLossFormula = "";
		[global::ProtoBuf.ProtoMemberAttribute(45, IsRequired = false, Name="honourLossFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string honourLossFormula {
		  get { return _honourLossFormula; }
		  set { _honourLossFormula = value; }
		}
		
		/// <summary>
		/// A ulong with TwosComplement is an unsigned varint, which uses up to ten bytes for values
		/// near ulong.MaxValue.
		/// </summary>
		private ulong _maxNextAttackTimeOnLogin = (ulong)0;
		[global::ProtoBuf.ProtoMemberAttribute(48, IsRequired = false, Name="maxNextAttackTimeOnLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong maxNextAttackTimeOnLogin {
		  get { return _maxNextAttackTimeOnLogin; }
		  set { _maxNextAttackTimeOnLogin = value; }
		}
		
		/// <summary>
		/// Both reindex timings default to 0, and this class puts no bound on them. Any special
		/// meaning of 0 is decided by the code that reads them.
		/// </summary>
		private ulong _forceReindexInterval = (ulong)0;
		[global::ProtoBuf.ProtoMemberAttribute(49, IsRequired = false, Name="forceReindexInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong forceReindexInterval {
		  get { return _forceReindexInterval; }
		  set { _forceReindexInterval = value; }
		}
		
		private ulong _forceReindexWhenNextAttackLateBy = (ulong)0;
		[global::ProtoBuf.ProtoMemberAttribute(50, IsRequired = false, Name="forceReindexWhenNextAttackLateBy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong forceReindexWhenNextAttackLateBy {
		  get { return _forceReindexWhenNextAttackLateBy; }
		  set { _forceReindexWhenNextAttackLateBy = value; }
		}
		
		/// <summary>
		/// ZigZag maps the default -300 to 599, which is a two-byte varint. TwosComplement would
		/// spend ten bytes on any negative int.
		/// </summary>
		private int _minOffenseRating = -300;
		[global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name="minOffenseRating", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValueAttribute(-300)]
		public int minOffenseRating {
		  get { return _minOffenseRating; }
		  set { _minOffenseRating = value; }
		}
		
		/// <summary>
		/// The rating bounds default to the range -300 to 300. Each setter stores its value on its
		/// own, so any min and max pair is accepted as set.
		/// </summary>
		private int _maxOffenseRating = 300;
		[global::ProtoBuf.ProtoMemberAttribute(52, IsRequired = false, Name="maxOffenseRating", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValueAttribute(300)]
		public int maxOffenseRating {
		  get { return _maxOffenseRating; }
		  set { _maxOffenseRating = value; }
		}
		
		private int _minDefenseRating = -300;
		[global::ProtoBuf.ProtoMemberAttribute(53, IsRequired = false, Name="minDefenseRating", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValueAttribute(-300)]
		public int minDefenseRating {
		  get { return _minDefenseRating; }
		  set { _minDefenseRating = value; }
		}
		
		private int _maxDefenseRating = 300;
		[global::ProtoBuf.ProtoMemberAttribute(54, IsRequired = false, Name="maxDefenseRating", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValueAttribute(300)]
		public int maxDefenseRating {
		  get { return _maxDefenseRating; }
		  set { _maxDefenseRating = value; }
		}
		/// <summary>
		/// Extensions sit at tag 99 in this message, and a reader must match that number for this
		/// type.
		/// </summary>
		private readonly List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMemberAttribute(99, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
	
		/// <summary>
		/// This explicit IExtensible implementation is what protobuf-net calls to fetch the
		/// extension store, or to create it lazily, through the ref to extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
