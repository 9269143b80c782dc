/*
 * Protobuf-net message holding one building charge setting: a duration in seconds, a list of
 * resource costs and an optional nested adjacent-effect message. Fields are matched on the wire by
 * their tag numbers (1, 2 and 5), not by declaration order. Unknown tags are kept in the extension
 * object so they survive a round trip.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingChargeTO")]
	public class BuildingChargeTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		private int _durationSeconds = default(int);
		/// <summary>
		/// Encoded as a varint. A value of 0 equals the declared default and is left out when
		/// serialized.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"durationSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int durationSeconds {
			get { return _durationSeconds; }
			set { _durationSeconds = value; }
		}
		/// <summary>
		/// The property is get-only, so protobuf-net appends decoded items to this existing list
		/// instead of assigning a new one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ResourceTO> _costs = new global::System.Collections.Generic.List<ResourceTO>();
		[global::ProtoBuf.ProtoMember(2, Name = @"costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ResourceTO> costs {
			get { return _costs; }
		}
  
		private BuildingChargeAdjacentEffectTO _BuildingChargeAdjacentEffect = null;
		/// <summary>
		/// Tag 5, with no tags 3 or 4 in this message. A null value means absent, and nothing is
		/// written for it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"BuildingChargeAdjacentEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BuildingChargeAdjacentEffectTO BuildingChargeAdjacentEffect {
			get { return _BuildingChargeAdjacentEffect; }
			set { _BuildingChargeAdjacentEffect = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
  
}
