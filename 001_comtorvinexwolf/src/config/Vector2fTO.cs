/*
 * Protobuf-net contract for a two-float point, with each coordinate a four-byte fixed field. A
 * coordinate of exactly 0 matches its DefaultValue and is not written, so (0, 3.5) goes out as
 * field 2 alone, and x reads back as 0 from its initializer.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"Vector2fTO")]
	[Serializable]
	public class Vector2fTO : global::ProtoBuf.IExtensible
	{
		
		private float _x = (float)0;
		private float _y = (float)0;
		private IExtension extensionObject;
		public Vector2fTO() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
