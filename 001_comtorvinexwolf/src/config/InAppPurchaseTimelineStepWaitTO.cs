/*
 * Protobuf-net contract for the wait step's payload: a single requirement id under tag 1.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseTimelineStepWaitTO")]
	public partial class InAppPurchaseTimelineStepWaitTO : global::ProtoBuf.IExtensible
	{
		private string _waitUntil = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"waitUntil", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string waitUntil
		{
			get { return _waitUntil; }
			set { _waitUntil = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Holds fields with tags this contract does not declare, so they are kept when the object
		/// is written again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
