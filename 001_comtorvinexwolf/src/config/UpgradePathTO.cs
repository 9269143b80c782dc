/*
 * Protobuf-net contract for an upgrade path. It holds identity and display text, a
 * per-castle-level maximum list, a nested damage range, and string ids that UpgradePath resolves
 * into other config entries, plus spark counts, scales and sounds. Every scalar member pairs a
 * field initializer with a matching DefaultValue so unset fields round-trip unchanged, and the
 * extension object keeps wire fields that no property here declares.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"UpgradePathTO")]
	[Serializable]
	public class UpgradePathTO : global::ProtoBuf.IExtensible
	{
		
		private string _id = "";
		/// <summary>
		/// Readonly with no setter, so protobuf-net fills it by appending each element of field 2
		/// in wire order; an element's index is its position in the message.
		/// </summary>
		private readonly List<int> _maximumPerCastleLevel = new List<int>();
		
		private string _name = "";
		private string _description = "";
		private int _sortOrder = (int)0;
		/// <summary>
		/// Null by default, which lets UpgradePath.Populate skip building a FloatRange when field 6
		/// is absent.
		/// </summary>
		private FloatRangeTO _baseDamageStat = null;
		
		private string _specialityText = "";
		private int _troopUnlockSparkRequired = (int)0;
		/// <summary>
		/// Each string id below defaults to empty, so an unset reference reads back as "" rather
		/// than null.
		/// </summary>
		private string _troopUnlockCampaignGroup = "";
		private string _idleAnimation = "";
		private string _commonAnimationGroup = "";
		private string _troopSpaceshipRoom = "";
		private string _troopClass = "";
		private string _faction = "";
		private string _troopUnlockSuggestedChest = "";
		private string _rivalUpgradePath = "";
		private string _soundKey = "";
		private string _troopOnTroopReactionAnimationGroup = "";
		/// <summary>
		/// Both scales start at 1, not 0, matching DefaultValue(1f). A scale of 1.0 is dropped on
		/// write and restored by this initializer on read, while 0.0 is written out as a real
		/// value.
		/// </summary>
		private float _ui3DPortraitScale = (float)1;
		private float _dispatchAutoSelectLevelScale = 1f;
		private string _troopIdentity = "";
		private int _troopStars = (int)0;
		private int _sparkChunkSize = (int)0;
		private int _troopUnlockSparkChunkCountRequired = (int)0;
		private string _technique = "";
		private int _sparkOnDuplicateUnlock = (int)0;
		private string _onUpgradeSound = "";
		private int _ui3DIdleCount = (int)0;
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		private IExtension extensionObject;
		public UpgradePathTO() {}
		
		/// <summary>
		/// Field numbers, not property names, identify members on the wire: renaming a property
		/// keeps old data readable, but changing its number does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Repeated field 2, with each element ZigZag-encoded, so -1 costs one byte just like 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"maximumPerCastleLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public List<int> maximumPerCastleLevel
		{
			get { return _maximumPerCastleLevel; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// ZigZag maps signed values to unsigned ones (0→0, -1→1, 1→2, -2→3), so small magnitudes
		/// of either sign stay one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sortOrder
		{
			get { return _sortOrder; }
			set { _sortOrder = value; }
		}
		/// <summary>
		/// A nested message; DefaultValue(null) means nothing is written when no range is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"baseDamageStat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FloatRangeTO baseDamageStat
		{
			get { return _baseDamageStat; }
			set { _baseDamageStat = value; }
		}
		
		
		/// <summary>
		/// Numbering jumps from 6 to 18. Numbers 7 to 17 are not declared by any property here, so
		/// data carrying them lands in the extension object instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"specialityText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string specialityText
		{
			get { return _specialityText; }
			set { _specialityText = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"troopUnlockSparkRequired", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int troopUnlockSparkRequired
		{
			get { return _troopUnlockSparkRequired; }
			set { _troopUnlockSparkRequired = value; }
		}
		/// <summary>
		/// Holds the id that UpgradePath.troopUnlockCampaignGroup passes to GetCampaignGroupById.
		/// The same id-to-lookup pairing applies to fields 21 to 27, 29, 32 and 36.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"troopUnlockCampaignGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopUnlockCampaignGroup
		{
			get { return _troopUnlockCampaignGroup; }
			set { _troopUnlockCampaignGroup = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"idleAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string idleAnimation
		{
			get { return _idleAnimation; }
			set { _idleAnimation = value; }
		}
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"commonAnimationGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string commonAnimationGroup
		{
			get { return _commonAnimationGroup; }
			set { _commonAnimationGroup = value; }
		}
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"troopSpaceshipRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopSpaceshipRoom
		{
			get { return _troopSpaceshipRoom; }
			set { _troopSpaceshipRoom = value; }
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"troopClass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopClass
		{
			get { return _troopClass; }
			set { _troopClass = value; }
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string faction
		{
			get { return _faction; }
			set { _faction = value; }
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"troopUnlockSuggestedChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopUnlockSuggestedChest
		{
			get { return _troopUnlockSuggestedChest; }
			set { _troopUnlockSuggestedChest = value; }
		}
		/// <summary>
		/// Refers to an UpgradePathTO by its field 1 id, resolved through GetUpgradePathById.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"rivalUpgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rivalUpgradePath
		{
			get { return _rivalUpgradePath; }
			set { _rivalUpgradePath = value; }
		}
		/// <summary>
		/// Unlike the neighbouring ids, soundKey is passed through by UpgradePath as plain text and
		/// is not looked up.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"soundKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string soundKey
		{
			get { return _soundKey; }
			set { _soundKey = value; }
		}
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"troopOnTroopReactionAnimationGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopOnTroopReactionAnimationGroup
		{
			get { return _troopOnTroopReactionAnimationGroup; }
			set { _troopOnTroopReactionAnimationGroup = value; }
		}
		/// <summary>
		/// FixedSize writes the float as four raw bytes; floats have no varint form, so every
		/// present value costs the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"ui3DPortraitScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(1f)]
		public float ui3DPortraitScale
		{
			get { return _ui3DPortraitScale; }
			set { _ui3DPortraitScale = value; }
		}
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"dispatchAutoSelectLevelScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(1f)]
		public float dispatchAutoSelectLevelScale
		{
			get { return _dispatchAutoSelectLevelScale; }
			set { _dispatchAutoSelectLevelScale = value; }
		}
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"troopIdentity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopIdentity
		{
			get { return _troopIdentity; }
			set { _troopIdentity = value; }
		}
		/// <summary>
		/// troopStars and the other ints in fields 33 to 39 share the ZigZag, default-0 pattern.
		/// Because 0 is never written, a reader cannot tell an explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"troopStars", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int troopStars
		{
			get { return _troopStars; }
			set { _troopStars = value; }
		}
		/// <summary>
		/// These are plain integers with no checks here, so zero, negatives and any relation
		/// between chunk size and chunk count are left to callers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"sparkChunkSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sparkChunkSize
		{
			get { return _sparkChunkSize; }
			set { _sparkChunkSize = value; }
		}
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"troopUnlockSparkChunkCountRequired", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int troopUnlockSparkChunkCountRequired
		{
			get { return _troopUnlockSparkChunkCountRequired; }
			set { _troopUnlockSparkChunkCountRequired = value; }
		}
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"technique", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string technique
		{
			get { return _technique; }
			set { _technique = value; }
		}
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"sparkOnDuplicateUnlock", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sparkOnDuplicateUnlock
		{
			get { return _sparkOnDuplicateUnlock; }
			set { _sparkOnDuplicateUnlock = value; }
		}
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"onUpgradeSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string onUpgradeSound
		{
			get { return _onUpgradeSound; }
			set { _onUpgradeSound = value; }
		}
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"ui3DIdleCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ui3DIdleCount
		{
			get { return _ui3DIdleCount; }
			set { _ui3DIdleCount = value; }
		}
		/// <summary>
		/// Extension pairs sit at field 100 here, not 1000 as in UnityAssetTO and
		/// UnityAssetBundleTO. The number is part of the wire format and must match whatever
		/// produced the data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		/// <summary>
		/// Lets protobuf-net create the extension store only when createIfMissing is true;
		/// otherwise it returns null while no store exists.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
