/*
 * Protocol-buffer message for a player switch: an id in field 1, an optional serverAwarded flag in
 * field 2 and string key/value extensions at field 1000.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PlayerSwitchTO")]
	public class PlayerSwitchTO : ProtoBuf.IExtensible {
		/// <summary>
		/// Unlike the other fields, id has no initializer and no DefaultValue, so it is null until
		/// set; field 1 is marked required.
		/// </summary>
		private string _id;
		private ProtoBuf.IExtension extensionObject;
		private bool _serverAwarded = default(bool);
		public PlayerSwitchTO() {}
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// false is the declared default, so the flag is written only when it is true and reads as
		/// false when absent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(false)]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverAwarded", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool serverAwarded {
			get { return _serverAwarded; }
			set { _serverAwarded = value; }
		}
		
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
