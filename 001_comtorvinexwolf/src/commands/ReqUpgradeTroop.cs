/*
 * Reports a troop upgrade from one troop id to another, with experience before and after and a
 * list of rewards.
 */
using com.torvinex.wolf.config;
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpgradeTroop")]
    public class ReqUpgradeTroop : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tags here start at 3 and skip 7 and 8. Protobuf matches fields by tag number, not by
        /// declaration order, so these numbers must stay fixed for both ends to agree.
        /// </summary>
        private string _troopIdBefore;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"troopIdBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string troopIdBefore
        {
            get { return _troopIdBefore; }
            set { _troopIdBefore = value; }
        }

        private string _troopIdAfter;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"troopIdAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string troopIdAfter
        {
            get { return _troopIdAfter; }
            set { _troopIdAfter = value; }
        }

        /// <summary>
        /// Experience values are required ints, so they are written even when 0. With
        /// TwosComplement, a negative value would cost ten bytes on the wire.
        /// </summary>
        private int _xpBefore;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"xpBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int xpBefore
        {
            get { return _xpBefore; }
            set { _xpBefore = value; }
        }

        private int _xpAfter;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"xpAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int xpAfter
        {
            get { return _xpAfter; }
            set { _xpAfter = value; }
        }

        /// <summary>
        /// Repeated tag 9 holds nested reward messages. The list has no setter, so deserialization
        /// appends to it, and an empty list writes nothing.
        /// </summary>
        private readonly List<BaseRewardTO> _rewards = new List<BaseRewardTO>();
        [global::ProtoBuf.ProtoMember(9, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BaseRewardTO> rewards
        {
            get { return _rewards; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
