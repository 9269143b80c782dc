/*
 * Protobuf-net message giving a building's position as an upgrade path id plus x and y
 * coordinates. The floats are written as fixed 32-bit values. A value of 0 for either coordinate
 * matches the default and is omitted.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingPositionTO")]
	public class BuildingPositionTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		/// <summary>
		/// Tag 1. An empty path id is the default and is not serialized.
		/// </summary>
		private string _upgradePath = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string upgradePath {
			get { return _upgradePath; }
			set { _upgradePath = value; }
		}
		private float _x = default(float);
		/// <summary>
		/// FixedSize always uses four bytes for a float, whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float x {
			get { return _x; }
			set { _x = value; }
		}
		private float _y = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float y {
			get { return _y; }
			set { _y = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  
  
}
