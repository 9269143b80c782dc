/*
 * Protobuf-net contract for one timeline step: an id, three signed long timings, a list of string
 * pairs under tag 100, and two optional sub-messages at tags 10 and 11 that mark the step as a
 * bundle or a wait. InAppPurchaseTimelineStep.CreateStub reads those two sub-messages to choose
 * its subclass, so which one is set decides the runtime type of the wrapper.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseTimelineStepTO")]
	public partial class InAppPurchaseTimelineStepTO : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private long _countdownBefore = default(long);
		/// <summary>
		/// ZigZag keeps small negative values short on the wire: -1 encodes as 1 and 1 as 2,
		/// whereas a plain varint spends ten bytes on -1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"countdownBefore", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long countdownBefore
		{
			get { return _countdownBefore; }
			set { _countdownBefore = value; }
		}
		private long _duration = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		private long _cooldownAfter = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cooldownAfter", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long cooldownAfter
		{
			get { return _cooldownAfter; }
			set { _cooldownAfter = value; }
		}
		/// <summary>
		/// There is no setter, so protobuf-net fills this existing list through the getter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
    
		private InAppPurchaseTimelineStepBundleTO _InAppPurchaseTimelineStepBundle = null;
		/// <summary>
		/// Null when absent. A non-null value makes CreateStub build a bundle step, and it wins
		/// over the wait sub-message if both are set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"InAppPurchaseTimelineStepBundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public InAppPurchaseTimelineStepBundleTO InAppPurchaseTimelineStepBundle
		{
			get { return _InAppPurchaseTimelineStepBundle; }
			set { _InAppPurchaseTimelineStepBundle = value; }
		}
		private InAppPurchaseTimelineStepWaitTO _InAppPurchaseTimelineStepWait = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"InAppPurchaseTimelineStepWait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public InAppPurchaseTimelineStepWaitTO InAppPurchaseTimelineStepWait
		{
			get { return _InAppPurchaseTimelineStepWait; }
			set { _InAppPurchaseTimelineStepWait = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Creates the unknown-field store only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
