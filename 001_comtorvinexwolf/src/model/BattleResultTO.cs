/*
 * Holds the outcome of one battle as a protobuf-net message. It covers attacker and defender ids,
 * names, factions, alliances and honour changes, along with destruction figures, replay and raid
 * payloads, perk id lists, and campaign and contest identifiers. Each scalar member pairs a
 * private backing field with a property whose ProtoMember tag fixes its place on the wire. Each
 * scalar's DefaultValue equals its field initializer, so protobuf-net skips a member that holds
 * its default, and a reader that never sees the tag keeps the same default. The three lists are
 * read-only, created with the object and never null. Tags that no member declares are kept in the
 * extension object and written back on the next serialization.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    /// <summary>
    /// The ProtoContract name is given explicitly, so the contract name stays as it is even if the
    /// class is renamed.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleResultTO")]
    public class BattleResultTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Store for fields whose tags this class does not declare. It stays null until
        /// GetExtensionObject is called with createIfMissing true, which protobuf-net does when it
        /// meets such a tag.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private string _battleId = "";
        /// <summary>
        /// Members are matched by tag number, not by property name, so changing 1 here (or any tag
        /// below) stops existing encoded results from reading into this property. An empty string
        /// equals the DefaultValue and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        private ulong _timestamp = default(ulong);
        /// <summary>
        /// An unsigned value with TwosComplement is a plain varint at one byte per 7 bits. For
        /// example, 300 needs 9 bits and so takes 2 bytes, while 0 is the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private string _defenderClide = "";
        /// <summary>
        /// Optional string. A reader that gets no tag 3 is left with "" from the initializer, the
        /// same value it would hold if "" had been sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defenderClide
        {
            get { return _defenderClide; }
            set { _defenderClide = value; }
        }
        private string _defenderName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"defenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defenderName
        {
            get { return _defenderName; }
            set { _defenderName = value; }
        }
        private long _snapshotTimestamp = default(long);
        /// <summary>
        /// Unlike timestamp this is signed, and TwosComplement is not ZigZag. A negative value is
        /// sign-extended and costs 10 bytes, while 0 is skipped as the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"snapshotTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long snapshotTimestamp
        {
            get { return _snapshotTimestamp; }
            set { _snapshotTimestamp = value; }
        }
        private BattleReplayTO _replay = null;
        /// <summary>
        /// Nested message whose default is null. Null writes nothing for tag 6, so any reader must
        /// expect replay to be null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"replay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleReplayTO replay
        {
            get { return _replay; }
            set { _replay = value; }
        }
        private string _attackerClide = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attackerClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attackerClide
        {
            get { return _attackerClide; }
            set { _attackerClide = value; }
        }
        private string _attackerName = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attackerName
        {
            get { return _attackerName; }
            set { _attackerName = value; }
        }
        private bool _attackerWon = false;
        /// <summary>
        /// False is the default and is not written. An absent tag 9 and an explicit false therefore
        /// read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackerWon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool attackerWon
        {
            get { return _attackerWon; }
            set { _attackerWon = value; }
        }
        private RaidableTO _raidable = null;
        /// <summary>
        /// Tags jump from 9 to 11. A value arriving under tag 10 matches no member, so it is held
        /// in extensionObject instead of a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"raidable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RaidableTO raidable
        {
            get { return _raidable; }
            set { _raidable = value; }
        }
        private bool _reconciled = false;
        /// <summary>
        /// Optional flag with default false. It is written only when true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"reconciled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool reconciled
        {
            get { return _reconciled; }
            set { _reconciled = value; }
        }
        private int _defenderHonourChange = default(int);
        /// <summary>
        /// Can carry a loss as well as a gain. Under TwosComplement a change of -5 is sign-extended
        /// to a 10-byte varint, while +5 takes 1 byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"defenderHonourChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defenderHonourChange
        {
            get { return _defenderHonourChange; }
            set { _defenderHonourChange = value; }
        }
        private int _destruction = default(int);
        /// <summary>
        /// Integer value sent as a varint. It is a separate member from castleDestruction (tag 30),
        /// and neither is derived from the other here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"destruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int destruction
        {
            get { return _destruction; }
            set { _destruction = value; }
        }
        private int _attackerHonourChange = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attackerHonourChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerHonourChange
        {
            get { return _attackerHonourChange; }
            set { _attackerHonourChange = value; }
        }
        private readonly global::System.Collections.Generic.List<TroopExperienceEarnedTO> _troopsExperienceEarned = new global::System.Collections.Generic.List<TroopExperienceEarnedTO>();
        /// <summary>
        /// Repeated field with no setter. protobuf-net adds each decoded entry to this existing
        /// list, so deserializing into an instance that already holds entries appends rather than
        /// replaces. Callers fill it with Add and empty it with Clear, and an empty list writes
        /// nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"troopsExperienceEarned", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TroopExperienceEarnedTO> troopsExperienceEarned
        {
            get { return _troopsExperienceEarned; }
        }

        private readonly global::System.Collections.Generic.List<string> _defenderPerkIds = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Tags 17 to 19 have no member. Each id in this list goes out as its own tag-20 entry in
        /// list order and is read back in that order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, Name=@"defenderPerkIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> defenderPerkIds
        {
            get { return _defenderPerkIds; }
        }

        private readonly global::System.Collections.Generic.List<string> _attackerPerkIds = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Same encoding as defenderPerkIds but under tag 21, so the two lists never mix when
        /// decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, Name=@"attackerPerkIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> attackerPerkIds
        {
            get { return _attackerPerkIds; }
        }

        private string _contestNodeId = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"contestNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string contestNodeId
        {
            get { return _contestNodeId; }
            set { _contestNodeId = value; }
        }

        private AllianceTO _attackerAlliance = null;
        /// <summary>
        /// Optional nested message. Null writes nothing for tag 23, and attacker and defender
        /// alliances are encoded independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"attackerAlliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AllianceTO attackerAlliance
        {
            get { return _attackerAlliance; }
            set { _attackerAlliance = value; }
        }
        private AllianceTO _defenderAlliance = null;
        /// <summary>
        /// Defender side of the alliance pair under tag 24. It may be null while attackerAlliance
        /// is set, or the other way round.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"defenderAlliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AllianceTO defenderAlliance
        {
            get { return _defenderAlliance; }
            set { _defenderAlliance = value; }
        }
        
        private string _campaignId = "";
        /// <summary>
        /// No member uses tags 26 or 27, so data sent under them goes to extensionObject.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"campaignId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaignId
        {
            get { return _campaignId; }
            set { _campaignId = value; }
        }
        
        private string _campaignGroupId = "";
        /// <summary>
        /// Optional string, default "", under tag 28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"campaignGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaignGroupId
        {
            get { return _campaignGroupId; }
            set { _campaignGroupId = value; }
        }
        
        private string _campaignNodeId = "";
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"campaignNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaignNodeId
        {
            get { return _campaignNodeId; }
            set { _campaignNodeId = value; }
        }
        
        private float _castleDestruction = default(float);
        /// <summary>
        /// FixedSize sends the float as a 4-byte fixed32 whatever its value. 0.0f matches the
        /// DefaultValue and is skipped, so zero and absent cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"castleDestruction", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float castleDestruction
        {
            get { return _castleDestruction; }
            set { _castleDestruction = value; }
        }
        
        private int _battleStage = default(int);
        /// <summary>
        /// Plain varint with default 0. A stage of 0 is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"battleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleStage
        {
            get { return _battleStage; }
            set { _battleStage = value; }
        }
        
        private string _debugInfo = "";
        /// <summary>
        /// Tag 32 has no member before this one. An empty string writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"debugInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string debugInfo
        {
            get { return _debugInfo; }
            set { _debugInfo = value; }
        }

        private bool _finished = false;
        /// <summary>
        /// Default false. Only a true value is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        
        private com.torvinex.wolf.config.BattleType _type = com.torvinex.wolf.config.BattleType.BTPvP;
        /// <summary>
        /// Both the initializer and the DefaultValue are BattleType.BTPvP, so a PvP result is not
        /// written and a reader that gets no tag 35 ends up with BTPvP. The two must stay equal, or
        /// a round trip would change the type. Other values go out as the enum's number in a
        /// varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.BattleType.BTPvP)]
        public com.torvinex.wolf.config.BattleType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _chestWon = "";
        /// <summary>
        /// Optional string. No chest means "", which is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"chestWon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chestWon
        {
            get { return _chestWon; }
            set { _chestWon = value; }
        }

        private string _battleZoneId = "";
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"battleZoneId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleZoneId
        {
            get { return _battleZoneId; }
            set { _battleZoneId = value; }
        }

        private RaidedTO _raided = null;
        /// <summary>
        /// Nested message separate from raidable (tag 11). Each is null by default and written only
        /// when set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"raided", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RaidedTO raided
        {
            get { return _raided; }
            set { _raided = value; }
        }

        private string _attackerFaction = "";
        /// <summary>
        /// Optional string, default "", under tag 39.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"attackerFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attackerFaction
        {
            get { return _attackerFaction; }
            set { _attackerFaction = value; }
        }
        
        private string _defenderFaction = "";
        /// <summary>
        /// Defender counterpart of attackerFaction, under tag 40.
        /// </summary>
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"defenderFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defenderFaction
        {
            get { return _defenderFaction; }
            set { _defenderFaction = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so it can be reached only through an IExtensible
        /// reference. It hands extensionObject by ref to Extensible.GetExtensionObject, which can
        /// create and store it on first use when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
