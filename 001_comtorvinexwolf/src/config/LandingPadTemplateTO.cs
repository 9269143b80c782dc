/*
 * Protobuf-net contract nesting three optional sub-messages: bounds at tag 4 and two timed paths
 * at tags 8 and 9.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LandingPadTemplateTO")]
	public partial class LandingPadTemplateTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default; LandingPadTemplate builds a Bounds only when this is set.
		/// </summary>
		private BoundsTO _bounds = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public BoundsTO bounds
		{
			get { return _bounds; }
			set { _bounds = value; }
		}
		/// <summary>
		/// Both paths use the TimedPathTO type and are told apart only by tag: 8 for holdingToLand
		/// and 9 for launch.
		/// </summary>
		private TimedPathTO _holdingToLand = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"holdingToLand", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public TimedPathTO holdingToLand
		{
			get { return _holdingToLand; }
			set { _holdingToLand = value; }
		}
		private TimedPathTO _launch = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"launch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public TimedPathTO launch
		{
			get { return _launch; }
			set { _launch = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Keeps unknown fields so they survive a round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
