/*
 * Empty protobuf-net contract; apart from unknown fields kept by the extension object, the only
 * information it carries is that it is present.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvalidateContextActionTO")]
	public partial class InvalidateContextActionTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;


		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
