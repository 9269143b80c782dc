/*
 * Protobuf-net message pairing an EntityEventType (field 1, written as a varint) with an optional
 * EntitySelectorTO (field 2). It also has an extension object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldEntityEventTO")]
	public class WorldEntityEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldEntityEventTO() {}
		
		/// <summary>
		/// Killed is the default, so a message without field 1 decodes as Killed, and a Killed
		/// value is not written.
		/// </summary>
		private EntityEventType _type = EntityEventType.Killed;
		[global::System.ComponentModel.DefaultValue(EntityEventType.Killed)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EntityEventType type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Null unless set; an absent selector decodes as null.
		/// </summary>
		private EntitySelectorTO _selector = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selector", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EntitySelectorTO selector
		{
			get { return _selector; }
			set { _selector = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
