/*
 * Protobuf-net contract for the shop context, carrying one category id under tag 1 that
 * InShopContext looks up in GameConfig.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InShopContextTO")]
	public partial class InShopContextTO : global::ProtoBuf.IExtensible
	{
		private string _inShopCategory = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inShopCategory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string inShopCategory
		{
			get { return _inShopCategory; }
			set { _inShopCategory = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Stores unknown fields so they are written back unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
