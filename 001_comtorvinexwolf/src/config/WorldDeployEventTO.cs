/*
 * Protobuf-net message with three optional fields: isSpell as a varint enum, deployId as a string
 * and worldBound as a bool. Each has a declared default that is not written, so an absent field
 * decodes to False, an empty string or false respectively.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldDeployEventTO")]
	public class WorldDeployEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldDeployEventTO() {}
		
		/// <summary>
		/// Defaults to False here rather than DontCare, so an omitted field decodes as False.
		/// </summary>
		private BooleanOrDontCare _isSpell = BooleanOrDontCare.False;
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isSpell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare isSpell
		{
			get { return _isSpell; }
			set { _isSpell = value; }
		}
		/// <summary>
		/// Initialized to an empty string, so deployId is not null after construction unless a
		/// caller assigns null.
		/// </summary>
		private string _deployId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deployId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string deployId
		{
			get { return _deployId; }
			set { _deployId = value; }
		}
		private bool _worldBound = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"worldBound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool worldBound
		{
			get { return _worldBound; }
			set { _worldBound = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
