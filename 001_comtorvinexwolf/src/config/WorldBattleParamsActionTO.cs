/*
 * Protobuf-net message with three BooleanOrDontCare settings as fields 1 to 3, each written as a
 * varint enum. Every field defaults to DontCare, and a field equal to DontCare is not written, so
 * an empty message decodes with all three at DontCare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBattleParamsActionTO")]
	public class WorldBattleParamsActionTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldBattleParamsActionTO() {}
		
		/// <summary>
		/// Using DontCare as both the initializer and the DefaultValue keeps reading and writing
		/// consistent: an omitted field decodes to the same value that caused it to be omitted.
		/// </summary>
		private BooleanOrDontCare _loseIfNoTroopsLeft = BooleanOrDontCare.DontCare;
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.DontCare)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"loseIfNoTroopsLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare loseIfNoTroopsLeft
		{
			get { return _loseIfNoTroopsLeft; }
			set { _loseIfNoTroopsLeft = value; }
		}
		private BooleanOrDontCare _showResultScreen = BooleanOrDontCare.DontCare;
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.DontCare)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showResultScreen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare showResultScreen
		{
			get { return _showResultScreen; }
			set { _showResultScreen = value; }
		}
		private BooleanOrDontCare _winFromCastleDestroy = BooleanOrDontCare.DontCare;
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.DontCare)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winFromCastleDestroy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare winFromCastleDestroy
		{
			get { return _winFromCastleDestroy; }
			set { _winFromCastleDestroy = value; }
		}
		/// <summary>
		/// Holds fields not listed here so they survive decoding and re-encoding.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
