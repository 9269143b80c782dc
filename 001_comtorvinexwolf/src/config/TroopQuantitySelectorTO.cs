/*
 * Protobuf-net contract pairing an optional nested TroopSelectorTO with an unsigned amount;
 * TroopQuantitySelector wraps it.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopQuantitySelectorTO")]
	public class TroopQuantitySelectorTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default, and with DefaultValue null an absent selector is not written. Readers
		/// must check for null, as TroopQuantitySelector does.
		/// </summary>
		private TroopSelectorTO _troopSelector = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="troopSelector", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public TroopSelectorTO troopSelector
		{
			get { return _troopSelector; }
			set { _troopSelector = value; }
		}
		private uint _amount = default(uint);
		/// <summary>
		/// TwosComplement writes the uint as a plain varint. Zero equals the DefaultValue and is
		/// left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
