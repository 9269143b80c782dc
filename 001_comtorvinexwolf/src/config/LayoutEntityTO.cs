/*
 * Protobuf-net contract for one entity placed in a layout: its type, an entity id, an x and y
 * position, an owner, a numeric id and an optional building state. A scalar left at its default is
 * omitted from the wire, so a zero position or owner costs no bytes.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LayoutEntityTO")]
	public partial class LayoutEntityTO : global::ProtoBuf.IExtensible
	{
		private LayoutEntityType _type = LayoutEntityType.UnknownEntityType;
		/// <summary>
		/// The enum is sent as a varint, and a record without tag 1 reads as UnknownEntityType.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(LayoutEntityType.UnknownEntityType)]
		public LayoutEntityType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _entityId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"entityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string entityId
		{
			get { return _entityId; }
			set { _entityId = value; }
		}
		private float _x = default(float);
		/// <summary>
		/// FixedSize writes each float as four bytes, whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private int _owner = default(int);
		/// <summary>
		/// ZigZag suits a signed owner: -2 encodes as 3 and 2 as 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"owner", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int owner
		{
			get { return _owner; }
			set { _owner = value; }
		}
		private uint _id = default(uint);
		/// <summary>
		/// The unsigned id is sent as a plain varint, so values up to 127 take one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
    
		private BuildingStateTO _building = null;
		/// <summary>
		/// Null unless tag 7 is present; LayoutEntity builds its BuildingState only then.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public BuildingStateTO building
		{
			get { return _building; }
			set { _building = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
