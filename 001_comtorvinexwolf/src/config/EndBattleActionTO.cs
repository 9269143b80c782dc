/*
 * Protobuf-net message that carries one optional BooleanOrDontCare field, attackerWon, under tag
 * 1.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"EndBattleActionTO")]
	[Serializable]
	public class EndBattleActionTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The default is True here and in DefaultValue, so a True value is not written and an
		/// absent field reads back as True; TwosComplement sends the enum as a varint.
		/// </summary>
		private BooleanOrDontCare _attackerWon = BooleanOrDontCare.True;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attackerWon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(BooleanOrDontCare.True)]
		public BooleanOrDontCare attackerWon
		{
			get { return _attackerWon; }
			set { _attackerWon = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
