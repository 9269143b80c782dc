/*
 * Carries, for protobuf-net, an opponent offered for an attack. It holds a battle id, the target
 * PlayerTO and RaidableTO, perk id lists for both sides, world triggers, and resources for a win
 * and a loss. It also holds optional battle details: a replay, a battle type, an expiry, a zone, a
 * paid flag and a campaign group. The first three members are required and the rest optional, and
 * optional scalars are left out while they hold their defaults. The five lists are created with
 * the object and exposed without setters, so they are filled in place, by callers or by the
 * deserializer.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"PlayerToAttackTO")]
    public partial class PlayerToAttackTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The three required members have no initializer and no DefaultValue. They start null
        /// after construction, and IsRequired means the serializer never skips them as defaults.
        /// </summary>
        private string _battleId;
        private com.torvinex.wolf.model.PlayerTO _player;
        private com.torvinex.wolf.model.RaidableTO _raidable;
        /// <summary>
        /// Readonly lists are never null. protobuf-net reads repeated fields by adding to the
        /// existing list, so deserializing into an instance that already holds items appends to it
        /// rather than replacing it.
        /// </summary>
        private readonly List<string> _attackerPerkIds = new List<string>();
        private readonly List<string> _defenderPerkIds = new List<string>();
        private readonly List<com.torvinex.wolf.config.WorldTriggerTO> _triggers = new List<com.torvinex.wolf.config.WorldTriggerTO>();
        private long _villageSnapshotTimestamp = 0L;
        private readonly List<com.torvinex.wolf.config.ResourceTO> _winResources = new List<com.torvinex.wolf.config.ResourceTO>();
        private readonly List<com.torvinex.wolf.config.ResourceTO> _lossResources = new List<com.torvinex.wolf.config.ResourceTO>();
        /// <summary>
        /// pickStats and progress default to null and are written only when set.
        /// </summary>
        private MatchMakingPickStats _pickStats = null;
        private com.torvinex.wolf.model.BattleReplayTO _progress = null;
        /// <summary>
        /// BTUnknown is both the initializer and the DefaultValue, so an unset battle type is not
        /// sent and reads back as BTUnknown.
        /// </summary>
        private com.torvinex.wolf.config.BattleType _battleType = com.torvinex.wolf.config.BattleType.BTUnknown;
        private long _expiry = 0L;
        private string _battleZoneId = "";
        private bool _paid = false;
        private string _campaignGroupId = "";
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tags 1 to 3 are required, so the serializer does not drop them for holding a default
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string battleId
        {
            get { return _battleId;  }
            set { _battleId = value;  }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.model.PlayerTO player
        {
            get { return _player;  }
            set { _player = value;  }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"raidable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.model.RaidableTO raidable
        {
            get { return _raidable;  }
            set { _raidable = value;  }
        }

        /// <summary>
        /// A repeated string field: each id goes out as a separate tag-4 entry in list order. An
        /// empty list writes nothing, so an empty list and an absent one read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackerPerkIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> attackerPerkIds
        {
            get { return _attackerPerkIds; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"defenderPerkIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> defenderPerkIds
        {
            get { return _defenderPerkIds; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"triggers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.config.WorldTriggerTO> triggers
        {
            get { return _triggers; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"villageSnapshotTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0L)]
        public long villageSnapshotTimestamp
        {
            get { return _villageSnapshotTimestamp;  }
            set { _villageSnapshotTimestamp = value;  }
        }

        /// <summary>
        /// winResources and lossResources hold the same ResourceTO type; only tags 8 and 9 keep the
        /// two lists apart when decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"winResources", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.config.ResourceTO> winResources
        {
            get { return _winResources; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lossResources", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.config.ResourceTO> lossResources
        {
            get { return _lossResources; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pickStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MatchMakingPickStats pickStats
        {
            get { return _pickStats;  }
            set { _pickStats = value;  }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.BattleReplayTO progress
        {
            get { return _progress;  }
            set { _progress = value;  }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.BattleType.BTUnknown)]
        public com.torvinex.wolf.config.BattleType battleType
        {
            get { return _battleType;  }
            set { _battleType = value;  }
        }

        /// <summary>
        /// Zero is the default, so an expiry of 0 is omitted; TwosComplement makes any negative
        /// value cost ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"expiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0L)]
        public long expiry
        {
            get { return _expiry;  }
            set { _expiry = value;  }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battleZoneId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleZoneId
        {
            get { return _battleZoneId;  }
            set { _battleZoneId = value;  }
        }

        /// <summary>
        /// false is the default and is not written; only true puts tag 15 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"paid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool paid
        {
            get { return _paid;  }
            set { _paid = value;  }
        }

        /// <summary>
        /// An empty campaign group id is omitted and reads back as empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"campaignGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaignGroupId
        {
            get { return _campaignGroupId;  }
            set { _campaignGroupId = value;  }
        }

        /// <summary>
        /// Returns the store for unknown tags, creating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
