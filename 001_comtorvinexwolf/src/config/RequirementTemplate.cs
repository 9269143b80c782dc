/*
 * Turns a protobuf RequirementTemplateTO message into a RequirementTemplate object, and picks a
 * more specific requirement class from whichever variant field of the message is set. Both static
 * factories walk the same fixed chain of thirty null checks and hand the message to the CreateStub
 * of the first matching class. When no variant is set they fall back to a plain
 * RequirementTemplate. CreateStub stops after choosing the class. CreateAndPopulate then calls the
 * virtual Populate, which attaches the message so that properties such as id can read it.
 * RequirementTemplateTO is the wire shape: each variant is an optional nested message under its
 * own protobuf tag, and unrecognised fields are kept in an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	/// <summary>
	/// Base wrapper around one requirement message. Populate is virtual and both factories call it
	/// on whatever object they chose, so an override in a class returned by a variant's CreateStub
	/// runs in place of the base one.
	/// </summary>
	public class RequirementTemplate
	{
		GameConfig root;
		/// <summary>
		/// Holds no message until Populate (or a direct assignment, since it is public) sets it,
		/// because the constructor does not store its message argument.
		/// </summary>
		public RequirementTemplateTO requirementTemplateTO;
		
		/// <summary>
		/// Records only the root. The message argument is not kept here and attaching it is left to
		/// Populate, so an instance built only through this constructor has a null
		/// requirementTemplateTO.
		/// </summary>
		public RequirementTemplate (GameConfig root, RequirementTemplateTO requirementTemplateTO)
		{
			this.root = root;
		}
						
		/// <summary>
		/// Reads straight through the attached message, so it throws NullReferenceException if read
		/// before Populate. After Populate, a message with no id on the wire yields the TO's
		/// empty-string default rather than null.
		/// </summary>
		public String id {
			get {
				return requirementTemplateTO.id;
			}
		}
	
		/// <summary>
		/// Chooses the concrete class for a message without calling Populate. A null message gives
		/// null. A non-null message never gives null: even if a matched variant's CreateStub
		/// returned null, the later checks would keep running and the final fallback would build a
		/// base instance.
		/// </summary>
		public static RequirementTemplate CreateStub(GameConfig root, RequirementTemplateTO requirementTemplateTO) {			
			RequirementTemplate requirementTemplate=null;
			if (requirementTemplateTO != null) {				
				
				// The checks run in this fixed order, and each is guarded by requirementTemplate
				// == null, so only the first set variant decides the class. Example: a message
				// with both ResourceRequirement and StatRequirement set reaches the
				// ResourceRequirement check first and is built by ResourceRequirement.CreateStub;
				// its StatRequirement plays no part in dispatch.
				if (requirementTemplate == null && requirementTemplateTO.RequirementCombinator!=null) {
					requirementTemplate = RequirementCombinator.CreateStub(root, requirementTemplateTO);
				}
				// After the combinator, the order follows the variant names alphabetically, not
				// their protobuf tags. For example, AllianceLeagueLevelRequirement (tag 18) is
				// tested before CastleLevelRequirement (tag 4).
				if (requirementTemplate == null && requirementTemplateTO.AllianceLeagueLevelRequirement!=null) {
					requirementTemplate = AllianceLeagueLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceLevelRequirement!=null) {
					requirementTemplate = AllianceLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceMembersRequirement!=null) {
					requirementTemplate = AllianceMembersRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceProjectRequirement!=null) {
					requirementTemplate = AllianceProjectRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceRoleRequirement!=null) {
					requirementTemplate = AllianceRoleRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.BattleBoostRequirement!=null) {
					requirementTemplate = BattleBoostRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.BattleInactiveRequirement!=null) {
					requirementTemplate = BattleInactiveRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.BuildingRequirement!=null) {
					requirementTemplate = BuildingRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.CampaignCompleteRequirement!=null) {
					requirementTemplate = CampaignCompleteRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.CastleLevelRequirement!=null) {
					requirementTemplate = CastleLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ContestRequirement!=null) {
					requirementTemplate = ContestRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ContextRequirement!=null) {
					requirementTemplate = ContextRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.DateTimeRequirement!=null) {
					requirementTemplate = DateTimeRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.FactionRequirement!=null) {
					requirementTemplate = FactionRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.FreeBuilderRequirement!=null) {
					requirementTemplate = FreeBuilderRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.GlobalRequirement!=null) {
					requirementTemplate = GlobalRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ManaRequirement!=null) {
					requirementTemplate = ManaRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.PerkModifierRequirement!=null) {
					requirementTemplate = PerkModifierRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.PlayerLeagueLevelRequirement!=null) {
					requirementTemplate = PlayerLeagueLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.PlayerLevelRequirement!=null) {
					requirementTemplate = PlayerLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ProfileRequirement!=null) {
					requirementTemplate = ProfileRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.QuestStateRequirement!=null) {
					requirementTemplate = QuestStateRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ResourceRequirement!=null) {
					requirementTemplate = ResourceRequirement.CreateStub(root, requirementTemplateTO);
				}
				// StatByTimeRequirement is tested ahead of StatRequirement, so a message carrying
				// both goes to StatByTimeRequirement.CreateStub.
				if (requirementTemplate == null && requirementTemplateTO.StatByTimeRequirement!=null) {
					requirementTemplate = StatByTimeRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.StatRequirement!=null) {
					requirementTemplate = StatRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.SwitchRequirement!=null) {
					requirementTemplate = SwitchRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.TroopRequirement!=null) {
					requirementTemplate = TroopRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.TutorialGroupRequirement!=null) {
					requirementTemplate = TutorialGroupRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.WorldVariableRequirement!=null) {
					requirementTemplate = WorldVariableRequirement.CreateStub(root, requirementTemplateTO);
				}
				// Reached when no variant field is set, for example a message carrying only an id
				// and extensions. The result is a plain RequirementTemplate whose
				// requirementTemplateTO is still null, because this method never calls Populate.
				if (requirementTemplate == null) {
					requirementTemplate = new RequirementTemplate(root, requirementTemplateTO);
				}				
			
			}
			// Null only when the incoming message was null.
			return requirementTemplate;
		}

		/// <summary>
		/// Runs the same dispatch as CreateStub and then attaches the message through Populate, so
		/// the returned object can be read at once. A null message still gives null.
		/// </summary>
		public static RequirementTemplate CreateAndPopulate(GameConfig root, RequirementTemplateTO requirementTemplateTO) {			
			RequirementTemplate requirementTemplate=null;
			if (requirementTemplateTO != null) {				
				
				// This chain matches the one in CreateStub check for check. Adding or reordering a
				// variant in one chain without the other would make the two factories choose
				// different classes for the same message.
				if (requirementTemplate == null && requirementTemplateTO.RequirementCombinator!=null) {
					requirementTemplate = RequirementCombinator.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceLeagueLevelRequirement!=null) {
					requirementTemplate = AllianceLeagueLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceLevelRequirement!=null) {
					requirementTemplate = AllianceLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceMembersRequirement!=null) {
					requirementTemplate = AllianceMembersRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceProjectRequirement!=null) {
					requirementTemplate = AllianceProjectRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.AllianceRoleRequirement!=null) {
					requirementTemplate = AllianceRoleRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.BattleBoostRequirement!=null) {
					requirementTemplate = BattleBoostRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.BattleInactiveRequirement!=null) {
					requirementTemplate = BattleInactiveRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.BuildingRequirement!=null) {
					requirementTemplate = BuildingRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.CampaignCompleteRequirement!=null) {
					requirementTemplate = CampaignCompleteRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.CastleLevelRequirement!=null) {
					requirementTemplate = CastleLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ContestRequirement!=null) {
					requirementTemplate = ContestRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ContextRequirement!=null) {
					requirementTemplate = ContextRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.DateTimeRequirement!=null) {
					requirementTemplate = DateTimeRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.FactionRequirement!=null) {
					requirementTemplate = FactionRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.FreeBuilderRequirement!=null) {
					requirementTemplate = FreeBuilderRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.GlobalRequirement!=null) {
					requirementTemplate = GlobalRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ManaRequirement!=null) {
					requirementTemplate = ManaRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.PerkModifierRequirement!=null) {
					requirementTemplate = PerkModifierRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.PlayerLeagueLevelRequirement!=null) {
					requirementTemplate = PlayerLeagueLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.PlayerLevelRequirement!=null) {
					requirementTemplate = PlayerLevelRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ProfileRequirement!=null) {
					requirementTemplate = ProfileRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.QuestStateRequirement!=null) {
					requirementTemplate = QuestStateRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.ResourceRequirement!=null) {
					requirementTemplate = ResourceRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.StatByTimeRequirement!=null) {
					requirementTemplate = StatByTimeRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.StatRequirement!=null) {
					requirementTemplate = StatRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.SwitchRequirement!=null) {
					requirementTemplate = SwitchRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.TroopRequirement!=null) {
					requirementTemplate = TroopRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.TutorialGroupRequirement!=null) {
					requirementTemplate = TutorialGroupRequirement.CreateStub(root, requirementTemplateTO);
				}
				if (requirementTemplate == null && requirementTemplateTO.WorldVariableRequirement!=null) {
					requirementTemplate = WorldVariableRequirement.CreateStub(root, requirementTemplateTO);
				}
				// Fallback base instance. Unlike the one from CreateStub, it receives its message
				// from the Populate call below.
				if (requirementTemplate == null) {
					requirementTemplate = new RequirementTemplate(root, requirementTemplateTO);
				}				
			
				// Populate is virtual, so the override of whichever class was chosen above runs
				// here with the same message object.
				if (requirementTemplate!=null) requirementTemplate.Populate(requirementTemplateTO);
			}
			return requirementTemplate;
		}

		/// <summary>
		/// The base behaviour only stores the message reference. The object is shared, not copied,
		/// so later changes to the message show through id. An override that still needs id has to
		/// keep this assignment, for example by calling base.Populate.
		/// </summary>
		public virtual void Populate (RequirementTemplateTO requirementTemplateTO)
		{
			this.requirementTemplateTO = requirementTemplateTO;
		}
	}

	/// <summary>
	/// Protobuf-net contract for one requirement: an id, a list of string pairs, and thirty
	/// optional nested messages, among which the factories look for the first one that is set.
	/// Nothing in the class stops several variants from being set at once.
	/// </summary>
	[global::System.Serializable]
	[ProtoContract(Name = "RequirementTemplateTO")]
	public class RequirementTemplateTO : global::ProtoBuf.IExtensible
	{
	
		/// <summary>
		/// Store for fields read from the wire whose tags no member here declares, so protobuf-net
		/// can keep them and write them out again instead of dropping them.
		/// </summary>
		private IExtension extensionObject;
	
	
	
		/// <summary>
		/// With DefaultValue("") protobuf-net does not write an empty id. A message without tag 1
		/// reads back as "", never null.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Read-only list created up front. protobuf-net fills a get-only collection by adding to
		/// the existing instance, so after deserialising the list is never null, and repeated tag-2
		/// entries are appended in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(2, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			 get { return _extensions; }
		}
	
		/// <summary>
		/// Every variant field defaults to null and carries DefaultValue(null), so an unset variant
		/// is not written and reads back as null; the factories' != null checks depend on this.
		/// This one, tag 6, comes first in dispatch and wins over any other set variant.
		/// </summary>
		private RequirementCombinatorTO _RequirementCombinator = null;
		/// <summary>
		/// Tags are the wire identity of each field. Here they are neither contiguous nor in
		/// declaration order. Renaming a property keeps binary compatibility, but changing its tag
		/// does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="RequirementCombinator", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RequirementCombinatorTO RequirementCombinator
		{
			get { return _RequirementCombinator; }
			set { _RequirementCombinator = value; }
		}
	
		private AllianceLeagueLevelRequirementTO _AllianceLeagueLevelRequirement = null;
		/// <summary>
		/// Tag 18, yet second in dispatch order, ahead of variants with lower tags such as
		/// AllianceLevelRequirement (tag 9).
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="AllianceLeagueLevelRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceLeagueLevelRequirementTO AllianceLeagueLevelRequirement
		{
			get { return _AllianceLeagueLevelRequirement; }
			set { _AllianceLeagueLevelRequirement = value; }
		}
	
		private AllianceLevelRequirementTO _AllianceLevelRequirement = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="AllianceLevelRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceLevelRequirementTO AllianceLevelRequirement
		{
			get { return _AllianceLevelRequirement; }
			set { _AllianceLevelRequirement = value; }
		}
	
		private AllianceMembersRequirementTO _AllianceMembersRequirement = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="AllianceMembersRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceMembersRequirementTO AllianceMembersRequirement
		{
			get { return _AllianceMembersRequirement; }
			set { _AllianceMembersRequirement = value; }
		}
	
		private AllianceProjectRequirementTO _AllianceProjectRequirement = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="AllianceProjectRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceProjectRequirementTO AllianceProjectRequirement
		{
			get { return _AllianceProjectRequirement; }
			set { _AllianceProjectRequirement = value; }
		}
	
		private AllianceRoleRequirementTO _AllianceRoleRequirement = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="AllianceRoleRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceRoleRequirementTO AllianceRoleRequirement
		{
			get { return _AllianceRoleRequirement; }
			set { _AllianceRoleRequirement = value; }
		}
	
		private BattleBoostRequirementTO _BattleBoostRequirement = null;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name="BattleBoostRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BattleBoostRequirementTO BattleBoostRequirement
		{
			get { return _BattleBoostRequirement; }
			set { _BattleBoostRequirement = value; }
		}
	
		private BattleInactiveRequirementTO _BattleInactiveRequirement = null;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name="BattleInactiveRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BattleInactiveRequirementTO BattleInactiveRequirement
		{
			get { return _BattleInactiveRequirement; }
			set { _BattleInactiveRequirement = value; }
		}
	
		private BuildingRequirementTO _BuildingRequirement = null;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="BuildingRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BuildingRequirementTO BuildingRequirement
		{
			get { return _BuildingRequirement; }
			set { _BuildingRequirement = value; }
		}
	
		private CampaignCompleteRequirementTO _CampaignCompleteRequirement = null;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name="CampaignCompleteRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CampaignCompleteRequirementTO CampaignCompleteRequirement
		{
			get { return _CampaignCompleteRequirement; }
			set { _CampaignCompleteRequirement = value; }
		}
	
		/// <summary>
		/// Tag 4 is the lowest tag among the variants, but this field is only eleventh in dispatch
		/// order.
		/// </summary>
		private CastleLevelRequirementTO _CastleLevelRequirement = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="CastleLevelRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CastleLevelRequirementTO CastleLevelRequirement
		{
			get { return _CastleLevelRequirement; }
			set { _CastleLevelRequirement = value; }
		}
	
		private ContestRequirementTO _ContestRequirement = null;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="ContestRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ContestRequirementTO ContestRequirement
		{
			get { return _ContestRequirement; }
			set { _ContestRequirement = value; }
		}
	
		private ContextRequirementTO _ContextRequirement = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="ContextRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ContextRequirementTO ContextRequirement
		{
			get { return _ContextRequirement; }
			set { _ContextRequirement = value; }
		}
	
		private DateTimeRequirementTO _DateTimeRequirement = null;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name="DateTimeRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DateTimeRequirementTO DateTimeRequirement
		{
			get { return _DateTimeRequirement; }
			set { _DateTimeRequirement = value; }
		}
	
		private FactionRequirementTO _FactionRequirement = null;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name="FactionRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FactionRequirementTO FactionRequirement
		{
			get { return _FactionRequirement; }
			set { _FactionRequirement = value; }
		}
	
		private FreeBuilderRequirementTO _FreeBuilderRequirement = null;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="FreeBuilderRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FreeBuilderRequirementTO FreeBuilderRequirement
		{
			get { return _FreeBuilderRequirement; }
			set { _FreeBuilderRequirement = value; }
		}
	
		private GlobalRequirementTO _GlobalRequirement = null;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="GlobalRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GlobalRequirementTO GlobalRequirement
		{
			get { return _GlobalRequirement; }
			set { _GlobalRequirement = value; }
		}
	
		private ManaRequirementTO _ManaRequirement = null;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="ManaRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ManaRequirementTO ManaRequirement
		{
			get { return _ManaRequirement; }
			set { _ManaRequirement = value; }
		}
	
		private PerkModifierRequirementTO _PerkModifierRequirement = null;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name="PerkModifierRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PerkModifierRequirementTO PerkModifierRequirement
		{
			get { return _PerkModifierRequirement; }
			set { _PerkModifierRequirement = value; }
		}
	
		private PlayerLeagueLevelRequirementTO _PlayerLeagueLevelRequirement = null;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="PlayerLeagueLevelRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerLeagueLevelRequirementTO PlayerLeagueLevelRequirement
		{
			get { return _PlayerLeagueLevelRequirement; }
			set { _PlayerLeagueLevelRequirement = value; }
		}
	
		private PlayerLevelRequirementTO _PlayerLevelRequirement = null;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name="PlayerLevelRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerLevelRequirementTO PlayerLevelRequirement
		{
			get { return _PlayerLevelRequirement; }
			set { _PlayerLevelRequirement = value; }
		}
	
		private ProfileRequirementTO _ProfileRequirement = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="ProfileRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ProfileRequirementTO ProfileRequirement
		{
			get { return _ProfileRequirement; }
			set { _ProfileRequirement = value; }
		}
	
		private QuestStateRequirementTO _QuestStateRequirement = null;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name="QuestStateRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public QuestStateRequirementTO QuestStateRequirement
		{
			get { return _QuestStateRequirement; }
			set { _QuestStateRequirement = value; }
		}
	
		private ResourceRequirementTO _ResourceRequirement = null;
		/// <summary>
		/// Tag 5, and 24th in dispatch order. A message that also sets ProfileRequirement (22nd) is
		/// therefore built by ProfileRequirement.CreateStub instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="ResourceRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ResourceRequirementTO ResourceRequirement
		{
			get { return _ResourceRequirement; }
			set { _ResourceRequirement = value; }
		}
	
		private StatByTimeRequirementTO _StatByTimeRequirement = null;
		/// <summary>
		/// Tag 37 is the highest here. The factories test this field before StatRequirement (tag
		/// 21), whatever the tags are.
		/// </summary>
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name="StatByTimeRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StatByTimeRequirementTO StatByTimeRequirement
		{
			get { return _StatByTimeRequirement; }
			set { _StatByTimeRequirement = value; }
		}
	
		private StatRequirementTO _StatRequirement = null;
		/// <summary>
		/// Tag 21. When StatByTimeRequirement is also set, this field does not affect which class
		/// is chosen.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="StatRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StatRequirementTO StatRequirement
		{
			get { return _StatRequirement; }
			set { _StatRequirement = value; }
		}
	
		private SwitchRequirementTO _SwitchRequirement = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="SwitchRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SwitchRequirementTO SwitchRequirement
		{
			get { return _SwitchRequirement; }
			set { _SwitchRequirement = value; }
		}
	
		private TroopRequirementTO _TroopRequirement = null;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name="TroopRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TroopRequirementTO TroopRequirement
		{
			get { return _TroopRequirement; }
			set { _TroopRequirement = value; }
		}
	
		private TutorialGroupRequirementTO _TutorialGroupRequirement = null;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="TutorialGroupRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TutorialGroupRequirementTO TutorialGroupRequirement
		{
			get { return _TutorialGroupRequirement; }
			set { _TutorialGroupRequirement = value; }
		}
	
		private WorldVariableRequirementTO _WorldVariableRequirement = null;
		/// <summary>
		/// Tag 13, and the last of the thirty variants to be checked, so it decides the class only
		/// when no other variant field is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="WorldVariableRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldVariableRequirementTO WorldVariableRequirement
		{
			get { return _WorldVariableRequirement; }
			set { _WorldVariableRequirement = value; }
		}
		  
		/// <summary>
		/// Explicit IExtensible implementation. protobuf-net calls it to fetch the store in
		/// extensionObject, or to create it lazily. With createIfMissing false and nothing stored,
		/// it returns null.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
	}
}
