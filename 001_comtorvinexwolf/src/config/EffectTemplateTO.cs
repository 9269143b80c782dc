/*
 * Declares the protobuf-net wire contract for one effect template record, the raw data that
 * EffectTemplate wraps. Each property maps a backing field to a numbered protobuf tag. Strings
 * default to the empty string and ints to 0. Nested effect records default to null, and a null one
 * stands for that effect being absent. The extensions list is created empty and is never null.
 * Tags are not contiguous; for example, feedbackGroup is 113, animation 122 and sleep 123. Fields
 * whose tags the contract does not declare are kept in the extension object and written back out.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System;
namespace com.torvinex.wolf.config
{
	/// <summary>
	/// ProtoContract makes protobuf-net serialize the ProtoMember properties below by their tag
	/// numbers. Serializable also opens the class to standard .NET serialization.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EffectTemplateTO")]
	public class EffectTemplateTO : IExtensible
	{
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare. protobuf-net
		/// reaches it through the explicit IExtensible method at the end of the class.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Initialized to the empty string, so a record without tag 1 still has a non-null id. With
		/// DefaultValue(""), protobuf-net also skips writing an empty id.
		/// </summary>
		private string _id = "";
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id { get { return _id ; } set { _id = value ; } }
	
		/// <summary>
		/// Null means the record has no effect time, and EffectTemplate then leaves its FloatRange
		/// wrapper null.
		/// </summary>
		private FloatRangeTO _effectTime = null;
		[ProtoMember(3, IsRequired = false, Name=@"effectTime", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FloatRangeTO effectTime { get { return _effectTime ; } set { _effectTime = value ; } }

		/// <summary>
		/// ZigZag keeps negative values short on the wire: 0 is written as 0, -1 as 1 and 1 as 2. A
		/// priority of -1 therefore takes one byte instead of the ten bytes a plain varint would
		/// need.
		/// </summary>
		private int _priority = 0;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"priority", DataFormat = DataFormat.ZigZag)]
		public int priority { get { return _priority ; } set { _priority = value ; } }

		/// <summary>
		/// Uses the same ZigZag encoding as priority. A value of 0 equals the DefaultValue and is
		/// not written.
		/// </summary>
		private int _stacks = 0;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"stacks", DataFormat = DataFormat.ZigZag)]
		public int stacks { get { return _stacks ; } set { _stacks = value ; } }
	
		/// <summary>
		/// The empty string is both the initializer and the DefaultValue, so an unset stackKey
		/// reads back as "" and not null. The same holds for the other string fields below.
		/// </summary>
		private string _stackKey = "";
		[ProtoMember(6, IsRequired = false, Name=@"stackKey", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string stackKey { get { return _stackKey ; } set { _stackKey = value ; } }

		private string _resistibleType = "";
		[ProtoMember(7, IsRequired = false, Name=@"resistibleType", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string resistibleType { get { return _resistibleType ; } set { _resistibleType = value ; } }

		private string _soundKey = "";
		[ProtoMember(8, IsRequired = false, Name=@"soundKey", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string soundKey { get { return _soundKey ; } set { _soundKey = value ; } }
	
		/// <summary>
		/// Readonly and without a setter, so protobuf-net adds deserialized entries to this
		/// existing list. When tag 10 is absent, the list is empty rather than null. Repeated
		/// members carry no IsRequired or DefaultValue.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[ProtoMember(10, Name=@"extensions", DataFormat = DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions { get { return _extensions ; } }

		/// <summary>
		/// Holds an asset id that EffectTemplate looks up on GameConfig each time its overlay
		/// property is read. Its default is "", not null.
		/// </summary>
		private string _overlay = "";
		[ProtoMember(20, IsRequired = false, Name=@"overlay", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string overlay { get { return _overlay ; } set { _overlay = value ; } }

		/// <summary>
		/// A plain string id, although its tag 120 sits in the range that the nested effect records
		/// use.
		/// </summary>
		private string _overlayPool = "";
		[ProtoMember(120, IsRequired = false, Name=@"overlayPool", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string overlayPool { get { return _overlayPool ; } set { _overlayPool = value ; } }

		private string _feedbackGroup = "";
		[ProtoMember(113, IsRequired = false, Name=@"feedbackGroup", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string feedbackGroup { get { return _feedbackGroup ; } set { _feedbackGroup = value ; } }

		/// <summary>
		/// Nested effect records start at tag 100. Each stays null unless it is present on the
		/// wire, and EffectTemplate builds a wrapper only for the non-null ones.
		/// </summary>
		private TickingEffectTO _tickingEffect = null;
		[DefaultValue(null)]
		[ProtoMember(100, IsRequired = false, Name=@"tickingEffect", DataFormat = DataFormat.Default)]
		public TickingEffectTO tickingEffect { get { return _tickingEffect ; } set { _tickingEffect = value ; } }

		/// <summary>
		/// Production and receiving modifiers share one record type, DamageModifierEffectTO, and
		/// are told apart only by their tags, 101 and 102.
		/// </summary>
		private DamageModifierEffectTO _dmgProductionModifier = null;
		[DefaultValue(null)]
		[ProtoMember(101, IsRequired = false, Name=@"dmgProductionModifier", DataFormat = DataFormat.Default)]
		public DamageModifierEffectTO dmgProductionModifier { get { return _dmgProductionModifier ; } set { _dmgProductionModifier = value ; } }

		private DamageModifierEffectTO _dmgReceivingModifier = null;
		[DefaultValue(null)]
		[ProtoMember(102, IsRequired = false, Name=@"dmgReceivingModifier", DataFormat = DataFormat.Default)]
		public DamageModifierEffectTO dmgReceivingModifier { get { return _dmgReceivingModifier ; } set { _dmgReceivingModifier = value ; } }

		private AreaEffectTO _areaEffect = null;
		[DefaultValue(null)]
		[ProtoMember(103, IsRequired = false, Name=@"areaEffect", DataFormat = DataFormat.Default)]
		public AreaEffectTO areaEffect { get { return _areaEffect ; } set { _areaEffect = value ; } }

		private StunEffectTO _stunEffect = null;
		[ProtoMember(104, IsRequired = false, Name=@"stunEffect", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StunEffectTO stunEffect { get { return _stunEffect ; } set { _stunEffect = value ; } }

		private SpeedEffectTO _speedEffect = null;
		[DefaultValue(null)]
		[ProtoMember(105, IsRequired = false, Name=@"speedEffect", DataFormat = DataFormat.Default)]
		public SpeedEffectTO speedEffect { get { return _speedEffect ; } set { _speedEffect = value ; } }

		private ResistEffectTO _resistEffect = null;
		[DefaultValue(null)]
		[ProtoMember(106, IsRequired = false, Name=@"resistEffect", DataFormat = DataFormat.Default)]
		public ResistEffectTO resistEffect { get { return _resistEffect ; } set { _resistEffect = value ; } }

		private PreferenceEffectTO _preferenceEffect = null;
		[DefaultValue(null)]
		[ProtoMember(107, IsRequired = false, Name=@"preferenceEffect", DataFormat = DataFormat.Default)]
		public PreferenceEffectTO preferenceEffect { get { return _preferenceEffect ; } set { _preferenceEffect = value ; } }

		private AbilityOnDestroyEffectTO _abilityOnDestroyEffect = null;
		[ProtoMember(108, IsRequired = false, Name=@"abilityOnDestroyEffect", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public AbilityOnDestroyEffectTO abilityOnDestroyEffect { get { return _abilityOnDestroyEffect ; } set { _abilityOnDestroyEffect = value ; } }

		private ElementalEffectTO _elementalEffect = null;
		[ProtoMember(109, IsRequired = false, Name=@"elementalEffect", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ElementalEffectTO elementalEffect { get { return _elementalEffect ; } set { _elementalEffect = value ; } }

		private TimedAbilityEffectTO _timedAbilityEffect = null;
		[DefaultValue(null)]
		[ProtoMember(110, IsRequired = false, Name=@"timedAbilityEffect", DataFormat = DataFormat.Default)]
		public TimedAbilityEffectTO timedAbilityEffect { get { return _timedAbilityEffect ; } set { _timedAbilityEffect = value ; } }

		private AbilityOnHealthEffectTO _abilityOnHealthEffect = null;
		[DefaultValue(null)]
		[ProtoMember(111, IsRequired = false, Name=@"abilityOnHealthEffect", DataFormat = DataFormat.Default)]
		public AbilityOnHealthEffectTO abilityOnHealthEffect { get { return _abilityOnHealthEffect ; } set { _abilityOnHealthEffect = value ; } }

		private SwitchOwnerEffectTO _switchOwnerEffect = null;
		[DefaultValue(null)]
		[ProtoMember(112, IsRequired = false, Name=@"switchOwnerEffect", DataFormat = DataFormat.Default)]
		public SwitchOwnerEffectTO switchOwnerEffect { get { return _switchOwnerEffect ; } set { _switchOwnerEffect = value ; } }

		private ModifyTagEffectTO _modifyTagEffect = null;
		[DefaultValue(null)]
		[ProtoMember(114, IsRequired = false, Name=@"modifyTagEffect", DataFormat = DataFormat.Default)]
		public ModifyTagEffectTO modifyTagEffect { get { return _modifyTagEffect ; } set { _modifyTagEffect = value ; } }

		private ReflectDmgEffectTO _reflectDmgEffect = null;
		[DefaultValue(null)]
		[ProtoMember(115, IsRequired = false, Name = @"reflectDmgEffect", DataFormat = DataFormat.Default)]
		public ReflectDmgEffectTO reflectDmgEffect { get { return _reflectDmgEffect ; } set { _reflectDmgEffect = value ; } }

		private SleepingGuardEffectTO _sleepingGuardEffect = null;
		[ProtoMember(116, IsRequired = false, Name=@"sleepingGuardEffect", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SleepingGuardEffectTO sleepingGuardEffect { get { return _sleepingGuardEffect ; } set { _sleepingGuardEffect = value ; } }

		private DisruptEffectTO _disruptEffect = null;
		[DefaultValue(null)]
		[ProtoMember(117, IsRequired = false, Name=@"disruptEffect", DataFormat = DataFormat.Default)]
		public DisruptEffectTO disruptEffect { get { return _disruptEffect ; } set { _disruptEffect = value ; } }

		private BombRunnerEffectTO _bombRunnerEffect = null;
		[ProtoMember(118, IsRequired = false, Name=@"bombRunnerEffect", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public BombRunnerEffectTO bombRunnerEffect { get { return _bombRunnerEffect ; } set { _bombRunnerEffect = value ; } }

		private BonusHealthEffectTO _bonusHealth = null;
		[DefaultValue(null)]
		[ProtoMember(119, IsRequired = false, Name=@"bonusHealth", DataFormat = DataFormat.Default)]
		public BonusHealthEffectTO bonusHealth { get { return _bonusHealth ; } set { _bonusHealth = value ; } }		

		private AbsorbSpellCastEffectTO _absorbSpellCast = null;
		[ProtoMember(121, IsRequired = false, Name=@"absorbSpellCast", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public AbsorbSpellCastEffectTO absorbSpellCast { get { return _absorbSpellCast ; } set { _absorbSpellCast = value ; } }

		/// <summary>
		/// Tag 123 is declared before tag 122 here. protobuf-net orders members by tag number when
		/// writing, so the order of declaration does not change the wire layout.
		/// </summary>
		private SleepEffectTO _sleep = null ;
		[ProtoMember(123, IsRequired = false, Name=@"sleep", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SleepEffectTO sleep { get { return _sleep ; } set { _sleep = value ; } }

		/// <summary>
		/// A string id that EffectTemplate resolves to a TroopAnimationTemplate through
		/// root.GetTroopAnimationById.
		/// </summary>
		private string _animation = "";
		[ProtoMember(122, IsRequired = false, Name=@"animation", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string animation { get { return _animation ; } set { _animation = value ; } }

		/// <summary>
		/// An explicit interface implementation keeps the extension store off the public surface.
		/// Extensible.GetExtensionObject creates the store lazily, and only when createIfMissing is
		/// true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
