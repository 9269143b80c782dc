/*
 * Protocol-buffer message naming a player stat by id, with an unsigned days-to-live count and
 * string key/value extensions.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PlayerStatTO")]
	public class PlayerStatTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		private string _id = "";
		/// <summary>
		/// Starts at 8 to match the DefaultValue below, so a message without field 2 reads back as
		/// 8 rather than 0.
		/// </summary>
		private uint _daysToLive = 8;
		public PlayerStatTO() {}	[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Because 8 is the declared default, a value of 8 is omitted when writing; TwosComplement
		/// writes the uint as a plain varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue((uint)8)]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"daysToLive", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public uint daysToLive {
			get { return _daysToLive; }
			set { _daysToLive = value; }
		}
		
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		/// <summary>
		/// Extensions sit at field 10 here, while PlayerLevelTO and PlayerSwitchTO put theirs at
		/// 1000.
		/// </summary>
		[ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
