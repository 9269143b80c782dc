/*
 * Protobuf-net message with no fields of its own; its presence inside WorldEventTO is the whole
 * signal, and any unknown fields go to the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBuildingCompleteEventTO")]
	public class WorldBuildingCompleteEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldBuildingCompleteEventTO() {}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
