/*
 * Protobuf-net message with no declared fields; its presence inside ClientContextTO is what
 * matters, and unknown fields land in the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldMapContextTO")]
	public class WorldMapContextTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldMapContextTO() {}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
