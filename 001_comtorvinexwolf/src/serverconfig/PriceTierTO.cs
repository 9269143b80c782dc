/*
 * Defines the protobuf-net contract for one price tier: a string id at field 1, an unsigned tier
 * number at 2 and a float price at 3, plus a repeated string pair list at field 100. ServerConfig
 * keys these by id in its price tier dictionary and wraps each one in a PriceTier.
 */
using System;

namespace com.torvinex.wolf.serverconfig {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PriceTierTO")]
	public partial class PriceTierTO : global::ProtoBuf.IExtensible {
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}

		private uint _tier = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint tier {
			get { return _tier; }
			set { _tier = value; }
		}

		private float _price = default(float);
		/// <summary>
		/// FixedSize writes the float as four fixed bytes rather than as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float price {
			get { return _price; }
			set { _price = value; }
		}

		/// <summary>
		/// Readonly and getter-only, so deserialization appends entries to this one list instead of
		/// replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}

		/// <summary>
		/// Holds fields read from the wire that this contract does not declare, so they are kept
		/// for a later write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject = null;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
