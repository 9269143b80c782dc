/*
 * Protobuf-net message with one building's per-instance state: an upgrade target id and start
 * time, harvest and boost times, a charge count with its charge time, an assigned troop id and a
 * variant string. Every field is optional and defaults to 0 or an empty string, so after decoding
 * a zero or empty value cannot be told apart from an absent one. Tags 3, 5, 6, 11 and 12 are not
 * declared, so data carrying them goes into the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingStateTO")]
	public class BuildingStateTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		private string _upgradeTargetId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"upgradeTargetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string upgradeTargetId {
			get { return _upgradeTargetId; }
			set { _upgradeTargetId = value; }
		}
		/// <summary>
		/// Stored as a signed 64-bit varint. A value of 0 is the default and is not written.
		/// </summary>
		private long _upgradeStartTime = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"upgradeStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long upgradeStartTime {
			get { return _upgradeStartTime; }
			set { _upgradeStartTime = value; }
		}
		private long _lastHarvestTime = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lastHarvestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastHarvestTime {
			get { return _lastHarvestTime; }
			set { _lastHarvestTime = value; }
		}
		private long _boostExpiry = default(long);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"boostExpiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long boostExpiry {
			get { return _boostExpiry; }
			set { _boostExpiry = value; }
		}
		/// <summary>
		/// Encoded as a varint under TwosComplement, so a negative count would take ten bytes on
		/// the wire.
		/// </summary>
		private int _charges = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"charges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int charges {
			get { return _charges; }
			set { _charges = value; }
		}
		private long _chargedTime = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"chargedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long chargedTime {
			get { return _chargedTime; }
			set { _chargedTime = value; }
		}
		/// <summary>
		/// The empty string is the default and is omitted, so an unassigned troop and an empty id
		/// look the same.
		/// </summary>
		private string _campaignAssignedTroopId = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"campaignAssignedTroopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string campaignAssignedTroopId {
			get { return _campaignAssignedTroopId; }
			set { _campaignAssignedTroopId = value; }
		}
		private string _variant = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"variant", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string variant {
			get { return _variant; }
			set { _variant = value; }
		}
		/// <summary>
		/// Unknown tags, including any of the unused numbers, are kept here on decode.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
