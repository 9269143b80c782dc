/*
 * Protocol-buffer message describing one player level: a string id, a level number, an XP
 * requirement, a repeated list of level-up rewards and free-form string key/value extensions.
 * Scalar fields equal to their declared defaults (empty id, zero) are left out when writing, and
 * absent ones come back as those defaults when reading.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PlayerLevelTO")]
	public class PlayerLevelTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		private string _id = "";
		private int _level = default(int);
		private int _xpRequired = default(int);
		/// <summary>
		/// The DefaultValue attribute at the end of this line belongs to the id property below; the
		/// constructor itself is empty.
		/// </summary>
		public PlayerLevelTO() {}	[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int level {
			get { return _level; }
			set { _level = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xpRequired", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int xpRequired {
			get { return _xpRequired; }
			set { _xpRequired = value; }
		}
		/// <summary>
		/// Repeated field 4 is a readonly list created with the object, so it is empty rather than
		/// null when there are no rewards, and protobuf-net adds each read reward to this same
		/// list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BaseRewardTO> _levelupRewards = new global::System.Collections.Generic.List<BaseRewardTO>();
		[ProtoBuf.ProtoMember(4, Name=@"levelupRewards", DataFormat = ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BaseRewardTO> levelupRewards {
			get { return _levelupRewards; }
		}
		
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		/// <summary>
		/// Extensions use field 1000, far from fields 1 to 4; like the rewards list, it is never
		/// null and is filled in place.
		/// </summary>
		[ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
