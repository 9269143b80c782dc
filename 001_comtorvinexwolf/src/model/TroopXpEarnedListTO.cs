/*
 * Sends a batch of TroopExperienceEarnedTO entries as one repeated field; an empty batch
 * serializes to no bytes.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TroopXpEarnedListTO")]
	public class TroopXpEarnedListTO : IExtensible
	{
		public TroopXpEarnedListTO() {}
		
		/// <summary>
		/// Entries are kept in wire order. Two entries with the same troopId stay separate and are
		/// not merged.
		/// </summary>
		private readonly List<TroopExperienceEarnedTO> _troopsExperienceEarned = new List<TroopExperienceEarnedTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"troopsExperienceEarned", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TroopExperienceEarnedTO> troopsExperienceEarned
		{
			get { return _troopsExperienceEarned; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
