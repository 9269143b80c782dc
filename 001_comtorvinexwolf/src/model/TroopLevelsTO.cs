/*
 * Groups a list of TroopLevelTO entries under tag 1 and a list of WorkshopSlotTO entries under tag
 * 2. The two lists are serialized independently, and nothing in this class ties a slot to a level.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TroopLevelsTO")]
	public class TroopLevelsTO : IExtensible
	{
		public TroopLevelsTO() {}
		
		private readonly List<TroopLevelTO> _levels = new List<TroopLevelTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TroopLevelTO> levels
		{
			get { return _levels; }
		}
		/// <summary>
		/// Both lists are readonly and getter-only, so callers fill them with Add and can never
		/// assign a replacement list.
		/// </summary>
		private readonly List<WorkshopSlotTO> _slots = new List<WorkshopSlotTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<WorkshopSlotTO> slots
		{
			get { return _slots; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
