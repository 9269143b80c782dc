/*
 * Protobuf-net message holding the WorldGameEventType of a world game event as field 1, encoded as
 * a varint. Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldGameEventTO")]
	public class WorldGameEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldGameEventTO() {}
		
		/// <summary>
		/// Defaults to Init, which is left off the wire and restored on decode.
		/// </summary>
		private WorldGameEventType _type = WorldGameEventType.Init;
		[global::System.ComponentModel.DefaultValue(WorldGameEventType.Init)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public WorldGameEventType type
		{
			get { return _type; }
			set { _type = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
