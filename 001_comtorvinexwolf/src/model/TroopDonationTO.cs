/*
 * Records one troop donation: the sender by senderClide and display name, the troopId given,
 * whether it has been spent, and optionally the sender's PersonalFlagTO from the config namespace.
 * The three strings are required and written on every serialize. spent and the flag are written
 * only when they differ from their defaults.
 */
using ProtoBuf;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TroopDonationTO")]
	public class TroopDonationTO : IExtensible
	{
		public TroopDonationTO() {}
		
		private string _senderClide;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"senderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string senderClide
		{
			get { return _senderClide; }
			set { _senderClide = value; }
		}
		private string _senderName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		private string _troopId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string troopId
		{
			get { return _troopId; }
			set { _troopId = value; }
		}
		private bool _spent = default(bool);
		/// <summary>
		/// false is the default and is not written, so only a spent donation puts tag 4 on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool spent
		{
			get { return _spent; }
			set { _spent = value; }
		}
		/// <summary>
		/// A null flag, the default, writes nothing. A non-null PersonalFlagTO is embedded as a
		/// nested message under tag 5.
		/// </summary>
		private PersonalFlagTO _senderFlag = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"senderFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PersonalFlagTO senderFlag
		{
			get { return _senderFlag; }
			set { _senderFlag = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
