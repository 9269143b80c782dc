/*
 * Protobuf-net contract for the bundle step's payload: two string ids, tagged 1 and 2, that
 * InAppPurchaseTimelineStepBundle resolves through GameConfig.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseTimelineStepBundleTO")]
	public partial class InAppPurchaseTimelineStepBundleTO : global::ProtoBuf.IExtensible
	{
		private string _bundle = "";
		/// <summary>
		/// The declared default matches the initializer, so protobuf-net omits the field when it is
		/// unchanged, and an absent field keeps the initial value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bundle
		{
			get { return _bundle; }
			set { _bundle = value; }
		}
		private string _inProgressDialog = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inProgressDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string inProgressDialog
		{
			get { return _inProgressDialog; }
			set { _inProgressDialog = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Keeps fields with unknown tags so they survive a read-and-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
