/*
 * Protobuf-net contract pairing a PerkModifierType with a float amount. The enum defaults to
 * Unassigned and the float to 0, and either is omitted on write when it equals that default.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"ValueModifierPerkTO")]
	[Serializable]
	public class ValueModifierPerkTO : global::ProtoBuf.IExtensible
	{
		
		private PerkModifierType _perkType = global::com.torvinex.wolf.config.PerkModifierType.Unassigned;
		private float _value = (float)0;
		private IExtension extensionObject;
		public ValueModifierPerkTO() {}
		
		/// <summary>
		/// TwosComplement writes the enum as an ordinary varint, so a negative enum value would
		/// take ten bytes, unlike the ZigZag ints in other contracts.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"perkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PerkModifierType.Unassigned)]
		public PerkModifierType perkType
		{
			get { return _perkType; }
			set { _perkType = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
