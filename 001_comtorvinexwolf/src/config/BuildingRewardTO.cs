/*
 * Protobuf-net message that names, under tag 1, the id of the building a reward grants. An empty
 * id is the default and is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingRewardTO")]
	public class BuildingRewardTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		private string _building = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string building {
			get { return _building; }
			set { _building = value; }
		}
		/// <summary>
		/// Unknown tags are kept here so they are written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  
}
