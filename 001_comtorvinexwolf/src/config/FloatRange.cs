/*
 * Wraps a protobuf min/max float pair in a config object tied to a GameConfig. Unlike the template
 * types, the constructor populates right away when given a non-null FloatRangeTO, so CreateStub
 * returns a ready object in that case.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace com.torvinex.wolf.config
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	public class FloatRange {
		
		private GameConfig root;
		public FloatRangeTO floatRangeTO;
		
		public FloatRange(GameConfig root, FloatRangeTO floatRangeTO) {
			this.root = root;
			
			
			
			if (floatRangeTO != null) Populate(floatRangeTO);
		}
		
		
		/// <summary>
		/// Values come straight from the TO with no ordering check between min and max; with no TO
		/// attached, reading either throws NullReferenceException.
		/// </summary>
		public float min { get { return floatRangeTO.min; } }
		public float max { get { return floatRangeTO.max; } }
		
		
		
		public static FloatRange CreateStub(GameConfig root, FloatRangeTO floatRangeTO) {
			return new FloatRange(root, floatRangeTO);
		}
		
		public void Populate(FloatRangeTO floatRangeTO) {
			this.floatRangeTO = floatRangeTO;
		}
		
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloatRangeTO")]
	public class FloatRangeTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		
		private float _min = default(float);
		/// <summary>
		/// Both bounds are optional fixed32 floats that read back as 0 when absent, and
		/// protobuf-net skips writing a bound equal to its DefaultValue of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float min
		{
			get { return _min; }
			set { _min = value; }
		}
		
		private float _max = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float max
		{
			get { return _max; }
			set { _max = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
