/*
 * Pairs a troopId with the xp it earned. Both fields are required, so an xpEarned of 0 is still
 * written rather than left implicit. TroopXpEarnedListTO collects these.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TroopExperienceEarnedTO")]
	public class TroopExperienceEarnedTO : IExtensible
	{
		public TroopExperienceEarnedTO() {}
		
		private string _troopId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string troopId
		{
			get { return _troopId; }
			set { _troopId = value; }
		}
		private int _xpEarned;
		/// <summary>
		/// A plain varint: a negative xpEarned such as -1 is sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"xpEarned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xpEarned
		{
			get { return _xpEarned; }
			set { _xpEarned = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
