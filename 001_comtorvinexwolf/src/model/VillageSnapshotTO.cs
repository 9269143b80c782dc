/*
 * Captures a village layout at a given timestamp. Both fields are required, and the
 * VillageLayoutTO from the config namespace is embedded as a nested message under tag 2.
 */
using ProtoBuf;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"VillageSnapshotTO")]
	public class VillageSnapshotTO : IExtensible
	{
		public VillageSnapshotTO() {}
		
		private long _timestamp;
		/// <summary>
		/// Required, so a timestamp of 0 is still written explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}
		private VillageLayoutTO _layout;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"layout", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public VillageLayoutTO layout
		{
			get { return _layout; }
			set { _layout = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
