/*
 * Defines the protobuf-net message for one lookup entry: a string id, a fromOffensivePower value
 * and twenty-one unsigned values from m0 through m100. Their names step by five, and they carry
 * consecutive wire tags 11 to 31, so a property's tag is 11 plus its numeric suffix divided by
 * five; m50, for example, gets 11 + 50 / 5 = 21. Every numeric field defaults to 0, and unknown
 * tags are kept through the IExtensible extension object.
 */
namespace com.torvinex.wolf.serverconfig {

	using System;
	using System.Collections.Generic;
	
	using global::System.ComponentModel;
	using global::ProtoBuf;
	
	/// <summary>
	/// ProtoContract Name fixes the message name that protobuf-net reports for this type.
	/// </summary>
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="MatchingLookupTO")]
	public class MatchingLookupTO : ProtoBuf.IExtensible {
		
		/// <summary>
		/// Holds field data for tags this class does not declare, so that data is written back out
		/// after a read.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// The id defaults to empty, so a message without tag 1 reads back with an empty id rather
		/// than null.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id {
		  get { return _id; }
		  set { _id = value; }
		}
		
		/// <summary>
		/// This is an unsigned varint at tag 2, so it cannot be negative. Its default of 0 is
		/// normally left off the wire.
		/// </summary>
		private uint _fromOffensivePower = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="fromOffensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint fromOffensivePower {
		  get { return _fromOffensivePower; }
		  set { _fromOffensivePower = value; }
		}
		
		/// <summary>
		/// Tags jump from 2 to 11 here. m0 takes tag 11, and each later m property takes the next
		/// tag in order.
		/// </summary>
		private uint _m0 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="m0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m0 {
		  get { return _m0; }
		  set { _m0 = value; }
		}
		
		/// <summary>
		/// m05 is written with a leading zero, but its suffix counts as 5, which gives tag 11 + 5 /
		/// 5 = 12.
		/// </summary>
		private uint _m05 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="m05", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m05 {
		  get { return _m05; }
		  set { _m05 = value; }
		}
		
		/// <summary>
		/// m10 follows the same rule: 11 + 10 / 5 = 13.
		/// </summary>
		private uint _m10 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="m10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m10 {
		  get { return _m10; }
		  set { _m10 = value; }
		}
		
		private uint _m15 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name="m15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m15 {
		  get { return _m15; }
		  set { _m15 = value; }
		}
		
		private uint _m20 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="m20", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m20 {
		  get { return _m20; }
		  set { _m20 = value; }
		}
		
		/// <summary>
		/// Every m value is a uint with TwosComplement, which is a plain varint: values up to 127
		/// take one byte, and values up to 16383 take two bytes.
		/// </summary>
		private uint _m25 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name="m25", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m25 {
		  get { return _m25; }
		  set { _m25 = value; }
		}
		
		private uint _m30 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name="m30", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m30 {
		  get { return _m30; }
		  set { _m30 = value; }
		}
		
		private uint _m35 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name="m35", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m35 {
		  get { return _m35; }
		  set { _m35 = value; }
		}
		
		/// <summary>
		/// m40 sits at tag 19, since 11 + 40 / 5 = 19.
		/// </summary>
		private uint _m40 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name="m40", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m40 {
		  get { return _m40; }
		  set { _m40 = value; }
		}
		
		private uint _m45 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name="m45", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m45 {
		  get { return _m45; }
		  set { _m45 = value; }
		}
		
		/// <summary>
		/// m50 is the eleventh of the twenty-one values, at tag 21.
		/// </summary>
		private uint _m50 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="m50", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m50 {
		  get { return _m50; }
		  set { _m50 = value; }
		}
		
		private uint _m55 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="m55", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m55 {
		  get { return _m55; }
		  set { _m55 = value; }
		}
		
		/// <summary>
		/// A value of 0 equals the default and is normally omitted when writing. A reader therefore
		/// cannot tell an explicit 0 from an absent field.
		/// </summary>
		private uint _m60 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name="m60", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m60 {
		  get { return _m60; }
		  set { _m60 = value; }
		}
		
		private uint _m65 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name="m65", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m65 {
		  get { return _m65; }
		  set { _m65 = value; }
		}
		
		private uint _m70 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name="m70", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m70 {
		  get { return _m70; }
		  set { _m70 = value; }
		}
		
		private uint _m75 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name="m75", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m75 {
		  get { return _m75; }
		  set { _m75 = value; }
		}
		
		/// <summary>
		/// m80 is at tag 27, since 11 + 80 / 5 = 27.
		/// </summary>
		private uint _m80 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name="m80", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m80 {
		  get { return _m80; }
		  set { _m80 = value; }
		}
		
		private uint _m85 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name="m85", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m85 {
		  get { return _m85; }
		  set { _m85 = value; }
		}
		
		/// <summary>
		/// No relation between the m values is enforced. Each setter stores its value
		/// independently, so the series need not increase.
		/// </summary>
		private uint _m90 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name="m90", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m90 {
		  get { return _m90; }
		  set { _m90 = value; }
		}
		
		private uint _m95 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name="m95", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m95 {
		  get { return _m95; }
		  set { _m95 = value; }
		}
		
		/// <summary>
		/// m100 ends the series at tag 31. Tag 32 is not used by any field in this message.
		/// </summary>
		private uint _m100 = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name="m100", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint m100 {
		  get { return _m100; }
		  set { _m100 = value; }
		}
		
		/// <summary>
		/// The extension list at tag 100 is readonly and getter-only. Protobuf-net appends decoded
		/// entries to this instance, so the list is never null.
		/// </summary>
		private readonly List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMemberAttribute(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
	
		/// <summary>
		/// Hands protobuf-net the extension store. It creates the store only when createIfMissing
		/// is true and none exists yet.
		/// </summary>
		global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
