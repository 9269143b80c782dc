/*
 * Protobuf-net message with one WorldGameEventType field, written as a varint under field 1, and
 * an extension object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldGameEventActionTO")]
	public class WorldGameEventActionTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldGameEventActionTO() {}
		
		/// <summary>
		/// Init is the default, so an Init value is not written and an absent field decodes as
		/// Init.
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
