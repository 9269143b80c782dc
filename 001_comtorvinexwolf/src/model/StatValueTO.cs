/*
 * Holds one sample as a pair of longs, a value and a time; StatTO keeps a list of these.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"StatValueTO")]
	public class StatValueTO : IExtensible
	{
		public StatValueTO() {}
		
		private long _value = default(long);
		/// <summary>
		/// Both fields default to 0 and are left off the wire at that value. A sample of value 0 at
		/// time 0 therefore serializes to zero bytes and reads back as 0 and 0 from the
		/// initializers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long value
		{
			get { return _value; }
			set { _value = value; }
		}
		private long _time = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long time
		{
			get { return _time; }
			set { _time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
