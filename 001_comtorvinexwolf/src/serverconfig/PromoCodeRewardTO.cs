/*
 * Defines the protobuf-net contract for a promo code reward: an id at field 1, which ServerConfig
 * uses as its dictionary key, a nested reward message at field 2 and a string pair list at field
 * 100. An unset reward stays null, so readers must check it before use.
 */
using System;

namespace com.torvinex.wolf.serverconfig {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PromoCodeRewardTO")]
	public partial class PromoCodeRewardTO : global::ProtoBuf.IExtensible {
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}

		private com.torvinex.wolf.config.BaseRewardTO _reward = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.torvinex.wolf.config.BaseRewardTO reward {
			get { return _reward; }
			set { _reward = value; }
		}

		/// <summary>
		/// Readonly with no setter, so protobuf-net appends parsed entries to this existing list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}

		/// <summary>
		/// Filled on demand by Extensible.GetExtensionObject to hold fields outside this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject = null;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
