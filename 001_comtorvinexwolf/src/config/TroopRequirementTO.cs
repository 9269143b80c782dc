/*
 * Protobuf-net contract for the troop-specific part of a requirement. It holds three optional
 * nested IntRangeTO ranges for quantity, level and rarity stars, and three string ids naming a
 * specific upgrade path, a troop identity and a troop class. Every field is optional: the ranges
 * default to null and the ids to an empty string, and values equal to those defaults are not
 * written. TroopRequirement builds runtime ranges from the nested TOs and resolves the ids.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopRequirementTO")]
	public class TroopRequirementTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null unless the wire carries tag 1. Readers have to check for null, as
		/// TroopRequirement.Populate does for all three ranges.
		/// </summary>
		private IntRangeTO _quantityRequired = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="quantityRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public IntRangeTO quantityRequired
		{
			get { return _quantityRequired; }
			set { _quantityRequired = value; }
		}
		/// <summary>
		/// TroopRequirement resolves this id with GetUpgradePathById, so it names an upgrade path
		/// entry.
		/// </summary>
		private string _specificTroopRequired = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="specificTroopRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string specificTroopRequired
		{
			get { return _specificTroopRequired; }
			set { _specificTroopRequired = value; }
		}
		private string _troopIdentityRequired = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="troopIdentityRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopIdentityRequired
		{
			get { return _troopIdentityRequired; }
			set { _troopIdentityRequired = value; }
		}
		private string _troopClassRequired = "";
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="troopClassRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopClassRequired
		{
			get { return _troopClassRequired; }
			set { _troopClassRequired = value; }
		}
		private IntRangeTO _levelRangeRequired = null;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="levelRangeRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public IntRangeTO levelRangeRequired
		{
			get { return _levelRangeRequired; }
			set { _levelRangeRequired = value; }
		}
		private IntRangeTO _rarityStarRequired = null;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="rarityStarRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public IntRangeTO rarityStarRequired
		{
			get { return _rarityStarRequired; }
			set { _rarityStarRequired = value; }
		}
		/// <summary>
		/// Backs IExtensible, so tags not declared here survive a read and a re-write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
