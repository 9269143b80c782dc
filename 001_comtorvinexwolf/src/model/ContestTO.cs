/*
 * Declares protobuf-net message classes for contest state with its per-mode progress, fixtures
 * grouped by round, dispatch mission slots, inventory, leaderboards, building moves, notification
 * preferences, boosts and played campaign groups. Each class is a plain holder of private fields
 * behind get/set properties, and each property is bound to a wire tag by its ProtoMember
 * attribute, so the tag number, not the property name, fixes its place in the binary format.
 * Classes nest by reference: a ContestTO can carry a KLProgressTO, which holds a FixturesTO, whose
 * FixtureListTO entries hold FixtureTO records. Every class implements IExtensible, so fields read
 * under tags it does not declare are kept and written back on the next serialization.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    /// <summary>
    /// Holds one contest's identity, stage timing, type and progress. The four progress references
    /// (war, pt, kl, elite) are each optional and start null. Nothing here ties which of them is
    /// set to contestType, so any reader must null-check the one it uses.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ContestTO")]
    public class ContestTO : IExtensible
    {
        /// <summary>
        /// Optional string whose initializer equals its [DefaultValue]. protobuf-net skips writing
        /// a value equal to that default, and a reader that finds no tag 2 keeps the initializer,
        /// so an empty id and an absent id look the same after a round trip.
        /// </summary>
        private string _id = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _contestTemplateId = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"contestTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestTemplateId
        {
            get { return _contestTemplateId; }
            set { _contestTemplateId = value; }
        }
        /// <summary>
        /// Marked IsRequired, so it is not dropped for matching a default. Unlike id, it has no
        /// initializer and starts as null, so a freshly constructed ContestTO has a null stage
        /// until one is assigned.
        /// </summary>
        private string _contestStage;
        [ProtoMember(4, IsRequired = true, Name=@"contestStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestStage
        {
            get { return _contestStage; }
            set { _contestStage = value; }
        }
        /// <summary>
        /// TwosComplement stores the long as a plain varint. A value of 1 takes one byte on the
        /// wire, but any negative value such as -1 takes ten bytes, because it is sign-extended to
        /// 64 bits before encoding.
        /// </summary>
        private long _stageStartTime;
        [ProtoMember(5, IsRequired = true, Name=@"stageStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long stageStartTime
        {
            get { return _stageStartTime; }
            set { _stageStartTime = value; }
        }
        /// <summary>
        /// Zero is both the initializer and the [DefaultValue]. A declare time of 0 is therefore
        /// not written and reads back as 0, while any nonzero time is sent.
        /// </summary>
        private long _declareTime = 0L;
        [DefaultValue(0L)]
        [ProtoMember(6, IsRequired = false, Name=@"declareTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long declareTime
        {
            get { return _declareTime; }
            set { _declareTime = value; }
        }
        /// <summary>
        /// Nested message with null as its default. An unset progress object adds nothing to the
        /// payload, and a reader sees null again.
        /// </summary>
        private WarProgressTO _warProgress = null;
        [DefaultValue(null)]
        [ProtoMember(9, IsRequired = false, Name=@"warProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WarProgressTO warProgress
        {
            get { return _warProgress; }
            set { _warProgress = value; }
        }
        private PTProgressTO _ptProgress = null;
        [DefaultValue(null)]
        [ProtoMember(10, IsRequired = false, Name=@"ptProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PTProgressTO ptProgress
        {
            get { return _ptProgress; }
            set { _ptProgress = value; }
        }
        private KLProgressTO _klProgress = null;
        [DefaultValue(null)]
        [ProtoMember(11, IsRequired = false, Name=@"klProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public KLProgressTO klProgress
        {
            get { return _klProgress; }
            set { _klProgress = value; }
        }
        private EliteProgressTO _eliteProgress = null;
        [DefaultValue(null)]
        [ProtoMember(12, IsRequired = false, Name=@"eliteProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EliteProgressTO eliteProgress
        {
            get { return _eliteProgress; }
            set { _eliteProgress = value; }
        }
        /// <summary>
        /// Follows the same zero-default rule as declareTime, so 0 here means the field was not
        /// sent.
        /// </summary>
        private long _expectedEndTime = 0L;
        [DefaultValue(0L)]
        [ProtoMember(13, IsRequired = false, Name=@"expectedEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long expectedEndTime
        {
            get { return _expectedEndTime; }
            set { _expectedEndTime = value; }
        }
        /// <summary>
        /// Kept separately from expectedEndTime, and zero-defaulted the same way. The code does not
        /// check that the two end times are ordered against each other.
        /// </summary>
        private long _expectedStageEndTime = 0L;
        [DefaultValue(0L)]
        [ProtoMember(14, IsRequired = false, Name=@"expectedStageEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long expectedStageEndTime
        {
            get { return _expectedStageEndTime; }
            set { _expectedStageEndTime = value; }
        }
        /// <summary>
        /// The enum is written as its underlying integer in varint form. ContestTypeUnknown is both
        /// the initializer and the [DefaultValue], so that member is never sent, and a payload
        /// without tag 15 reads back as ContestTypeUnknown.
        /// </summary>
        private global::com.torvinex.wolf.config.ContestType _contestType = com.torvinex.wolf.config.ContestType.ContestTypeUnknown;
        [DefaultValue(com.torvinex.wolf.config.ContestType.ContestTypeUnknown)]
        [ProtoMember(15, IsRequired = false, Name=@"contestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::com.torvinex.wolf.config.ContestType contestType
        {
            get { return _contestType; }
            set { _contestType = value; }
        }
        /// <summary>
        /// The default is false, so only true is written. A payload without tag 16 reads as false.
        /// </summary>
        private bool _rewardsProcessed = false;
        [DefaultValue(false)]
        [ProtoMember(16, IsRequired = false, Name=@"rewardsProcessed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool rewardsProcessed
        {
            get { return _rewardsProcessed; }
            set { _rewardsProcessed = value; }
        }
        /// <summary>
        /// Holds fields read under tags this class does not declare. protobuf-net reaches it
        /// through GetExtensionObject, which creates it only when createIfMissing is true, so it
        /// stays null for messages with no unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps a list of dispatch mission slots so the list can travel as one message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"DispatchMissionTaskSlotsTO")]
    public class DispatchMissionTaskSlotsTO : IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter. protobuf-net fills it by adding each repeated
        /// tag 1 element to this existing instance, so callers change its contents in place rather
        /// than replacing it. An empty list writes nothing.
        /// </summary>
        private readonly List<DispatchMissionTaskSlotTO> _slots = new List<DispatchMissionTaskSlotTO>();
        [ProtoMember(1, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DispatchMissionTaskSlotTO> slots
        {
            get { return _slots; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a required slotId with an optional mission. A null mission is omitted from the wire
    /// and reads back as null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"DispatchMissionTaskSlotTO")]
    public class DispatchMissionTaskSlotTO : IExtensible
    {
        private string _slotId;
        [ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private DispatchMissionTaskTO _mission = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DispatchMissionTaskTO mission
        {
            get { return _mission; }
            set { _mission = value; }
        }
        /// <summary>
        /// Zero is the default, so a slot whose time is 0 sends only its id and any mission.
        /// </summary>
        private long _nextAvailableTime = 0L;
        [DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, Name=@"nextAvailableTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nextAvailableTime
        {
            get { return _nextAvailableTime; }
            set { _nextAvailableTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One dispatch mission: a required id, two zero-defaulted timestamps, a rewarded flag and the
    /// ids of the troops assigned to it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"DispatchMissionTaskTO")]
    public class DispatchMissionTaskTO : IExtensible
    {
        private string _missionId;
        [ProtoMember(1, IsRequired = true, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private long _createTime = 0L;
        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private long _startTime = 0L;
        [DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// The default is false, so only a true flag is written. A message without tag 4 reads as
        /// false.
        /// </summary>
        private bool _rewarded = false;
        [DefaultValue(false)]
        [ProtoMember(4, IsRequired = false, Name=@"rewarded", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool rewarded
        {
            get { return _rewarded; }
            set { _rewarded = value; }
        }
        /// <summary>
        /// Each troop id is written as its own tag 5 field in list order. Order and duplicates are
        /// kept exactly as given, and no uniqueness is enforced.
        /// </summary>
        private readonly List<string> _assignedTroopId = new List<string>();
        [ProtoMember(5, Name=@"assignedTroopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> assignedTroopId
        {
            get { return _assignedTroopId; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries only a round counter. With a default of 0, a round of 0 produces an empty message
    /// body that still reads back as a present, non-null object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EliteProgressTO")]
    public class EliteProgressTO : IExtensible
    {
        private int _currentRound = 0;
        [DefaultValue(0)]
        [ProtoMember(1, IsRequired = false, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Groups fixtures under a required round number. Because round is required, a round of 0 is
    /// still sent rather than treated as absent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FixtureListTO")]
    public class FixtureListTO : IExtensible
    {
        private int _round;
        [ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        /// <summary>
        /// Repeated tag 2. Deserialized fixtures are appended to this list in wire order.
        /// </summary>
        private readonly List<FixtureTO> _fixtures = new List<FixtureTO>();
        [ProtoMember(2, Name=@"fixtures", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FixtureTO> fixtures
        {
            get { return _fixtures; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds one FixtureListTO per round entry plus a currentRound marker. Nothing here checks that
    /// currentRound matches a round present in fixtureList, or that rounds are unique, so lookups
    /// by round must handle a miss or several matches.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FixturesTO")]
    public class FixturesTO : IExtensible
    {
        private readonly List<FixtureListTO> _fixtureList = new List<FixtureListTO>();
        [ProtoMember(1, Name=@"fixtureList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FixtureListTO> fixtureList
        {
            get { return _fixtureList; }
        }
        
        /// <summary>
        /// Zero-defaulted and optional, unlike FixtureListTO.round. A current round of 0 is not
        /// sent.
        /// </summary>
        private int _currentRound = 0;
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One pairing between two participants, with a finished flag and two scores. The first five
    /// members are required, so even an unfinished 0–0 fixture carries all of them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FixtureTO")]
    public class FixtureTO : IExtensible
    {
        private string _participantId1;
        [ProtoMember(1, IsRequired = true, Name=@"participantId1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string participantId1
        {
            get { return _participantId1; }
            set { _participantId1 = value; }
        }
        private string _participantId2;
        [ProtoMember(2, IsRequired = true, Name=@"participantId2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string participantId2
        {
            get { return _participantId2; }
            set { _participantId2 = value; }
        }
        /// <summary>
        /// Required bool. Unlike the optional flags elsewhere in this file, false is still written
        /// here.
        /// </summary>
        private bool _finished;
        [ProtoMember(3, IsRequired = true, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        private int _score1;
        [ProtoMember(4, IsRequired = true, Name=@"score1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score1
        {
            get { return _score1; }
            set { _score1 = value; }
        }
        private int _score2;
        [ProtoMember(5, IsRequired = true, Name=@"score2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score2
        {
            get { return _score2; }
            set { _score2 = value; }
        }
        /// <summary>
        /// The only optional member of FixtureTO. It defaults to "", so a fixture without a contest
        /// id sends five fields.
        /// </summary>
        private string _contestId = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestId
        {
            get { return _contestId; }
            set { _contestId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a battle result with a village layout. Both are optional and null by default, so a
    /// payload may carry either one alone, both or neither.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FullReplayTO")]
    public class FullReplayTO : IExtensible
    {
        private BattleResultTO _battleResult = null;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleResultTO battleResult
        {
            get { return _battleResult; }
            set { _battleResult = value; }
        }
        private global::com.torvinex.wolf.config.VillageLayoutTO _villageLayout = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"villageLayout", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.torvinex.wolf.config.VillageLayoutTO villageLayout
        {
            get { return _villageLayout; }
            set { _villageLayout = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps the inventory items as one repeated field. Items are appended on read, so the same
    /// reward may appear in more than one entry.
    /// </summary>
    [Serializable, ProtoContract(Name=@"InventoryCollectionTO")]
    public class InventoryCollectionTO : IExtensible
    {
        private readonly List<InventoryItemTO> _items = new List<InventoryItemTO>();
        [ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<InventoryItemTO> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One inventory line: a required reward, a required count and an optional update time.
    /// </summary>
    [Serializable, ProtoContract(Name=@"InventoryItemTO")]
    public class InventoryItemTO : IExtensible
    {
        private global::com.torvinex.wolf.config.BaseRewardTO _reward;
        [ProtoMember(1, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.torvinex.wolf.config.BaseRewardTO reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Required int sent as a varint. A negative count would take ten bytes on the wire, as
        /// with the long fields.
        /// </summary>
        private int _count;
        [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// [DefaultValue] appears after ProtoMember here. Attribute order does not matter, so a
        /// time of 0 is skipped as in the other classes.
        /// </summary>
        private long _updatedTime = 0L;
        [ProtoMember(3, IsRequired = false, Name=@"updatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long updatedTime
        {
            get { return _updatedTime; }
            set { _updatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One alliance's standing. The alliance reference is optional and null by default, while the
    /// six int counters are required and sent even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"KLProgressItemTO")]
    public class KLProgressItemTO : IExtensible
    {
        private AllianceTO _alliance = null;
        [ProtoMember(1, IsRequired = false, Name=@"alliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public AllianceTO alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }
        private int _points;
        [ProtoMember(2, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        private int _totalRaidPoints;
        [ProtoMember(3, IsRequired = true, Name=@"totalRaidPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalRaidPoints
        {
            get { return _totalRaidPoints; }
            set { _totalRaidPoints = value; }
        }
        private int _currentRaidPoints;
        [ProtoMember(4, IsRequired = true, Name=@"currentRaidPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentRaidPoints
        {
            get { return _currentRaidPoints; }
            set { _currentRaidPoints = value; }
        }
        private int _matchesPlayed;
        [ProtoMember(5, IsRequired = true, Name=@"matchesPlayed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int matchesPlayed
        {
            get { return _matchesPlayed; }
            set { _matchesPlayed = value; }
        }
        private int _wins;
        [ProtoMember(6, IsRequired = true, Name=@"wins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wins
        {
            get { return _wins; }
            set { _wins = value; }
        }
        /// <summary>
        /// Required like the other counters, so 0 seconds is written explicitly rather than read
        /// back from a default.
        /// </summary>
        private int _secondsToAchieveScore;
        [ProtoMember(7, IsRequired = true, Name=@"secondsToAchieveScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int secondsToAchieveScore
        {
            get { return _secondsToAchieveScore; }
            set { _secondsToAchieveScore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Bundles the per-alliance progress items with an optional fixtures table. fixtures stays null
    /// unless the payload carries tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"KLProgressTO")]
    public class KLProgressTO : IExtensible
    {
        private readonly List<KLProgressItemTO> _klProgressItems = new List<KLProgressItemTO>();
        [ProtoMember(1, Name=@"klProgressItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<KLProgressItemTO> klProgressItems
        {
            get { return _klProgressItems; }
        }
        
        private FixturesTO _fixtures = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"fixtures", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FixturesTO fixtures
        {
            get { return _fixtures; }
            set { _fixtures = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One leaderboard page. The required type is followed by two separate lists, player items
    /// under tag 2 and alliance items under tag 3. The class does not require either list to be
    /// empty, so a reader may receive entries in both.
    /// </summary>
    [Serializable, ProtoContract(Name=@"LeaderboardDataTO")]
    public class LeaderboardDataTO : IExtensible
    {
        private global::com.torvinex.wolf.config.LeaderboardType _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::com.torvinex.wolf.config.LeaderboardType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private readonly List<PlayerLeaderBoardItemTO> _items = new List<PlayerLeaderBoardItemTO>();
        [ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlayerLeaderBoardItemTO> items
        {
            get { return _items; }
        }

        private readonly List<AllianceSearchTO> _allianceItems = new List<AllianceSearchTO>();
        [ProtoMember(3, Name=@"allianceItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AllianceSearchTO> allianceItems
        {
            get { return _allianceItems; }
        }
        
        /// <summary>
        /// Zero-defaulted, so a position of 0 is never sent and reads back as 0.
        /// </summary>
        private int _myPosition = 0;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name=@"myPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int myPosition
        {
            get { return _myPosition; }
            set { _myPosition = value; }
        }
        /// <summary>
        /// Optional and null by default, so the payload may carry myPosition without the matching
        /// item, or the reverse.
        /// </summary>
        private PlayerLeaderBoardItemTO _myItem = null;
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name=@"myItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerLeaderBoardItemTO myItem
        {
            get { return _myItem; }
            set { _myItem = value; }
        }
        private AllianceSearchTO _myAllianceItem = null;
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name=@"myAllianceItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AllianceSearchTO myAllianceItem
        {
            get { return _myAllianceItem; }
            set { _myAllianceItem = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Records a building move as an id plus its old and new coordinates, all required.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MoveBuildingTO")]
    public class MoveBuildingTO : IExtensible
    {
        /// <summary>
        /// Unsigned varint. An id of 300 encodes in two bytes and anything below 128 in one.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// FixedSize float is written as a 4-byte IEEE single whatever its value, so every move
        /// message carries 16 bytes of coordinates plus tags.
        /// </summary>
        private float _previousX;
        [ProtoMember(2, IsRequired = true, Name=@"previousX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float previousX
        {
            get { return _previousX; }
            set { _previousX = value; }
        }

        private float _previousY;
        [ProtoMember(3, IsRequired = true, Name=@"previousY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float previousY
        {
            get { return _previousY; }
            set { _previousY = value; }
        }

        private float _newX;
        [ProtoMember(4, IsRequired = true, Name=@"newX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float newX
        {
            get { return _newX; }
            set { _newX = value; }
        }

        private float _newY;
        [ProtoMember(5, IsRequired = true, Name=@"newY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float newY
        {
            get { return _newY; }
            set { _newY = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name=@"NotificationPrefCollectionTO")]
    public class NotificationPrefCollectionTO : IExtensible
    {
        /// <summary>
        /// Each preference enum is written as a varint. IsPacked is not set, so every element
        /// carries its own tag 1 prefix and the list keeps duplicates and order.
        /// </summary>
        private readonly List<global::com.torvinex.wolf.config.NotificationPref> _notifications = new List<global::com.torvinex.wolf.config.NotificationPref>();
        [ProtoMember(1, Name=@"notifications", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<global::com.torvinex.wolf.config.NotificationPref> notifications
        {
            get { return _notifications; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// An owned boost with a required id and a required count. Both are sent even when the count is
    /// 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"OwnedBoostTO")]
    public class OwnedBoostTO : IExtensible
    {
        private string _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _count;
        [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A played campaign group: a required group id and its played nodes as repeated tag 2,
    /// appended in wire order.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PlayedCampaignGroupTO")]
    public class PlayedCampaignGroupTO : IExtensible
    {
        private string _groupId;
        [ProtoMember(1, IsRequired = true, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private readonly List<PlayedCampaignNodeTO> _playedNodes = new List<PlayedCampaignNodeTO>();
        [ProtoMember(2, Name=@"playedNodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlayedCampaignNodeTO> playedNodes
        {
            get { return _playedNodes; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
