/*
 * Protobuf-net message with a single boolean won as field 1. False is the default and is not
 * written, so an absent field reads back as false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBackFromBattleEventTO")]
	public class WorldBackFromBattleEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldBackFromBattleEventTO() {}
		
		private bool _won = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"won", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool won
		{
			get { return _won; }
			set { _won = value; }
		}
		/// <summary>
		/// Unknown fields read from the wire are kept here. The holder is created only when
		/// createIfMissing asks for it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
