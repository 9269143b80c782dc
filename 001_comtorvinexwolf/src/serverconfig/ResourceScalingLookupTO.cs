/*
 * Defines the protobuf-net contract for one resource scaling entry: an id, a signed distance from
 * the ideal battle zone and a float resource scale.
 */
using System;

namespace com.torvinex.wolf.serverconfig {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceScalingLookupTO")]
	public partial class ResourceScalingLookupTO : global::ProtoBuf.IExtensible {
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}

		private int _distanceFromIdealBattleZone = default(int);
		/// <summary>
		/// ZigZag encoding keeps negative distances short on the wire: -1 maps to 1 and 1 maps to 2
		/// before varint encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"distanceFromIdealBattleZone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int distanceFromIdealBattleZone {
			get { return _distanceFromIdealBattleZone; }
			set { _distanceFromIdealBattleZone = value; }
		}

		/// <summary>
		/// Starts at 1, and the declared default is also 1, so a message without field 3 yields a
		/// scale of 1 rather than 0.
		/// </summary>
		private float _resourceScale = 1f;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(1f)]
		public float resourceScale {
			get { return _resourceScale; }
			set { _resourceScale = value; }
		}

		private global::ProtoBuf.IExtension extensionObject = null;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
