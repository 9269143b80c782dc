/*
 * Protobuf contract holding one optional 64-bit upgrade time in seconds, ZigZag-encoded under tag
 * 2; a message without that tag reads back as zero.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name = @"TroopStageTO")]
	public class TroopStageTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public TroopStageTO()
		{}
		
		private Int64 _upgradeTimeSeconds = default(Int64);
		/// <summary>
		/// The tag number, not the member name, identifies the value on the wire, so renumbering it
		/// would misread existing serialized data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"upgradeTimeSeconds", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(Int64))]
		public Int64 upgradeTimeSeconds
		{
			get { return _upgradeTimeSeconds; }
			set { _upgradeTimeSeconds = value; }
		}
		
		[DebuggerNonUserCode]
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
