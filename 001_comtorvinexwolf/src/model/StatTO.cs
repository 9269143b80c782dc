/*
 * Carries one named statistic as a protobuf message: a required id, a running sum, and an ordered
 * list of StatValueTO samples that each hold their own value and time. The sum is stored next to
 * the samples and is not computed from them.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"StatTO")]
	public class StatTO : IExtensible
	{
		public StatTO() {}
		
		private string _id;
		/// <summary>
		/// IsRequired makes protobuf-net write tag 1 on every serialize, instead of only when it
		/// differs from a default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private long _sum = default(long);
		/// <summary>
		/// Written as a plain varint only when nonzero. TwosComplement does no zigzag step, so a
		/// negative sum such as -1 still takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long sum
		{
			get { return _sum; }
			set { _sum = value; }
		}
		/// <summary>
		/// Readonly with only a getter, so the deserializer appends into this existing list rather
		/// than replacing it. Reading into an instance that already has samples adds to them.
		/// </summary>
		private readonly List<StatValueTO> _values = new List<StatValueTO>();
		[global::ProtoBuf.ProtoMember(3, Name=@"values", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StatValueTO> values
		{
			get { return _values; }
		}
		/// <summary>
		/// Keeps fields that arrive under tags this class does not declare, so they are written out
		/// again on a read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
