/*
 * Bundles TroopDonationTO records into one protobuf message. The list is created at construction,
 * so donations is never null, and reading appends to whatever it already holds.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TroopDonationCollectionTO")]
	public class TroopDonationCollectionTO : IExtensible
	{
		public TroopDonationCollectionTO() {}
		
		private readonly List<TroopDonationTO> _donations = new List<TroopDonationTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"donations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TroopDonationTO> donations
		{
			get { return _donations; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
