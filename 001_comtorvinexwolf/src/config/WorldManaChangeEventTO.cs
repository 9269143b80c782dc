/*
 * Protobuf-net message wrapping one optional IntRangeTO as field 1, with an extension object for
 * fields it does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldManaChangeEventTO")]
	public class WorldManaChangeEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldManaChangeEventTO() {}
		
		/// <summary>
		/// Null by default: written only when set, and null after decoding a message that lacks it.
		/// </summary>
		private IntRangeTO _newMana = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newMana", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IntRangeTO newMana
		{
			get { return _newMana; }
			set { _newMana = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
