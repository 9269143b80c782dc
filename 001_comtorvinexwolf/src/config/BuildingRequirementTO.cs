/*
 * Protobuf-net message for a building requirement: an optional BuildingSelectorTO, an optional
 * IntRangeTO for the quantity and an onCanvas flag. Both nested messages default to null, meaning
 * absent. BuildingRequirement creates its wrapper objects only when they are set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingRequirementTO")]
	public class BuildingRequirementTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		private BuildingSelectorTO _selector = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"selector", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BuildingSelectorTO selector {
			get { return _selector; }
			set { _selector = value; }
		}
		private IntRangeTO _quantityRequired = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"quantityRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IntRangeTO quantityRequired {
			get { return _quantityRequired; }
			set { _quantityRequired = value; }
		}
		/// <summary>
		/// False equals the default and is left out when serialized, so an absent flag reads as
		/// false.
		/// </summary>
		private bool _onCanvas = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"onCanvas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool onCanvas {
			get { return _onCanvas; }
			set { _onCanvas = value; }
		}
		/// <summary>
		/// Keeps unknown tags so they survive decoding and re-encoding.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  
}
