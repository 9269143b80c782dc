/*
 * Defines protobuf-net message classes (the TO types) that carry game configuration as encoded
 * bytes, plus wrapper classes that each pair one message with a GameConfig root. A wrapper is
 * built from root and a message, and Populate stores the message. Most wrapper getters read
 * straight from the stored message on each call, and turn string id fields into objects by asking
 * root for them at that moment. CastModifier instead resolves its id lists once, inside Populate.
 * The requirement and reward wrappers take a shared base message, let the base class handle it,
 * and then pull their own typed sub-message out of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

// Client gameConfig Class Structure ===================================================================================

namespace com.torvinex.wolf.config{
	// This class represents a Canvas Habitat Layout with generic settings.
	/// <summary>
	/// Clientside def <see cref="CanvasLayoutConfig"/> (TrexPersistenceModel.core.config.CanvasLayoutConfig)
	/// </summary>
	[Serializable, ProtoContract(Name=@"CanvasLayoutConfigTO")]
	public class CanvasLayoutConfigTO : IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor when
		/// deserializing. Every field initializer below is therefore the value a field keeps when
		/// its tag is absent from the incoming data.
		/// </summary>
		public CanvasLayoutConfigTO() {}
		
		/// <summary>
		/// Marked IsRequired = true, so the serializer writes it every time instead of skipping it
		/// as a default. Unlike the string fields in the other messages it has no initializer, so
		/// it starts as null.
		/// </summary>
		private string _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
	
		/// <summary>
		/// Each ProtoMember number is the field's identity in the encoded bytes, so renumbering or
		/// reusing one makes existing data decode into the wrong member. DefaultValue matches the
		/// initializer: a value equal to it is left out on write and comes back from the
		/// initializer on read. TwosComplement writes a plain varint, so small non-negative values
		/// take one or two bytes and any negative value takes ten.
		/// </summary>
		private int _width = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"width", DataFormat = DataFormat.TwosComplement)]
		public int width
		{
			get { return _width; }
			set { _width = value; }
		}
	
		private int _height = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"height", DataFormat = DataFormat.TwosComplement)]
		public int height
		{
			get { return _height; }
			set { _height = value; }
		}
	
		private int _cutTopLeft = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"cutTopLeft", DataFormat = DataFormat.TwosComplement)]
		public int cutTopLeft
		{
			get { return _cutTopLeft; }
			set { _cutTopLeft = value; }
		}
	
		private int _cutTopRight = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"cutTopRight", DataFormat = DataFormat.TwosComplement)]
		public int cutTopRight
		{
			get { return _cutTopRight; }
			set { _cutTopRight = value; }
		}
	
		private int _cutBottomLeft = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"cutBottomLeft", DataFormat = DataFormat.TwosComplement)]
		public int cutBottomLeft
		{
			get { return _cutBottomLeft; }
			set { _cutBottomLeft = value; }
		}
	
		private int _cutBottomRight = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name=@"cutBottomRight", DataFormat = DataFormat.TwosComplement)]
		public int cutBottomRight
		{
			get { return _cutBottomRight; }
			set { _cutBottomRight = value; }
		}
	
		/// <summary>
		/// The walkable flags default to false, so only true values are written. A flag missing
		/// from the data reads back as false.
		/// </summary>
		private bool _walkableTopLeft = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(8, IsRequired = false, Name=@"walkableTopLeft", DataFormat = DataFormat.Default)]
		public bool walkableTopLeft
		{
			get { return _walkableTopLeft; }
			set { _walkableTopLeft = value; }
		}
	
		private bool _walkableTopRight = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(9, IsRequired = false, Name=@"walkableTopRight", DataFormat = DataFormat.Default)]
		public bool walkableTopRight
		{
			get { return _walkableTopRight; }
			set { _walkableTopRight = value; }
		}
	
		private bool _walkableBottomLeft = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(10, IsRequired = false, Name=@"walkableBottomLeft", DataFormat = DataFormat.Default)]
		public bool walkableBottomLeft
		{
			get { return _walkableBottomLeft; }
			set { _walkableBottomLeft = value; }
		}
	
		/// <summary>
		/// This field uses tag 12, directly after tag 10. Numbers only need to be unique within one
		/// message, so gaps between them do not affect decoding.
		/// </summary>
		private bool _walkableBottomRight = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(12, IsRequired = false, Name=@"walkableBottomRight", DataFormat = DataFormat.Default)]
		public bool walkableBottomRight
		{
			get { return _walkableBottomRight; }
			set { _walkableBottomRight = value; }
		}
	
		private bool _walkableTop = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(13, IsRequired = false, Name=@"walkableTop", DataFormat = DataFormat.Default)]
		public bool walkableTop
		{
			get { return _walkableTop; }
			set { _walkableTop = value; }
		}
	
		private bool _walkableBottom = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(14, IsRequired = false, Name=@"walkableBottom", DataFormat = DataFormat.Default)]
		public bool walkableBottom
		{
			get { return _walkableBottom; }
			set { _walkableBottom = value; }
		}
	
		private bool _walkableLeft = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(15, IsRequired = false, Name=@"walkableLeft", DataFormat = DataFormat.Default)]
		public bool walkableLeft
		{
			get { return _walkableLeft; }
			set { _walkableLeft = value; }
		}
	
		private bool _walkableRight = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(16, IsRequired = false, Name=@"walkableRight", DataFormat = DataFormat.Default)]
		public bool walkableRight
		{
			get { return _walkableRight; }
			set { _walkableRight = value; }
		}
	
		/// <summary>
		/// The list is readonly and created up front, so it is never null. It has no setter: when
		/// deserializing, protobuf-net adds decoded items to this same instance, and callers add
		/// items through the getter.
		/// </summary>
		private readonly List<LandingPadTemplateTO> _landingZones = new List<LandingPadTemplateTO>();
		[ProtoMember(18, Name=@"landingZones", DataFormat = DataFormat.Default)]
		public List<LandingPadTemplateTO> landingZones
		{
			get { return _landingZones; }
		}
	
		private readonly List<BuildingPositionTO> _setBuildingPositions = new List<BuildingPositionTO>();
		[ProtoMember(19, Name=@"setBuildingPositions", DataFormat = DataFormat.Default)]
		public List<BuildingPositionTO> setBuildingPositions
		{
			get { return _setBuildingPositions; }
		}
	
		private string _shuttleLandingVfx = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(20, IsRequired = false, Name=@"shuttleLandingVfx", DataFormat = DataFormat.Default)]
		public string shuttleLandingVfx
		{
			get { return _shuttleLandingVfx; }
			set { _shuttleLandingVfx = value; }
		}
	
		private string _shuttleLaunchVfx = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(21, IsRequired = false, Name=@"shuttleLaunchVfx", DataFormat = DataFormat.Default)]
		public string shuttleLaunchVfx
		{
			get { return _shuttleLaunchVfx; }
			set { _shuttleLaunchVfx = value; }
		}
	
		/// <summary>
		/// A null default means the sub-message is omitted on write while unset. It stays null
		/// after reading data that lacks tag 23, so readers must check for null before use; the
		/// same holds for the other two paths.
		/// </summary>
		private TimedPathTO _approachToHoldingPoint = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(23, IsRequired = false, Name=@"approachToHoldingPoint", DataFormat = DataFormat.Default)]
		public TimedPathTO approachToHoldingPoint
		{
			get { return _approachToHoldingPoint; }
			set { _approachToHoldingPoint = value; }
		}
	
		/// <summary>
		/// FixedSize stores the float as four raw bytes. The 5f initializer, mirrored in
		/// DefaultValue, is what a reader sees when tag 24 is absent. A value of exactly 5 is
		/// therefore never written.
		/// </summary>
		private float _initialApproachDuration = 5f;
		[global::System.ComponentModel.DefaultValue(5f)]
		[ProtoMember(24, IsRequired = false, Name=@"initialApproachDuration", DataFormat = DataFormat.FixedSize)]
		public float initialApproachDuration
		{
			get { return _initialApproachDuration; }
			set { _initialApproachDuration = value; }
		}
	
		private TimedPathTO _homeCanvasBattlePath = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(25, IsRequired = false, Name=@"homeCanvasBattlePath", DataFormat = DataFormat.Default)]
		public TimedPathTO homeCanvasBattlePath
		{
			get { return _homeCanvasBattlePath; }
			set { _homeCanvasBattlePath = value; }
		}
	
		private TimedPathTO _homeCanvasReturnPath = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(26, IsRequired = false, Name=@"homeCanvasReturnPath", DataFormat = DataFormat.Default)]
		public TimedPathTO homeCanvasReturnPath
		{
			get { return _homeCanvasReturnPath; }
			set { _homeCanvasReturnPath = value; }
		}
	
		/// <summary>
		/// Tag 100 holds free-form string key and value pairs, kept apart from the typed fields
		/// that come before it.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[ProtoMember(100, Name=@"extensions", DataFormat = DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		
		/// <summary>
		/// Holds any fields whose tags this class does not declare, so protobuf-net can write them
		/// back out when the object is serialized again. GetExtensionObject creates this storage
		/// lazily, and only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Potential changes in the Vehicle if it's rebuilt.
	/// </summary>
	public class CanvasVehicleFormTemplate
	{
		/// <summary>
		/// Used by changeForm to turn the stored id into a FormChangeTemplate each time that
		/// property is read.
		/// </summary>
		private GameConfig root;
		
		/// <summary>
		/// Public, and replaced by Populate. Every getter reads through it, so each throws
		/// NullReferenceException while it is null, as it is when the constructor received a null
		/// message.
		/// </summary>
		public CanvasVehicleFormTemplateTO canvasVehicleFormTemplateTO;
	
		/// <summary>
		/// A null message skips Populate and leaves the wrapper empty until Populate is called
		/// later.
		/// </summary>
		public CanvasVehicleFormTemplate(GameConfig root, CanvasVehicleFormTemplateTO canvasVehicleFormTemplateTO)
		{
			this.root = root;
			
	
			if (canvasVehicleFormTemplateTO != null)
				Populate(canvasVehicleFormTemplateTO);
	
		}
		
		/// <summary>
		/// Nothing is copied out of the message. Each read goes to the message stored now, so
		/// changing its values or calling Populate with another message shows at once.
		/// </summary>
		public float height
		{
			get { return canvasVehicleFormTemplateTO.height; }
		}
		
		public float moveSpeed
		{
			get { return canvasVehicleFormTemplateTO.moveSpeed; }
		}
		
		public float driftFactor
		{
			get { return canvasVehicleFormTemplateTO.driftFactor; }
		}
		
		public bool ignoresBuildings
		{
			get { return canvasVehicleFormTemplateTO.ignoresBuildings; }
		}
		
		public float acceleration
		{
			get { return canvasVehicleFormTemplateTO.acceleration; }
		}
		
		public float rotateRate
		{
			get { return canvasVehicleFormTemplateTO.rotateRate; }
		}
		
		public float changeMoveDirRate
		{
			get { return canvasVehicleFormTemplateTO.changeMoveDirRate; }
		}
		
		/// <summary>
		/// Only a null id skips the lookup and yields null. Any other string, the empty default
		/// included, goes to root.GetFormChangeById on every read, and the result is not cached.
		/// </summary>
		public FormChangeTemplate changeForm
		{
			get { return canvasVehicleFormTemplateTO.changeForm == null ? null : root.GetFormChangeById(canvasVehicleFormTemplateTO.changeForm); }
		}
		
				
		/// <summary>
		/// Does the same as the constructor; with a null message the result is an unpopulated stub.
		/// </summary>
		public static CanvasVehicleFormTemplate CreateStub(GameConfig root, CanvasVehicleFormTemplateTO canvasVehicleFormTemplateTO)
		{
			return new CanvasVehicleFormTemplate(root, canvasVehicleFormTemplateTO);
		}
		
		
		/// <summary>
		/// Only swaps the reference. Nothing is resolved here, because changeForm is looked up when
		/// it is read.
		/// </summary>
		public void Populate(CanvasVehicleFormTemplateTO canvasVehicleFormTemplateTO)
		{
			this.canvasVehicleFormTemplateTO = canvasVehicleFormTemplateTO;
		}
		
	}
	
	/// <summary>
	/// Clientside def <see cref="CanvasVehicleFormTemplate"/> (TrexPersistenceModel.core.data.gameconfig.CanvasVehicleFormTemplate)
	/// </summary>
	[Serializable, ProtoContract(Name=@"CanvasVehicleFormTemplateTO")]
	public class CanvasVehicleFormTemplateTO : IExtensible
	{
		public CanvasVehicleFormTemplateTO() {}
		
		/// <summary>
		/// Optional, unlike the id in CanvasLayoutConfigTO: it defaults to the empty string, which
		/// is left out on write.
		/// </summary>
		private string _id = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
	
		/// <summary>
		/// Holds the id of a form change rather than the object.
		/// CanvasVehicleFormTemplate.changeForm resolves it through GameConfig.
		/// </summary>
		private string _changeForm = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"changeForm", DataFormat = DataFormat.Default)]
		public string changeForm
		{
			get { return _changeForm; }
			set { _changeForm = value; }
		}
	
		/// <summary>
		/// The float fields in this message all use FixedSize, four bytes each, and default to 0,
		/// so a zero value is never written.
		/// </summary>
		private float _height = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = DataFormat.FixedSize)]
		public float height
		{
			get { return _height; }
			set { _height = value; }
		}
	
		private float _moveSpeed = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(6, IsRequired = false, Name=@"moveSpeed", DataFormat = DataFormat.FixedSize)]
		public float moveSpeed
		{
			get { return _moveSpeed; }
			set { _moveSpeed = value; }
		}
	
		private float _driftFactor = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(7, IsRequired = false, Name=@"driftFactor", DataFormat = DataFormat.FixedSize)]
		public float driftFactor
		{
			get { return _driftFactor; }
			set { _driftFactor = value; }
		}
	
		private bool _ignoresBuildings = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(8, IsRequired = false, Name=@"ignoresBuildings", DataFormat = DataFormat.Default)]
		public bool ignoresBuildings
		{
			get { return _ignoresBuildings; }
			set { _ignoresBuildings = value; }
		}
	
		private float _acceleration = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(9, IsRequired = false, Name=@"acceleration", DataFormat = DataFormat.FixedSize)]
		public float acceleration
		{
			get { return _acceleration; }
			set { _acceleration = value; }
		}
	
		private float _rotateRate = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(10, IsRequired = false, Name=@"rotateRate", DataFormat = DataFormat.FixedSize)]
		public float rotateRate
		{
			get { return _rotateRate; }
			set { _rotateRate = value; }
		}
	
		private float _changeMoveDirRate = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(11, IsRequired = false, Name=@"changeMoveDirRate", DataFormat = DataFormat.FixedSize)]
		public float changeMoveDirRate
		{
			get { return _changeMoveDirRate; }
			set { _changeMoveDirRate = value; }
		}
	
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[ProtoMember(100, Name=@"extensions", DataFormat = DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Requires the user to have built up their home canvas a specified amount.
	/// </summary>
	public class CastleLevelRequirement : RequirementTemplate
	{
		private GameConfig root;
		
		/// <summary>
		/// Set only through Populate, either directly or from the CastleLevelRequirement
		/// sub-message of the base message. minCastleLevel reads through it and throws while it is
		/// null.
		/// </summary>
		public CastleLevelRequirementTO castleLevelRequirementTO;
	
		/// <summary>
		/// Takes the shared RequirementTemplateTO rather than a CastleLevelRequirementTO, and hands
		/// it to the base constructor first. The typed sub-message is picked out of it by
		/// Populate(RequirementTemplateTO).
		/// </summary>
		public CastleLevelRequirement(GameConfig root, RequirementTemplateTO _base)
			: base(root, _base)
		{
			this.root = root;
			
	
			if (castleLevelRequirementTO != null)
				Populate(_base);
	
		}
		
		public int minCastleLevel
		{
			get { return castleLevelRequirementTO.minCastleLevel; }
		}
		
				
		/// <summary>
		/// The new modifier hides RequirementTemplate.CreateStub, so a call made through this type
		/// returns a CastleLevelRequirement. The result is what the constructor alone produces.
		/// </summary>
		public new static CastleLevelRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
		{
			return new CastleLevelRequirement(root, _base);
		}
		/// <summary>
		/// Calls Populate explicitly after construction, so the sub-message is stored whatever the
		/// constructor did. The base class's Populate also runs again, as part of this call.
		/// </summary>
		public static CastleLevelRequirement CreateAndPopulate(GameConfig root, RequirementTemplateTO _base)
		{
			CastleLevelRequirement rslt = new CastleLevelRequirement(root, _base);
			rslt.Populate(_base);
			return rslt;
		}
		
		/// <summary>
		/// Lets the base class take its fields first, then stores the CastleLevelRequirement
		/// sub-message. When _base is null or carries no such sub-message, the message stored
		/// before is kept, not cleared.
		/// </summary>
		public override void Populate(RequirementTemplateTO _base)
		{
			base.Populate(_base);
			if(_base != null && _base.CastleLevelRequirement != null)
				Populate(_base.CastleLevelRequirement);
		}
		/// <summary>
		/// Overload chosen when the typed message is passed directly. A call with a
		/// RequirementTemplateTO binds to the override above instead.
		/// </summary>
		public void Populate(CastleLevelRequirementTO castleLevelRequirementTO)
		{
			this.castleLevelRequirementTO = castleLevelRequirementTO;
		}
		
	}
	
	/// <summary>
	/// Clientside def <see cref="CastleLevelRequirement"/> (TrexPersistenceModel.core.data.gameconfig.requirements.CastleLevelRequirement)
	/// </summary>
	[Serializable, ProtoContract(Name=@"CastleLevelRequirementTO")]
	public class CastleLevelRequirementTO : IExtensible
	{
		public CastleLevelRequirementTO() {}
		
		/// <summary>
		/// Defaults to 0, which is left out on write, so an absent tag reads back as 0.
		/// </summary>
		private int _minCastleLevel = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"minCastleLevel", DataFormat = DataFormat.TwosComplement)]
		public int minCastleLevel
		{
			get { return _minCastleLevel; }
			set { _minCastleLevel = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	public class CastModifier
	{
		private GameConfig root;
		
		public CastModifierTO castModifierTO;
		/// <summary>
		/// Filled by Populate from the message's id lists, in the same order, with duplicates kept.
		/// The list references are readonly, so anyone holding them sees each refill.
		/// </summary>
		public readonly List<TroopTemplate> overrideSpawnTroops = new List<TroopTemplate>();
		public readonly List<EffectTemplate> troopSpawnPassiveEffects = new List<EffectTemplate>();
	
		public CastModifier(GameConfig root, CastModifierTO castModifierTO)
		{
			// root must be assigned before Populate runs, because Populate resolves ids through it
			// right away.
			this.root = root;
			
	
			if (castModifierTO != null)
				Populate(castModifierTO);
	
		}
		
		/// <summary>
		/// Read from the message on each call. CastModifierTO defaults both multipliers to 1f when
		/// their tags are absent.
		/// </summary>
		public float damageMultiplier
		{
			get { return castModifierTO.damageMultiplier; }
		}
		
		public float effectTimeMultiplier
		{
			get { return castModifierTO.effectTimeMultiplier; }
		}
		
				
		public static CastModifier CreateStub(GameConfig root, CastModifierTO castModifierTO)
		{
			return new CastModifier(root, castModifierTO);
		}
		
		
		/// <summary>
		/// Resolves ids eagerly, unlike the other wrappers. Each list is cleared, then refilled
		/// with one root lookup per id, so calling Populate again replaces the earlier contents
		/// instead of adding to them. Example: ids "a", "b", "a" yield three entries in that order,
		/// two of them from looking up "a". The message must not be null, since its lists are read
		/// directly.
		/// </summary>
		public void Populate(CastModifierTO castModifierTO)
		{
			this.castModifierTO = castModifierTO;
			
			overrideSpawnTroops.Clear();
			castModifierTO.overrideSpawnTroops.ForEach(value => overrideSpawnTroops.Add(root.GetTroopById(value)));
			troopSpawnPassiveEffects.Clear();
			castModifierTO.troopSpawnPassiveEffects.ForEach(value => troopSpawnPassiveEffects.Add(root.GetEffectById(value)));
		}
		
	}
	
	/// <summary>
	/// Clientside def <see cref="CastModifier"/> (TrexPersistenceModel.core.data.gameconfig.boosters.CastModifier)
	/// </summary>
	[Serializable, ProtoContract(Name=@"CastModifierTO")]
	public class CastModifierTO : IExtensible
	{
		public CastModifierTO() {}
		
		private string _tag = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"tag", DataFormat = DataFormat.Default)]
		public string tag
		{
			get { return _tag; }
			set { _tag = value; }
		}
	
		/// <summary>
		/// Defaults to 1f rather than 0. A multiplier of exactly 1 is not written, and a missing
		/// tag reads back as 1.
		/// </summary>
		private float _damageMultiplier = 1f;
		[global::System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(2, IsRequired = false, Name=@"damageMultiplier", DataFormat = DataFormat.FixedSize)]
		public float damageMultiplier
		{
			get { return _damageMultiplier; }
			set { _damageMultiplier = value; }
		}
	
		private float _effectTimeMultiplier = 1f;
		[global::System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(3, IsRequired = false, Name=@"effectTimeMultiplier", DataFormat = DataFormat.FixedSize)]
		public float effectTimeMultiplier
		{
			get { return _effectTimeMultiplier; }
			set { _effectTimeMultiplier = value; }
		}
	
		/// <summary>
		/// Troop ids as strings. CastModifier.Populate maps each one to a TroopTemplate through
		/// GameConfig.GetTroopById.
		/// </summary>
		private readonly List<String> _overrideSpawnTroops = new List<String>();
		[ProtoMember(5, Name=@"overrideSpawnTroops", DataFormat = DataFormat.Default)]
		public List<String> overrideSpawnTroops
		{
			get { return _overrideSpawnTroops; }
		}
	
		/// <summary>
		/// Effect ids that CastModifier.Populate maps to EffectTemplate objects through
		/// GameConfig.GetEffectById.
		/// </summary>
		private readonly List<String> _troopSpawnPassiveEffects = new List<String>();
		[ProtoMember(6, Name=@"troopSpawnPassiveEffects", DataFormat = DataFormat.Default)]
		public List<String> troopSpawnPassiveEffects
		{
			get { return _troopSpawnPassiveEffects; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An animated 3D model that represents a player, NPC, or enemy.
	/// </summary>
	public class CharacterTemplate
	{
		private GameConfig root;
		
		/// <summary>
		/// All three getters read through this field, so they throw while it is null.
		/// </summary>
		public CharacterTemplateTO characterTemplateTO;
	
		public CharacterTemplate(GameConfig root, CharacterTemplateTO characterTemplateTO)
		{
			this.root = root;
			
	
			if (characterTemplateTO != null)
				Populate(characterTemplateTO);
	
		}
		
		public string id
		{
			get { return characterTemplateTO.id; }
		}
		
		public float portraitHeight
		{
			get { return characterTemplateTO.portraitHeight; }
		}
		
		public string name
		{
			get { return characterTemplateTO.name; }
		}
		
				
		public static CharacterTemplate CreateStub(GameConfig root, CharacterTemplateTO characterTemplateTO)
		{
			return new CharacterTemplate(root, characterTemplateTO);
		}
		
		
		public void Populate(CharacterTemplateTO characterTemplateTO)
		{
			this.characterTemplateTO = characterTemplateTO;
		}
		
	}
	
	/// <summary>
	/// Clientside def <see cref="CharacterTemplate"/> (TrexPersistenceModel.core.data.gameconfig.CharacterTemplate)
	/// </summary>
	[Serializable, ProtoContract(Name=@"CharacterTemplateTO")]
	public class CharacterTemplateTO : IExtensible
	{
		public CharacterTemplateTO() {}
		
		private string _id = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
	
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
	
		/// <summary>
		/// The wrapper exposes only id, name and portraitHeight. This prefab string, and the
		/// animation, faction and low-detail prefab strings below, are read from
		/// characterTemplateTO directly.
		/// </summary>
		private string _portrait3DPrefab = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"portrait3DPrefab", DataFormat = DataFormat.Default)]
		public string portrait3DPrefab
		{
			get { return _portrait3DPrefab; }
			set { _portrait3DPrefab = value; }
		}
	
		private string _animation = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name=@"animation", DataFormat = DataFormat.Default)]
		public string animation
		{
			get { return _animation; }
			set { _animation = value; }
		}
	
		private string _faction = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name=@"faction", DataFormat = DataFormat.Default)]
		public string faction
		{
			get { return _faction; }
			set { _faction = value; }
		}
	
		private string _portrait3DPrefabLow = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name=@"portrait3DPrefabLow", DataFormat = DataFormat.Default)]
		public string portrait3DPrefabLow
		{
			get { return _portrait3DPrefabLow; }
			set { _portrait3DPrefabLow = value; }
		}
	
		private float _portraitHeight = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(7, IsRequired = false, Name=@"portraitHeight", DataFormat = DataFormat.FixedSize)]
		public float portraitHeight
		{
			get { return _portraitHeight; }
			set { _portraitHeight = value; }
		}
	
		/// <summary>
		/// Here extensions uses tag 1000 rather than the 100 used in the other messages. Each
		/// message numbers its own fields, so the two never clash.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[ProtoMember(1000, Name=@"extensions", DataFormat = DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Clientside def <see cref="ChestContentConfig"/> (TrexPersistenceModel.core.data.playerevents.ChestContentConfig)
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChestContentConfigTO")]
	public class ChestContentConfigTO : IExtensible
	{
		public ChestContentConfigTO() {}
		
		/// <summary>
		/// Only tags 3 and 4 are declared in this message. Any other tags found in the data are
		/// kept in the extension object.
		/// </summary>
		private readonly List<ResourceAssetTO> _resourceAssets = new List<ResourceAssetTO>();
		[ProtoMember(3, Name=@"resourceAssets", DataFormat = DataFormat.Default)]
		public List<ResourceAssetTO> resourceAssets
		{
			get { return _resourceAssets; }
		}
	
		private string _boostAsset = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name=@"boostAsset", DataFormat = DataFormat.Default)]
		public string boostAsset
		{
			get { return _boostAsset; }
			set { _boostAsset = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Opens a chest. Note that this is redundant (you can already simply add chestIds to a RewardList), but is included for backwards compatibility when we did not have a ChestReward class.
	/// </summary>
	public class ChestReward : BaseReward
	{
		private GameConfig root;
		
		/// <summary>
		/// Set by Populate from the ChestReward sub-message of the base message. chestId throws
		/// while it is null.
		/// </summary>
		public ChestRewardTO chestRewardTO;
	
		/// <summary>
		/// Like CastleLevelRequirement, this takes the shared BaseRewardTO, and the base
		/// constructor sees it first.
		/// </summary>
		public ChestReward(GameConfig root, BaseRewardTO _base)
			: base(root, _base)
		{
			this.root = root;
			
	
			if (chestRewardTO != null)
				Populate(_base);
	
		}
		
		/// <summary>
		/// Returns the resolved ClientChestTemplate, not the id string. The lookup goes through
		/// root on each read and is skipped only for a null id.
		/// </summary>
		public ClientChestTemplate chestId
		{
			get { return chestRewardTO.chestId == null ? null : root.GetClientChestById(chestRewardTO.chestId); }
		}
		
				
		/// <summary>
		/// The new modifier hides BaseReward.CreateStub, so a call through this type returns a
		/// ChestReward built by the constructor alone.
		/// </summary>
		public new static ChestReward CreateStub(GameConfig root, BaseRewardTO _base)
		{
			return new ChestReward(root, _base);
		}
		
		/// <summary>
		/// The base class handles _base first. The ChestReward sub-message replaces the stored one
		/// only when _base and that sub-message are both non-null.
		/// </summary>
		public override void Populate(BaseRewardTO _base)
		{
			base.Populate(_base);
			if(_base != null && _base.ChestReward != null)
				Populate(_base.ChestReward);
		}
		public void Populate(ChestRewardTO chestRewardTO)
		{
			this.chestRewardTO = chestRewardTO;
		}
		
	}
	
	/// <summary>
	/// Clientside def <see cref="ChestReward"/> (TrexPersistenceModel.core.data.gameconfig.rewards.ChestReward)
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChestRewardTO")]
	public class ChestRewardTO : IExtensible
	{
		public ChestRewardTO() {}
		
		private string _chestId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"chestId", DataFormat = DataFormat.Default)]
		public string chestId
		{
			get { return _chestId; }
			set { _chestId = value; }
		}
	
		/// <summary>
		/// Defaults to 1, so a missing tag reads back as 1. ChestReward exposes no quantity
		/// property, so callers read it from chestRewardTO.
		/// </summary>
		private int _quantity = 1;
		[global::System.ComponentModel.DefaultValue(1)]
		[ProtoMember(2, IsRequired = false, Name=@"quantity", DataFormat = DataFormat.TwosComplement)]
		public int quantity
		{
			get { return _quantity; }
			set { _quantity = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This class is in line with the player's game model and holds the specific data for a ground loot box.
	/// </summary>
	public class ClientChestTemplate
	{
		private GameConfig root;
		
		/// <summary>
		/// Read by every getter, so each throws while this is null.
		/// </summary>
		public ClientChestTemplateTO clientChestTemplateTO;
	
		public ClientChestTemplate(GameConfig root, ClientChestTemplateTO clientChestTemplateTO)
		{
			this.root = root;
			
	
			if (clientChestTemplateTO != null)
				Populate(clientChestTemplateTO);
	
		}
		
		public string id
		{
			get { return clientChestTemplateTO.id; }
		}
		
		public string chest
		{
			get { return clientChestTemplateTO.chest; }
		}
		
		public ChestFrequency chestFrequency
		{
			get { return clientChestTemplateTO.chestFrequency; }
		}
		
		public bool supplyDrop
		{
			get { return clientChestTemplateTO.supplyDrop; }
		}
		
		/// <summary>
		/// Resolved through root.GetUnityAssetById on each read; only a null id returns null
		/// without a lookup.
		/// </summary>
		public UnityAsset icon
		{
			get { return clientChestTemplateTO.icon == null ? null : root.GetUnityAssetById(clientChestTemplateTO.icon); }
		}
		
		public string name
		{
			get { return clientChestTemplateTO.name; }
		}
		
		public string descr
		{
			get { return clientChestTemplateTO.descr; }
		}
		
		/// <summary>
		/// Same lazy pattern as icon, using GetScalingSpriteById.
		/// </summary>
		public ScalingSprite uiImage
		{
			get { return clientChestTemplateTO.uiImage == null ? null : root.GetScalingSpriteById(clientChestTemplateTO.uiImage); }
		}
		
				
		public static ClientChestTemplate CreateStub(GameConfig root, ClientChestTemplateTO clientChestTemplateTO)
		{
			return new ClientChestTemplate(root, clientChestTemplateTO);
		}
		
		
		/// <summary>
		/// Stores the reference only. icon and uiImage stay as ids until they are read.
		/// </summary>
		public void Populate(ClientChestTemplateTO clientChestTemplateTO)
		{
			this.clientChestTemplateTO = clientChestTemplateTO;
		}
		
	}
}
