/*
 * Protobuf-net contract for a pair of signed ints: min at tag 1 and max at tag 2.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntRangeTO")]
	public partial class IntRangeTO : global::ProtoBuf.IExtensible
	{
		private int _min = default(int);
		/// <summary>
		/// ZigZag writes a min of -5 as 9, a single byte, instead of the ten bytes a plain varint
		/// uses for a negative number. Zero equals the default and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int min
		{
			get { return _min; }
			set { _min = value; }
		}
		private int _max = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max
		{
			get { return _max; }
			set { _max = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
