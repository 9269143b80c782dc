/*
 * Defines the protobuf-net contract for a reward set: an id at field 1, a repeated list of base
 * reward messages at field 2 and a string pair list at field 100. Fields outside the contract are
 * kept through IExtensible.
 */
using System;

namespace com.torvinex.wolf.serverconfig {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardSetTO")]
	public partial class RewardSetTO : global::ProtoBuf.IExtensible {
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// A readonly list that protobuf-net fills by appending, so an empty set still yields an
		/// empty list through this getter, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> rewards {
			get { return _rewards; }
		}

		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}

		/// <summary>
		/// Created on demand by GetExtensionObject to hold fields outside this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject = null;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
