/*
 * Protobuf-net message holding one optional nested PositionTO as field 1. Its extension object
 * keeps unknown fields across a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldAbsoluteDragPointTO")]
	public class WorldAbsoluteDragPointTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldAbsoluteDragPointTO() {}
		
		/// <summary>
		/// Null by default, so the position field is written only after a PositionTO is assigned.
		/// </summary>
		private PositionTO _position = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PositionTO position
		{
			get { return _position; }
			set { _position = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
