/*
 * Wraps a single repeated field of owned boosts under tag 1, so a whole list can travel as one
 * protobuf-net message. The list is get-only, created with the object, and read data is appended
 * to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"BattleBoostCollectionTO")]
    [Serializable]
    public class BattleBoostCollectionTO : IExtensible
	{
		private readonly List<OwnedBoostTO> _boosts = new List<OwnedBoostTO>();
		
        [ProtoMember(1, Name=@"boosts", DataFormat = DataFormat.Default)]
        public List<OwnedBoostTO> boosts
        {
            get { return _boosts; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Provides storage for unknown fields, created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
