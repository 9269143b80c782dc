/*
 * Protobuf-net message wrapping one optional BuildingSelectorTO as field 1, with an extension
 * object for unrecognized fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBuildingDragPointTO")]
	public class WorldBuildingDragPointTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldBuildingDragPointTO() {}
		
		/// <summary>
		/// Null by default, so the field is skipped on write until a selector is assigned, and it
		/// decodes as null when absent.
		/// </summary>
		private BuildingSelectorTO _selector = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"selector", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BuildingSelectorTO selector
		{
			get { return _selector; }
			set { _selector = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
