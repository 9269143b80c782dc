/*
 * Protobuf-net message for a building info template: an id, a building type, two prefab asset ids
 * and a list of key/value extensions. Unset fields decode to their declared defaults, an empty
 * string or BuildingType.UndefinedBuildingType. Values equal to those defaults are not written.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingInfoTemplateTO")]
	public class BuildingInfoTemplateTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Varint-encoded enum. A message without tag 2 leaves the type as UndefinedBuildingType.
		/// </summary>
		private BuildingType _type = BuildingType.UndefinedBuildingType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(BuildingType.UndefinedBuildingType)]
		public BuildingType type {
			get { return _type; }
			set { _type = value; }
		}
		private string _infoPrefab = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"infoPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string infoPrefab {
			get { return _infoPrefab; }
			set { _infoPrefab = value; }
		}
		private string _upgradedPrefab = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"upgradedPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string upgradedPrefab {
			get { return _upgradedPrefab; }
			set { _upgradedPrefab = value; }
		}
		/// <summary>
		/// Uses tag 100, leaving a gap after tag 4. On the wire the field is identified by its tag,
		/// not by its position in the class.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
  
		/// <summary>
		/// Returns the store that keeps unrecognised tags so they are written back out. The store
		/// is created only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  
  
}
