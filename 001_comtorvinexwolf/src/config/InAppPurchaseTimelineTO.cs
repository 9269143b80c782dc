/*
 * Protobuf-net contract for a purchase timeline: an id, a requirement id, an ordered list of step
 * ids and a repeatable flag, plus string pairs under tag 100. Steps are stored as string ids
 * rather than as embedded step records.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseTimelineTO")]
	public partial class InAppPurchaseTimelineTO : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _requirement = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string requirement
		{
			get { return _requirement; }
			set { _requirement = value; }
		}
		/// <summary>
		/// The list keeps the order of the entries on the wire. It has no setter, so protobuf-net
		/// appends into this instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _steps = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"steps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> steps
		{
			get { return _steps; }
		}
  
		/// <summary>
		/// Defaults to true, and DefaultValue(true) matches that default, so true is not written. A
		/// record without tag 5 reads as repeatable, and only an explicit false changes it.
		/// </summary>
		private bool _repeatable = true;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"repeatable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool repeatable
		{
			get { return _repeatable; }
			set { _repeatable = value; }
		}
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
  private global::ProtoBuf.IExtension extensionObject;


		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
