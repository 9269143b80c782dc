/*
 * Protobuf-net contract for one string key and one string value, under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KeyValuePairTO")]
	public partial class KeyValuePairTO : global::ProtoBuf.IExtensible
	{
		private string _key = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		private string _value = "";
		/// <summary>
		/// The property is named value like the setter's implicit parameter, so _value = value
		/// assigns the incoming argument.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Keeps unknown fields for round trips.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
