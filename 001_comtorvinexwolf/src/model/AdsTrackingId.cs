/*
 * Protobuf message for an advertising tracking id: the id string, its AdsIdType and a
 * recentUsedTime value, all three marked required. Unlike the config contracts, none of them
 * declares a default, so each one is written on every serialization.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
	[ProtoContract(Name="AdsTrackingId")]
	[Serializable]
	public class AdsTrackingId : IExtensible
	{
		private string _id;
		[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		private AdsIdType _idType;
		/// <summary>
		/// The enum is encoded as a varint of its numeric value.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name="idType", DataFormat = DataFormat.TwosComplement)]
		public AdsIdType idType
		{
			get { return _idType; }
			set { _idType = value; }
		}

		private long _recentUsedTime;
		[ProtoMember(3, IsRequired = true, Name="recentUsedTime", DataFormat = DataFormat.TwosComplement)]
		public long recentUsedTime
		{
			get { return _recentUsedTime; }
			set { _recentUsedTime = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
