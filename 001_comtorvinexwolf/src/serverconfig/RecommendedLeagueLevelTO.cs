/*
 * Defines the protobuf-net contract for a recommended league level: a nested integer range message
 * at field 1 and an unsigned alliance league at field 2. Unlike its sibling messages it has no id
 * and no field 100 list.
 */
using System;

namespace com.torvinex.wolf.serverconfig {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecommendedLeagueLevelTO")]
	public partial class RecommendedLeagueLevelTO : global::ProtoBuf.IExtensible {
		private IntRangeTO _playerPowerRange = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerPowerRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IntRangeTO playerPowerRange {
			get { return _playerPowerRange; }
			set { _playerPowerRange = value; }
		}

		private uint _allianceLeague = default(uint);
		/// <summary>
		/// TwosComplement writes the unsigned value as a plain varint. The default is 0, so an
		/// unset league reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"allianceLeague", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint allianceLeague {
			get { return _allianceLeague; }
			set { _allianceLeague = value; }
		}

		private global::ProtoBuf.IExtension extensionObject = null;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
