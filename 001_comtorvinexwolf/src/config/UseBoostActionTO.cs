/*
 * Protobuf-net contract holding a single boost id in field 1. The id is left out of the message
 * when empty and reads back as empty when absent, and unknown fields survive in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"UseBoostActionTO")]
	[Serializable]
	public class UseBoostActionTO : global::ProtoBuf.IExtensible
	{
		
		private string _boost = "";
		private IExtension extensionObject;
		public UseBoostActionTO() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string boost
		{
			get { return _boost; }
			set { _boost = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
