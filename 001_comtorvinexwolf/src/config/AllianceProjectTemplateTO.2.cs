/*
 * Defines protobuf-net message classes for game configuration and, next to several of them,
 * wrapper classes that bind a message to a GameConfig root. Each TO class is a plain serializable
 * message: its field tags and [DefaultValue] attributes fix its wire form, and its extension
 * object keeps fields the class does not declare. Each wrapper holds the root and its message, and
 * most expose message fields through read-only properties. Where a message stores ids, the wrapper
 * turns them into objects, either in Populate or on each property read, through root lookups.
 * Wrappers derived from a base template override Populate to fill the base part first, then the
 * nested message that the base message carries for their kind.
 */
namespace com.torvinex.wolf.config {
	/// <summary>
	/// Config message for an alliance project template. protobuf-net skips a scalar field whose
	/// value equals its [DefaultValue], and a reader that finds the field absent keeps the field
	/// initializer. Each initializer below must therefore equal its attribute, so that an omitted
	/// field reads back as the value the writer held.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AllianceProjectTemplateTO")]
	public class AllianceProjectTemplateTO : ProtoBuf.IExtensible {
	
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare.
		/// GetExtensionObject creates it lazily and the serializer writes it back out, so such data
		/// survives a read-modify-write of the message.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
	
		private string _id = "";
		private string _name = "";
		private int _level = 0;
		private string _upgradePath = "";
		/// <summary>
		/// Repeated fields are readonly lists created up front, so they are never null. The
		/// serializer adds to the existing list rather than replacing it, and an empty list writes
		/// nothing.
		/// </summary>
		private readonly System.Collections.Generic.List<string> _perks = new System.Collections.Generic.List<string>();
		private string _requirement = "";
		private com.torvinex.wolf.config.ResourceTO _resourceRequired = null;
		private string _uiImage = "";
		private com.torvinex.wolf.config.MapNodeTO _mapNode = null;
		private string _description = "";
		/// <summary>
		/// Must stay equal to the [DefaultValue(20)] on donationChunks. If only one of the two
		/// changed, a writer holding 20 would omit the field, and the reader would fall back to the
		/// initializer, which would no longer be 20.
		/// </summary>
		private int _donationChunks = 20;
		/// <summary>
		/// 36000 seconds is 10 hours (36000 / 3600). Like donationChunks, it must stay equal to its
		/// [DefaultValue(36000)].
		/// </summary>
		private int _cooldownSeconds = 36000;
		private readonly System.Collections.Generic.List<com.torvinex.wolf.config.RewardsPerResourceTO> _donationRewards = new System.Collections.Generic.List<com.torvinex.wolf.config.RewardsPerResourceTO>();
		private string _prefab = "";
		private string _upgradingPrefab = "";
		private string _zeroProgressPrefab = "";
		/// <summary>
		/// The attribute below is written as the long literal 1L, but it names the same value 1, so
		/// a famePoints of 1 is omitted on the wire and restored from this initializer.
		/// </summary>
		private uint _famePoints = 1;
		private bool _mainProject = false;
		private readonly System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		/// <summary>
		/// All defaults come from field initializers, so the parameterless constructor that the
		/// serializer calls has nothing left to set.
		/// </summary>
		public AllianceProjectTemplateTO() {
			
		}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// ZigZag keeps small values of either sign short: 0 maps to 0, -1 to 1 and 1 to 2. A
		/// negative level then costs one byte, where a plain varint would spend ten.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level {
			get { return _level; }
			set { _level = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"upgradePath", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string upgradePath {
			get { return _upgradePath; }
			set { _upgradePath = value; }
		}
		/// <summary>
		/// There is no setter. Callers and the serializer both fill the existing list in place.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(5, Name=@"perks", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> perks {
			get { return _perks; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"requirement", DataFormat = ProtoBuf.DataFormat.Default)]
		public string requirement {
			get { return _requirement; }
			set { _requirement = value; }
		}
		/// <summary>
		/// Nested messages default to null, so an unset one is simply not written. Code that reads
		/// it must check for null first.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(com.torvinex.wolf.config.ResourceTO))]
		[ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"resourceRequired", DataFormat = ProtoBuf.DataFormat.Default)]
		public com.torvinex.wolf.config.ResourceTO resourceRequired {
			get { return _resourceRequired; }
			set { _resourceRequired = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"uiImage", DataFormat = ProtoBuf.DataFormat.Default)]
		public string uiImage {
			get { return _uiImage; }
			set { _uiImage = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(com.torvinex.wolf.config.MapNodeTO))]
		[ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"mapNode", DataFormat = ProtoBuf.DataFormat.Default)]
		public com.torvinex.wolf.config.MapNodeTO mapNode {
			get { return _mapNode; }
			set { _mapNode = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"description", DataFormat = ProtoBuf.DataFormat.Default)]
		public string description {
			get { return _description; }
			set { _description = value; }
		}
		[global::System.ComponentModel.DefaultValue(20)]
		[ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"donationChunks", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int donationChunks {
			get { return _donationChunks; }
			set { _donationChunks = value; }
		}
		[global::System.ComponentModel.DefaultValue(36000)]
		[ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"cooldownSeconds", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int cooldownSeconds {
			get { return _cooldownSeconds; }
			set { _cooldownSeconds = value; }
		}
		/// <summary>
		/// Repeated nested messages. Each entry is written as its own tag-13 record, and on
		/// reading, each record is appended to this list.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(13, Name=@"donationRewards", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<com.torvinex.wolf.config.RewardsPerResourceTO> donationRewards {
			get { return _donationRewards; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"prefab", DataFormat = ProtoBuf.DataFormat.Default)]
		public string prefab {
			get { return _prefab; }
			set { _prefab = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"upgradingPrefab", DataFormat = ProtoBuf.DataFormat.Default)]
		public string upgradingPrefab {
			get { return _upgradingPrefab; }
			set { _upgradingPrefab = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"zeroProgressPrefab", DataFormat = ProtoBuf.DataFormat.Default)]
		public string zeroProgressPrefab {
			get { return _zeroProgressPrefab; }
			set { _zeroProgressPrefab = value; }
		}
		/// <summary>
		/// Unsigned values use the plain varint form. ZigZag would gain nothing here, because a
		/// uint cannot be negative.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(1L)]
		[ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"famePoints", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public uint famePoints {
			get { return _famePoints; }
			set { _famePoints = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"mainProject", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool mainProject {
			get { return _mainProject; }
			set { _mainProject = value; }
		}
		/// <summary>
		/// Free-form string key/value pairs at tag 100, far above the numbered fields, so new
		/// fields can take tags between them.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(100, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
		/// <summary>
		/// Explicit IExtensible member. Extensible.GetExtensionObject returns the stored extension;
		/// if none exists yet and createIfMissing is true, it creates one and stores it back
		/// through the ref.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Runtime view of one alliance role. It wraps an AllianceRoleTO and resolves the role ids in
	/// its changeRoles list into AllianceRole objects through the root config.
	/// </summary>
	public class AllianceRole {
		GameConfig root;
		public com.torvinex.wolf.config.AllianceRoleTO allianceRoleTO = null;
		/// <summary>
		/// Rebuilt on each Populate. Its entries match the message's changeRoles ids one to one, in
		/// the same order and including any duplicates.
		/// </summary>
		public readonly System.Collections.Generic.List<com.torvinex.wolf.config.AllianceRole> changeRoles = new System.Collections.Generic.List<com.torvinex.wolf.config.AllianceRole>();
		
		/// <summary>
		/// With a null message the role stays unpopulated. Every property below dereferences
		/// allianceRoleTO, so reading one before Populate has run throws NullReferenceException.
		/// </summary>
		public AllianceRole (GameConfig root, com.torvinex.wolf.config.AllianceRoleTO allianceRoleTO) {
			this.root = root;
			if (allianceRoleTO != null) Populate(allianceRoleTO);
		}
		public string id { get { return allianceRoleTO.id; } }
		public bool approveJoiner { get { return allianceRoleTO.approveJoiner; } }
		public uint maxLimit { get { return allianceRoleTO.maxLimit; } }
		public com.torvinex.wolf.config.PerkModifierType perkModifierType { get { return allianceRoleTO.perkModifierType; } }
		public bool canChangeFlag { get { return allianceRoleTO.canChangeFlag; } }
		public bool canChangeSettings { get { return allianceRoleTO.canChangeSettings; } }
		public string color { get { return allianceRoleTO.color; } }
		public int warRelevance { get { return allianceRoleTO.warRelevance; } }
		/// <summary>
		/// Looks the asset up through root on every read instead of caching it. Only a null id
		/// short-circuits to null; any other id, the empty default included, is passed to the
		/// lookup.
		/// </summary>
		public com.torvinex.wolf.config.UnityAsset icon { get { return (allianceRoleTO.icon == null ? null : root.GetUnityAssetById(allianceRoleTO.icon)); } }
		
		/// <summary>
		/// Does the same as the constructor. Passing null yields an empty shell that a later
		/// Populate call can fill.
		/// </summary>
		public static com.torvinex.wolf.config.AllianceRole CreateStub(GameConfig root, com.torvinex.wolf.config.AllianceRoleTO allianceRoleTO) {
			return new com.torvinex.wolf.config.AllianceRole(root, allianceRoleTO);
		}
	
		/// <summary>
		/// Replaces the message and rebuilds changeRoles. The Clear keeps a repeated Populate from
		/// appending a second copy. Ids are looked up in root at this moment, so for message ids
		/// ["a","b"] the list holds the results of GetAllianceRoleConfigById for "a" and then "b".
		/// </summary>
		public void Populate(com.torvinex.wolf.config.AllianceRoleTO allianceRoleTO) {
			this.allianceRoleTO = allianceRoleTO;
			this.changeRoles.Clear();
			allianceRoleTO.changeRoles.ForEach(value => this.changeRoles.Add(root.GetAllianceRoleConfigById(value)));
		}
	}
	
	/// <summary>
	/// Requirement kind whose own data is an AllianceRoleRequirementTO nested inside the base
	/// RequirementTemplateTO. Its role property resolves the stored role id through root.
	/// </summary>
	public class AllianceRoleRequirement : RequirementTemplate {
		GameConfig root;
		public com.torvinex.wolf.config.AllianceRoleRequirementTO allianceRoleRequirementTO = null;
		public AllianceRoleRequirement (GameConfig root, com.torvinex.wolf.config.RequirementTemplateTO _base) : base(root, _base) {
			this.root = root;
			if (allianceRoleRequirementTO != null) Populate(_base);
		}
		/// <summary>
		/// Resolves the role through root on each read. It needs the nested message to be set;
		/// otherwise the read throws NullReferenceException.
		/// </summary>
		public com.torvinex.wolf.config.AllianceRole role { get { return (allianceRoleRequirementTO.role == null ? null : root.GetAllianceRoleConfigById(allianceRoleRequirementTO.role)); } }
		
		/// <summary>
		/// Static methods are not virtual, so the new modifier only hides a same-named base member.
		/// Which factory runs depends on the type named at the call site, and this one builds an
		/// AllianceRoleRequirement.
		/// </summary>
		public new static com.torvinex.wolf.config.AllianceRoleRequirement CreateStub(GameConfig root, com.torvinex.wolf.config.RequirementTemplateTO _base) {
			return new com.torvinex.wolf.config.AllianceRoleRequirement(root, _base);
		}
	
		/// <summary>
		/// Fills the shared base fields first. Then, only if the base message carries an
		/// AllianceRoleRequirement part, it stores that part. When the part is absent, the nested
		/// message stored earlier is kept as it was.
		/// </summary>
		public override void Populate(com.torvinex.wolf.config.RequirementTemplateTO _base) {
			base.Populate(_base);
			if(_base != null && _base.AllianceRoleRequirement != null) Populate(_base.AllianceRoleRequirement);
		}
		/// <summary>
		/// Overload on the nested message type. Overload resolution picks it when the argument's
		/// static type is AllianceRoleRequirementTO, so the call in the override above reaches this
		/// method and not the override itself.
		/// </summary>
		public void Populate(com.torvinex.wolf.config.AllianceRoleRequirementTO allianceRoleRequirementTO) {
			this.allianceRoleRequirementTO = allianceRoleRequirementTO;
		}
	}
	
	/// <summary>
	/// Nested message that holds only the id of the required role.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AllianceRoleRequirementTO")]
	public class AllianceRoleRequirementTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private string _role = "";
		public AllianceRoleRequirementTO() {
			
		}
		
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"role", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role {
			get { return _role; }
			set { _role = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reward kind whose own data is an AllianceRoleRewardTO nested inside the base BaseRewardTO.
	/// It follows the same two-stage Populate as the requirement wrapper, and its role property
	/// resolves the id through root on each read.
	/// </summary>
	public class AllianceRoleReward : BaseReward {
		GameConfig root;
		public com.torvinex.wolf.config.AllianceRoleRewardTO allianceRoleRewardTO = null;
		public AllianceRoleReward (GameConfig root, com.torvinex.wolf.config.BaseRewardTO _base) : base(root, _base) {
			this.root = root;
			if (allianceRoleRewardTO != null) Populate(_base);
		}
		/// <summary>
		/// Throws NullReferenceException if no nested reward message has been stored yet.
		/// </summary>
		public com.torvinex.wolf.config.AllianceRole role { get { return (allianceRoleRewardTO.role == null ? null : root.GetAllianceRoleConfigById(allianceRoleRewardTO.role)); } }
		
		public new static com.torvinex.wolf.config.AllianceRoleReward CreateStub(GameConfig root, com.torvinex.wolf.config.BaseRewardTO _base) {
			return new com.torvinex.wolf.config.AllianceRoleReward(root, _base);
		}
	
		/// <summary>
		/// Base reward fields come first. The nested part is stored only when the base message has
		/// one, so a base message without it leaves any earlier part in place.
		/// </summary>
		public override void Populate(com.torvinex.wolf.config.BaseRewardTO _base) {
			base.Populate(_base);
			if(_base != null && _base.AllianceRoleReward != null) Populate(_base.AllianceRoleReward);
		}
		public void Populate(com.torvinex.wolf.config.AllianceRoleRewardTO allianceRoleRewardTO) {
			this.allianceRoleRewardTO = allianceRoleRewardTO;
		}
	}
	
	/// <summary>
	/// Nested message naming, by id, the role that the reward refers to.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AllianceRoleRewardTO")]
	public class AllianceRoleRewardTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private string _role = "";
		public AllianceRoleRewardTO() {
			
		}
		
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"role", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role {
			get { return _role; }
			set { _role = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Serialized definition of one alliance role: permission flags, a member cap, a perk modifier
	/// kind, a raid mode, display data and links to other roles by id. Tag numbers do not have to
	/// be contiguous; they only have to stay fixed for each field.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AllianceRoleTO")]
	public class AllianceRoleTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private string _id = "";
		private bool _approveJoiner = false;
		private bool _inviteJoiner = false;
		private string _icon = "";
		/// <summary>
		/// Defaults to zero, matching its [DefaultValue], so a zero cap is never written on the
		/// wire.
		/// </summary>
		private uint _maxLimit = default(uint);
		private string _perks = "";
		/// <summary>
		/// Ids of other roles. AllianceRole.Populate resolves them through root in this order.
		/// </summary>
		private readonly System.Collections.Generic.List<string> _changeRoles = new System.Collections.Generic.List<string>();
		/// <summary>
		/// Enums are written as their integer value in the plain varint form. Unassigned is both
		/// the initializer and the [DefaultValue], so a role that leaves the field unset writes
		/// nothing for it.
		/// </summary>
		private com.torvinex.wolf.config.PerkModifierType _perkModifierType = com.torvinex.wolf.config.PerkModifierType.Unassigned;
		private bool _canChangeFlag = false;
		private bool _canChangeSettings = false;
		private bool _canChangeName = false;
		/// <summary>
		/// A message that omits this field gives the role the AllowOnRaidMap mode, because the
		/// initializer matches the [DefaultValue] and an absent field keeps the initializer.
		/// </summary>
		private com.torvinex.wolf.config.AllianceRoleKingdomRaidMode _kingdomRaidMode = com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.AllowOnRaidMap;
		private string _color = "";
		private int _warRelevance = 0;
		private readonly System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		public AllianceRoleTO() {
			
		}
		
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"approveJoiner", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool approveJoiner {
			get { return _approveJoiner; }
			set { _approveJoiner = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"inviteJoiner", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool inviteJoiner {
			get { return _inviteJoiner; }
			set { _inviteJoiner = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"icon", DataFormat = ProtoBuf.DataFormat.Default)]
		public string icon {
			get { return _icon; }
			set { _icon = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"maxLimit", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public uint maxLimit {
			get { return _maxLimit; }
			set { _maxLimit = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"perks", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string perks {
			get { return _perks; }
			set { _perks = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(10, Name=@"changeRoles", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> changeRoles {
			get { return _changeRoles; }
		}
	
		[global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.PerkModifierType.Unassigned)]
		[ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"perkModifierType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public com.torvinex.wolf.config.PerkModifierType perkModifierType {
			get { return _perkModifierType; }
			set { _perkModifierType = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"canChangeFlag", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool canChangeFlag {
			get { return _canChangeFlag; }
			set { _canChangeFlag = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"canChangeSettings", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool canChangeSettings {
			get { return _canChangeSettings; }
			set { _canChangeSettings = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"canChangeName", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool canChangeName {
			get { return _canChangeName; }
			set { _canChangeName = value; }
		}
		[global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.AllianceRoleKingdomRaidMode.AllowOnRaidMap)]
		[ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"kingdomRaidMode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public com.torvinex.wolf.config.AllianceRoleKingdomRaidMode kingdomRaidMode {
			get { return _kingdomRaidMode; }
			set { _kingdomRaidMode = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"color", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string color {
			get { return _color; }
			set { _color = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"warRelevance", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int warRelevance {
			get { return _warRelevance; }
			set { _warRelevance = value; }
		}
		/// <summary>
		/// Extension key/value pairs sit at tag 1000 in this message, which leaves the range below
		/// it free for named fields.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(1000, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Contest config kind for alliance wars, built on ContestConfigTemplate. It exposes
	/// initialMorale directly, and declarePanel resolved to a UnityAsset through root.
	/// </summary>
	public class AllianceWarConfig : ContestConfigTemplate {
		GameConfig root;
		public com.torvinex.wolf.config.AllianceWarConfigTO allianceWarConfigTO = null;
		public AllianceWarConfig (GameConfig root, com.torvinex.wolf.config.ContestConfigTemplateTO _base) : base(root, _base) {
			this.root = root;
			if (allianceWarConfigTO != null) Populate(_base);
		}
		public uint initialMorale { get { return allianceWarConfigTO.initialMorale; } }
		/// <summary>
		/// Resolves the panel asset on every read. Only a null id returns null without calling the
		/// lookup.
		/// </summary>
		public com.torvinex.wolf.config.UnityAsset declarePanel { get { return (allianceWarConfigTO.declarePanel == null ? null : root.GetUnityAssetById(allianceWarConfigTO.declarePanel)); } }
		
		public new static com.torvinex.wolf.config.AllianceWarConfig CreateStub(GameConfig root, com.torvinex.wolf.config.ContestConfigTemplateTO _base) {
			return new com.torvinex.wolf.config.AllianceWarConfig(root, _base);
		}
	
		/// <summary>
		/// Base contest fields are filled first. The war-specific message is stored only when the
		/// base message carries one.
		/// </summary>
		public override void Populate(com.torvinex.wolf.config.ContestConfigTemplateTO _base) {
			base.Populate(_base);
			if(_base != null && _base.AllianceWarConfig != null) Populate(_base.AllianceWarConfig);
		}
		public void Populate(com.torvinex.wolf.config.AllianceWarConfigTO allianceWarConfigTO) {
			this.allianceWarConfigTO = allianceWarConfigTO;
		}
	}
	
	/// <summary>
	/// War-specific message. The panel fields are asset ids kept as strings, and initialMorale
	/// defaults to 5.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AllianceWarConfigTO")]
	public class AllianceWarConfigTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private string _declarePanel = "";
		private string _waitingPanel = "";
		private string _prepPanel = "";
		private string _inProgressPanel = "";
		private string _postPanel = "";
		/// <summary>
		/// Must stay equal to the [DefaultValue(5L)] below, so that a morale of 5 can be omitted on
		/// the wire and read back as 5.
		/// </summary>
		private uint _initialMorale = 5;
		public AllianceWarConfigTO() {
			
		}
		
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"declarePanel", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string declarePanel {
			get { return _declarePanel; }
			set { _declarePanel = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"waitingPanel", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string waitingPanel {
			get { return _waitingPanel; }
			set { _waitingPanel = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"prepPanel", DataFormat = ProtoBuf.DataFormat.Default)]
		public string prepPanel {
			get { return _prepPanel; }
			set { _prepPanel = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"inProgressPanel", DataFormat = ProtoBuf.DataFormat.Default)]
		public string inProgressPanel {
			get { return _inProgressPanel; }
			set { _inProgressPanel = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"postPanel", DataFormat = ProtoBuf.DataFormat.Default)]
		public string postPanel {
			get { return _postPanel; }
			set { _postPanel = value; }
		}
		[global::System.ComponentModel.DefaultValue(5L)]
		[ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"initialMorale", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public uint initialMorale {
			get { return _initialMorale; }
			set { _initialMorale = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Action kind that carries an analytics event name and a parameter list. Unlike the id lists
	/// elsewhere, its parameters become new KeyValuePair wrappers, one per message entry, and are
	/// not looked up in root.
	/// </summary>
	public class AnalyticAction : BaseAction {
		GameConfig root;
		public com.torvinex.wolf.config.AnalyticActionTO analyticActionTO = null;
		/// <summary>
		/// Owned by this action and rebuilt on each Populate from the message's parameters.
		/// </summary>
		public readonly System.Collections.Generic.List<com.torvinex.wolf.config.KeyValuePair> parameters = new System.Collections.Generic.List<com.torvinex.wolf.config.KeyValuePair>();
		public AnalyticAction (GameConfig root, com.torvinex.wolf.config.BaseActionTO _base) : base(root, _base) {
			this.root = root;
			if (analyticActionTO != null) Populate(_base);
		}
		public string eventName { get { return analyticActionTO.eventName; } }
		
		public new static com.torvinex.wolf.config.AnalyticAction CreateStub(GameConfig root, com.torvinex.wolf.config.BaseActionTO _base) {
			return new com.torvinex.wolf.config.AnalyticAction(root, _base);
		}
	
		public override void Populate(com.torvinex.wolf.config.BaseActionTO _base) {
			base.Populate(_base);
			if(_base != null && _base.AnalyticAction != null) Populate(_base.AnalyticAction);
		}
		/// <summary>
		/// Stores the message, then rebuilds parameters by calling KeyValuePair.CreateAndPopulate
		/// for each entry. Because of the Clear, a message with three parameters always yields
		/// exactly three entries, however often Populate runs.
		/// </summary>
		public void Populate(com.torvinex.wolf.config.AnalyticActionTO analyticActionTO) {
			this.analyticActionTO = analyticActionTO;
			this.parameters.Clear();
			analyticActionTO.parameters.ForEach(value => this.parameters.Add(com.torvinex.wolf.config.KeyValuePair.CreateAndPopulate(root, value)));
		}
	}
	
	/// <summary>
	/// Nested message with the event name and its parameters as key/value messages.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AnalyticActionTO")]
	public class AnalyticActionTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private string _eventName = "";
		private readonly System.Collections.Generic.List<com.torvinex.wolf.config.KeyValuePairTO> _parameters = new System.Collections.Generic.List<com.torvinex.wolf.config.KeyValuePairTO>();
		public AnalyticActionTO() {
			
		}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"eventName", DataFormat = ProtoBuf.DataFormat.Default)]
		public string eventName {
			get { return _eventName; }
			set { _eventName = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, Name=@"parameters", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<com.torvinex.wolf.config.KeyValuePairTO> parameters {
			get { return _parameters; }
		}
	
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps an animation name and the names it may transition to. It holds no resolved references,
	/// so Populate only stores the message.
	/// </summary>
	public class AnimationTransition {
		GameConfig root;
		public com.torvinex.wolf.config.AnimationTransitionTO animationTransitionTO = null;
		public AnimationTransition (GameConfig root, com.torvinex.wolf.config.AnimationTransitionTO animationTransitionTO) {
			this.root = root;
			if (animationTransitionTO != null) Populate(animationTransitionTO);
		}
		public string animationName { get { return animationTransitionTO.animationName; } }
		/// <summary>
		/// Returns the message's own list typed as ICollection, not a copy. Adding or removing
		/// through it changes the underlying AnimationTransitionTO.
		/// </summary>
		public System.Collections.Generic.ICollection<string> validTransitions { get { return animationTransitionTO.validTransitions; } }
		
		/// <summary>
		/// With a non-null message, the constructor has already stored it, and this Populate stores
		/// the same reference again. With null, the constructor skips Populate and this call sets
		/// the message to null, so property reads will throw.
		/// </summary>
		public static com.torvinex.wolf.config.AnimationTransition CreateAndPopulate(GameConfig root, com.torvinex.wolf.config.AnimationTransitionTO animationTransitionTO) {
				com.torvinex.wolf.config.AnimationTransition single = new com.torvinex.wolf.config.AnimationTransition(root, animationTransitionTO);
				single.Populate(animationTransitionTO);
				return single;
			}
	
		public void Populate(com.torvinex.wolf.config.AnimationTransitionTO animationTransitionTO) {
			this.animationTransitionTO = animationTransitionTO;
		}
	}
	
	/// <summary>
	/// Message with an animation name and the list of animation names it may move to.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AnimationTransitionTO")]
	public class AnimationTransitionTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private string _animationName = "";
		private readonly System.Collections.Generic.List<string> _validTransitions = new System.Collections.Generic.List<string>();
		public AnimationTransitionTO() {
			
		}
		
		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"animationName", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string animationName {
			get { return _animationName; }
			set { _animationName = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, Name=@"validTransitions", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> validTransitions {
			get { return _validTransitions; }
		}
	
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Effect applied over a radius. Range and target filters are read straight from the message,
	/// while effect ids are resolved to EffectTemplate objects through root.
	/// </summary>
	public class AreaEffect {
		GameConfig root;
		public com.torvinex.wolf.config.AreaEffectTO areaEffectTO = null;
		/// <summary>
		/// Resolved effects, rebuilt on each Populate in the order of the message's effect ids.
		/// </summary>
		public readonly System.Collections.Generic.List<com.torvinex.wolf.config.EffectTemplate> effect = new System.Collections.Generic.List<com.torvinex.wolf.config.EffectTemplate>();
		public AreaEffect (GameConfig root, com.torvinex.wolf.config.AreaEffectTO areaEffectTO) {
			this.root = root;
			if (areaEffectTO != null) Populate(areaEffectTO);
		}
		public float range { get { return areaEffectTO.range; } }
		/// <summary>
		/// Like targetableFlags below, this is the message's own list exposed as ICollection. Edits
		/// through it change the AreaEffectTO.
		/// </summary>
		public System.Collections.Generic.ICollection<com.torvinex.wolf.config.AbilityTargets> targets { get { return areaEffectTO.targets; } }
		public System.Collections.Generic.ICollection<string> targetableFlags { get { return areaEffectTO.targetableFlags; } }
		
		public static com.torvinex.wolf.config.AreaEffect CreateStub(GameConfig root, com.torvinex.wolf.config.AreaEffectTO areaEffectTO) {
			return new com.torvinex.wolf.config.AreaEffect(root, areaEffectTO);
		}
	
		/// <summary>
		/// Clears the effect list, then resolves each id with root.GetEffectById. Two ids give two
		/// entries, and a repeated id gives a repeated entry.
		/// </summary>
		public void Populate(com.torvinex.wolf.config.AreaEffectTO areaEffectTO) {
			this.areaEffectTO = areaEffectTO;
			this.effect.Clear();
			areaEffectTO.effect.ForEach(value => this.effect.Add(root.GetEffectById(value)));
		}
	}
	
	/// <summary>
	/// Message for an area effect: effect ids, a float range, target kinds and flag names.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AreaEffectTO")]
	public class AreaEffectTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		private readonly System.Collections.Generic.List<string> _effect = new System.Collections.Generic.List<string>();
		/// <summary>
		/// Zero by default, matching its [DefaultValue], so a zero range is not written.
		/// </summary>
		private float _range = default(float);
		private readonly System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets> _targets = new System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets>();
		private readonly System.Collections.Generic.List<string> _targetableFlags = new System.Collections.Generic.List<string>();
		public AreaEffectTO() {
			
		}
		
		[ProtoBuf.ProtoMemberAttribute(1, Name=@"effect", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> effect {
			get { return _effect; }
		}
	
		/// <summary>
		/// FixedSize writes the float as exactly four bytes, which is the only encoding protobuf
		/// has for a 32-bit float.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"range", DataFormat = ProtoBuf.DataFormat.FixedSize)]
		public float range {
			get { return _range; }
			set { _range = value; }
		}
		/// <summary>
		/// A repeated enum. Each target kind is written as its integer value in plain varint form,
		/// and the list keeps the order it had on the wire.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3, Name=@"targets", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets> targets {
			get { return _targets; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, Name=@"targetableFlags", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> targetableFlags {
			get { return _targetableFlags; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Action kind with no data of its own. Its override of Populate checks only whether the base
	/// message carries an AskForPushPermissionAction part.
	/// </summary>
	public class AskForPushPermissionAction : BaseAction {
		GameConfig root;
		public com.torvinex.wolf.config.AskForPushPermissionActionTO askForPushPermissionActionTO = null;
		public AskForPushPermissionAction (GameConfig root, com.torvinex.wolf.config.BaseActionTO _base) : base(root, _base) {
			this.root = root;
			if (askForPushPermissionActionTO != null) Populate(_base);
		}
		
		public new static com.torvinex.wolf.config.AskForPushPermissionAction CreateStub(GameConfig root, com.torvinex.wolf.config.BaseActionTO _base) {
			return new com.torvinex.wolf.config.AskForPushPermissionAction(root, _base);
		}
	
		public override void Populate(com.torvinex.wolf.config.BaseActionTO _base) {
			base.Populate(_base);
			// Base action fields are filled first. The empty nested message is stored only when
			// the base message has one.
			if(_base != null && _base.AskForPushPermissionAction != null) Populate(_base.AskForPushPermissionAction);
		}
		public void Populate(com.torvinex.wolf.config.AskForPushPermissionActionTO askForPushPermissionActionTO) {
			this.askForPushPermissionActionTO = askForPushPermissionActionTO;
		}
	}
	
	/// <summary>
	/// Empty message. An instance writes no fields of its own but still carries unknown fields
	/// through extensionObject.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = @"AskForPushPermissionActionTO")]
	public class AskForPushPermissionActionTO : ProtoBuf.IExtensible {
	
		private ProtoBuf.IExtension extensionObject;
	
		public AskForPushPermissionActionTO() {
			
		}
		
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
