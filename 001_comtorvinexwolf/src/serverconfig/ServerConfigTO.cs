/*
 * Holds the server's configuration as a protobuf-net contract: each property wraps one private
 * field and maps it to a numbered wire tag, so an instance is filled by deserializing a message
 * and then read by the rest of the server. Scalar and string fields start at the same value their
 * DefaultValue attribute declares, nested config sections start null, and every repeated section
 * is a read-only list created up front. There is no logic beyond get and set, so nothing here
 * checks ranges or ties one setting to another. Wire fields that no member claims are kept in an
 * extension object, so a message can pass through without losing them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.serverconfig
{
  /// <summary>
  /// protobuf-net identifies each member by its tag number, not by its CLR name, so tags must stay
  /// unique within this class and must not change once data has been written with them. A property
  /// can be renamed in C# without affecting data that is already stored. Serializable additionally
  /// allows .NET's own serializers to handle the type.
  /// </summary>
  [Serializable, ProtoContract(Name="ServerConfigTO")]
  public class ServerConfigTO : IExtensible
  {
    /// <summary>
    /// Storage for wire fields that no ProtoMember here claims. It stays null until protobuf-net
    /// asks for it with createIfMissing set, and it lets those fields be written back out
    /// unchanged.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Each initializer below equals the DefaultValue on its property, and the pair must stay in
    /// step. protobuf-net skips writing a value equal to its DefaultValue, and on reading it leaves
    /// an absent field at whatever the constructor set. With initializer 90 but DefaultValue 0, a
    /// stored 0 would be omitted and come back as 90.
    /// </summary>
    private string _version = "";
    /// <summary>
    /// With no initializer this starts at 0, which matches DefaultValue(0L), so a zero limit is
    /// never written to the wire and reads back as 0.
    /// </summary>
    private uint _maxVillageVersions;
    private uint _maxBattleHistoryDays;
    private uint _maxBattleHistoryItems;
    /// <summary>
    /// Nested sections start null and stay null when the message omits them, so any reader must
    /// check for null before reading through them.
    /// </summary>
    private ValidationConfigTO _validationConfig;
    private MatchMakingConfigTO _matchMakingConfig;
    private uint _maxMembershipNotifications;
    private uint _lockContestTTLSecs = 90;
    private uint _pollingOverlapSecs = 10;
    private WarConfigTO _warConfig;
    private uint _onlineNotificationsTTLSecs = 1800;
    private uint _allianceChatTTLHours = 48;
    private uint _contestInitialMorale = 3;
    private uint _allianceContestHistoryTTLDays = 30;
    private uint _contestChatTTLHours = 48;
    private string _startVillage = "start0";
    private string _autoCreatedAllianceNamePart = "Kingdom";
    /// <summary>
    /// ulong fields accept values above uint's 4294967295 limit. The number is stored exactly as
    /// given; nothing in this class converts its unit.
    /// </summary>
    private ulong _checkpointInterval = 30000;
    private FeaturesTO _features;
    private uint _snsAttackIntervalHours = 8;
    private uint _unclaimedRewardsTTLDays = 90;
    private uint _statsTTLDays = 8;
    private uint _titanXpProbabilityPerStar = 10;
    private uint _titanXpPossibleGainPercentage = 50;
    private uint _autoMutePlayerThresholdMinutes = 120;
    private uint _autoMutePlayerMsgThreshold = 5;
    private uint _autoMutePlayerDurationMinutes = 720;
    private uint _playerReportFrequencyPerPlayerDays = 30;
    private uint _lapsedPlayerDays = 14;
    private SystemConfigTO _systemConfig;
    private BattleValidatorConfigTO _battleValidator;
    private AllianceRecommendationConfigTO _allianceRecommendationConfig;
    private CacheConfigTO _cacheConfig;
    private uint _activeBattleTTLMins = 360;
    private bool _clearActiveBattleOnError = true;
    private uint _chatMaxHistory = 40;
    private uint _deleteAboveMaxPerFetchCount = 2;
    private uint _maxAllianceProjectCompleteNotifications = 10;
    private ulong _claimedRewardsTTL = 3600000;
    private uint _maxRewardFetch = 50;
    private uint _maxAllianceContestHistory = 25;
    private uint _playerContestHistoryTTLDays = 30;
    private uint _maxSendChatRequestRate = 3;
    private ulong _maxSendChatRequestRateTimeMs = 1000;
    private uint _maxPlayerContestHistory = 25;
    private ulong _adminPlayerOnlineBufferMs = 60000;
    private uint _maxSpecialDispatchMissionsOffered = 1;
    private CrmConfigTO _crmConfig;
    /// <summary>
    /// Repeated sections are readonly fields exposed through getter-only properties, so each list
    /// is created once here and never replaced. An absent or empty section leaves an empty list,
    /// never null.
    /// </summary>
    private readonly List<FakePlayerTroopConfigTO> _fakePlayerTroops = new List<FakePlayerTroopConfigTO>();
    private uint _playerEngagementCastleLevel;
    private readonly List<ChestConfigTO> _chests = new List<ChestConfigTO>();
    private readonly List<RewardSetTO> _rewardSets = new List<RewardSetTO>();
    private readonly List<MatchMakingCampaignMatchTO> _campaignMatchMatching = new List<MatchMakingCampaignMatchTO>();
    private readonly List<BattleRewardChestTO> _battleRewardChest = new List<BattleRewardChestTO>();
    private readonly List<ShardConfigTO> _shardConfig = new List<ShardConfigTO>();
    private readonly List<MatchingLookupTO> _matchingLookups = new List<MatchingLookupTO>();
    private readonly List<MatchingOffensiveSkillModifierLookupTO> _matchingOffensiveSkillModifierLookups = new List<MatchingOffensiveSkillModifierLookupTO>();
    private readonly List<MatchingDefensiveSkillModifierLookupTO> _matchingDefensiveSkillModifierLookups = new List<MatchingDefensiveSkillModifierLookupTO>();
    private readonly List<MatchingSkillTransferKLookupTO> _matchingSkillTransferKLookups = new List<MatchingSkillTransferKLookupTO>();
    private readonly List<HonourLookupTO> _honourLookups = new List<HonourLookupTO>();
    private readonly List<PromoCodeRewardTO> _promoCodeRewards = new List<PromoCodeRewardTO>();
    private readonly List<TroopMigrationTO> _troopMigrations = new List<TroopMigrationTO>();
    private readonly List<CrmGiftRestrictionTO> _crmGiftRestriction = new List<CrmGiftRestrictionTO>();
    private readonly List<ResourceScalingLookupTO> _resourceScalingLookup = new List<ResourceScalingLookupTO>();
    private readonly List<PriceTierTO> _priceTiers = new List<PriceTierTO>();

    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor, so the field
    /// initializers run before any wire data is applied. Adding a constructor with parameters
    /// without keeping this one would stop protobuf-net from creating the object.
    /// </summary>
    public ServerConfigTO()
    {
    }

    /// <summary>
    /// Tag 100 sits far from the others; a tag only has to be unique, and neither its size nor the
    /// member's position in the class affects matching on read. An empty version equals the default
    /// and is therefore not written.
    /// </summary>
    [ProtoMember(100, IsRequired = false, Name = "version", DataFormat = DataFormat.Default), DefaultValue("")]
    public string version
    {
      get { return this._version; }
      set { this._version = value; }
    }

    /// <summary>
    /// TwosComplement on an unsigned field is a plain varint: 90 fits in one byte, while any value
    /// of 128 or more takes at least two.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "maxVillageVersions", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public uint maxVillageVersions
    {
      get { return this._maxVillageVersions; }
      // Setters store whatever they receive with no range check. A value of 0 is accepted, equals
      // the default, and so is left off the wire entirely.
      set { this._maxVillageVersions = value; }
    }

    [ProtoMember(2, IsRequired = false, Name = "maxBattleHistoryDays", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public uint maxBattleHistoryDays
    {
      get { return this._maxBattleHistoryDays; }
      set { this._maxBattleHistoryDays = value; }
    }

    [ProtoMember(3, IsRequired = false, Name = "maxBattleHistoryItems", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public uint maxBattleHistoryItems
    {
      get { return this._maxBattleHistoryItems; }
      set { this._maxBattleHistoryItems = value; }
    }

    /// <summary>
    /// Assigning null clears the section. Since DefaultValue is null, a null section is simply not
    /// written, and a reader sees null again.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = "validationConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public ValidationConfigTO validationConfig
    {
      get { return this._validationConfig; }
      set { this._validationConfig = value; }
    }

    [ProtoMember(5, IsRequired = false, Name = "matchMakingConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public MatchMakingConfigTO matchMakingConfig
    {
      get { return this._matchMakingConfig; }
      set { this._matchMakingConfig = value; }
    }

    [ProtoMember(6, IsRequired = false, Name = "maxMembershipNotifications", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public uint maxMembershipNotifications
    {
      get { return this._maxMembershipNotifications; }
      set { this._maxMembershipNotifications = value; }
    }

    /// <summary>
    /// Both the initializer and the attribute say 90, so a message that omits tag 7 deserializes to
    /// 90, and a stored 90 is never written.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = "lockContestTTLSecs", DataFormat = DataFormat.TwosComplement), DefaultValue(90L)]
    public uint lockContestTTLSecs
    {
      get { return this._lockContestTTLSecs; }
      set { this._lockContestTTLSecs = value; }
    }

    [ProtoMember(8, IsRequired = false, Name = "pollingOverlapSecs", DataFormat = DataFormat.TwosComplement), DefaultValue(10L)]
    public uint pollingOverlapSecs
    {
      get { return this._pollingOverlapSecs; }
      set { this._pollingOverlapSecs = value; }
    }

    [ProtoMember(9, IsRequired = false, Name = "warConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public WarConfigTO warConfig
    {
      get { return this._warConfig; }
      set { this._warConfig = value; }
    }

    [ProtoMember(12, IsRequired = false, Name = "onlineNotificationsTTLSecs", DataFormat = DataFormat.TwosComplement), DefaultValue(1800L)]
    public uint onlineNotificationsTTLSecs
    {
      get { return this._onlineNotificationsTTLSecs; }
      set { this._onlineNotificationsTTLSecs = value; }
    }

    [ProtoMember(13, IsRequired = false, Name = "allianceChatTTLHours", DataFormat = DataFormat.TwosComplement), DefaultValue(48L)]
    public uint allianceChatTTLHours
    {
      get { return this._allianceChatTTLHours; }
      set { this._allianceChatTTLHours = value; }
    }

    /// <summary>
    /// The default of 3 is written only when the value differs from it; for example, setting 5
    /// sends tag 15, while setting 3 sends nothing.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name = "contestInitialMorale", DataFormat = DataFormat.TwosComplement), DefaultValue(3L)]
    public uint contestInitialMorale
    {
      get { return this._contestInitialMorale; }
      set { this._contestInitialMorale = value; }
    }

    [ProtoMember(16, IsRequired = false, Name = "allianceContestHistoryTTLDays", DataFormat = DataFormat.TwosComplement), DefaultValue(30L)]
    public uint allianceContestHistoryTTLDays
    {
      get { return this._allianceContestHistoryTTLDays; }
      set { this._allianceContestHistoryTTLDays = value; }
    }

    [ProtoMember(17, IsRequired = false, Name = "contestChatTTLHours", DataFormat = DataFormat.TwosComplement), DefaultValue(48L)]
    public uint contestChatTTLHours
    {
      get { return this._contestChatTTLHours; }
      set { this._contestChatTTLHours = value; }
    }

    /// <summary>
    /// A non-empty default string: a message without this field yields start0, and a value of
    /// start0 is not written because it equals the default.
    /// </summary>
    [ProtoMember(19, IsRequired = false, Name = "startVillage", DataFormat = DataFormat.Default), DefaultValue("start0")]
    public string startVillage
    {
      get { return this._startVillage; }
      set { this._startVillage = value; }
    }

    [ProtoMember(21, IsRequired = false, Name = "autoCreatedAllianceNamePart", DataFormat = DataFormat.Default), DefaultValue("Kingdom")]
    public string autoCreatedAllianceNamePart
    {
      get { return this._autoCreatedAllianceNamePart; }
      set { this._autoCreatedAllianceNamePart = value; }
    }

    /// <summary>
    /// A message without tag 22 leaves the 30000 set by the initializer, which is the same number
    /// the attribute declares.
    /// </summary>
    [ProtoMember(22, IsRequired = false, Name = "checkpointInterval", DataFormat = DataFormat.TwosComplement), DefaultValue(30000f)]
    public ulong checkpointInterval
    {
      get { return this._checkpointInterval; }
      set { this._checkpointInterval = value; }
    }

    /// <summary>
    /// Like the other nested sections, features is null unless the message carries tag 23, so any
    /// reader must check for null first.
    /// </summary>
    [ProtoMember(23, IsRequired = false, Name = "features", DataFormat = DataFormat.Default), DefaultValue(null)]
    public FeaturesTO features
    {
      get { return this._features; }
      set { this._features = value; }
    }

    [ProtoMember(24, IsRequired = false, Name = "snsAttackIntervalHours", DataFormat = DataFormat.TwosComplement), DefaultValue(8L)]
    public uint snsAttackIntervalHours
    {
      get { return this._snsAttackIntervalHours; }
      set { this._snsAttackIntervalHours = value; }
    }

    [ProtoMember(26, IsRequired = false, Name = "unclaimedRewardsTTLDays", DataFormat = DataFormat.TwosComplement), DefaultValue(90L)]
    public uint unclaimedRewardsTTLDays
    {
      get { return this._unclaimedRewardsTTLDays; }
      set { this._unclaimedRewardsTTLDays = value; }
    }

    [ProtoMember(27, IsRequired = false, Name = "statsTTLDays", DataFormat = DataFormat.TwosComplement), DefaultValue(8L)]
    public uint statsTTLDays
    {
      get { return this._statsTTLDays; }
      set { this._statsTTLDays = value; }
    }

    [ProtoMember(28, IsRequired = false, Name = "titanXpProbabilityPerStar", DataFormat = DataFormat.TwosComplement), DefaultValue(10L)]
    public uint titanXpProbabilityPerStar
    {
      get { return this._titanXpProbabilityPerStar; }
      set { this._titanXpProbabilityPerStar = value; }
    }

    [ProtoMember(29, IsRequired = false, Name = "titanXpPossibleGainPercentage", DataFormat = DataFormat.TwosComplement), DefaultValue(50L)]
    public uint titanXpPossibleGainPercentage
    {
      get { return this._titanXpPossibleGainPercentage; }
      set { this._titanXpPossibleGainPercentage = value; }
    }

    [ProtoMember(30, IsRequired = false, Name = "autoMutePlayerThresholdMinutes", DataFormat = DataFormat.TwosComplement), DefaultValue(120L)]
    public uint autoMutePlayerThresholdMinutes
    {
      get { return this._autoMutePlayerThresholdMinutes; }
      set { this._autoMutePlayerThresholdMinutes = value; }
    }

    [ProtoMember(31, IsRequired = false, Name = "autoMutePlayerMsgThreshold", DataFormat = DataFormat.TwosComplement), DefaultValue(5L)]
    public uint autoMutePlayerMsgThreshold
    {
      get { return this._autoMutePlayerMsgThreshold; }
      set { this._autoMutePlayerMsgThreshold = value; }
    }

    [ProtoMember(32, IsRequired = false, Name = "autoMutePlayerDurationMinutes", DataFormat = DataFormat.TwosComplement), DefaultValue(720L)]
    public uint autoMutePlayerDurationMinutes
    {
      get { return this._autoMutePlayerDurationMinutes; }
      set { this._autoMutePlayerDurationMinutes = value; }
    }

    [ProtoMember(34, IsRequired = false, Name = "playerReportFrequencyPerPlayerDays", DataFormat = DataFormat.TwosComplement), DefaultValue(30L)]
    public uint playerReportFrequencyPerPlayerDays
    {
      get { return this._playerReportFrequencyPerPlayerDays; }
      set { this._playerReportFrequencyPerPlayerDays = value; }
    }

    [ProtoMember(35, IsRequired = false, Name = "lapsedPlayerDays", DataFormat = DataFormat.TwosComplement), DefaultValue(14L)]
    public uint lapsedPlayerDays
    {
      get { return this._lapsedPlayerDays; }
      set { this._lapsedPlayerDays = value; }
    }

    /// <summary>
    /// systemConfig, battleValidator, allianceRecommendationConfig and cacheConfig follow the same
    /// pattern: an optional nested message that is null until assigned or read from the wire.
    /// </summary>
    [ProtoMember(36, IsRequired = false, Name = "systemConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public SystemConfigTO systemConfig
    {
      get { return this._systemConfig; }
      set { this._systemConfig = value; }
    }

    [ProtoMember(37, IsRequired = false, Name = "battleValidator", DataFormat = DataFormat.Default), DefaultValue(null)]
    public BattleValidatorConfigTO battleValidator
    {
      get { return this._battleValidator; }
      set { this._battleValidator = value; }
    }

    [ProtoMember(38, IsRequired = false, Name = "allianceRecommendationConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public AllianceRecommendationConfigTO allianceRecommendationConfig
    {
      get { return this._allianceRecommendationConfig; }
      set { this._allianceRecommendationConfig = value; }
    }

    [ProtoMember(44, IsRequired = false, Name = "cacheConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public CacheConfigTO cacheConfig
    {
      get { return this._cacheConfig; }
      set { this._cacheConfig = value; }
    }

    [ProtoMember(46, IsRequired = false, Name = "activeBattleTTLMins", DataFormat = DataFormat.TwosComplement), DefaultValue(360L)]
    public uint activeBattleTTLMins
    {
      get { return this._activeBattleTTLMins; }
      set { this._activeBattleTTLMins = value; }
    }

    /// <summary>
    /// Because the default is true, only a false setting is written. A reader that finds the field
    /// absent gets true from the initializer.
    /// </summary>
    [ProtoMember(47, IsRequired = false, Name = "clearActiveBattleOnError", DataFormat = DataFormat.Default), DefaultValue(true)]
    public bool clearActiveBattleOnError
    {
      get { return this._clearActiveBattleOnError; }
      set { this._clearActiveBattleOnError = value; }
    }

    [ProtoMember(48, IsRequired = false, Name = "chatMaxHistory", DataFormat = DataFormat.TwosComplement), DefaultValue(40L)]
    public uint chatMaxHistory
    {
      get { return this._chatMaxHistory; }
      set { this._chatMaxHistory = value; }
    }

    [ProtoMember(50, IsRequired = false, Name = "deleteAboveMaxPerFetchCount", DataFormat = DataFormat.TwosComplement), DefaultValue(2L)]
    public uint deleteAboveMaxPerFetchCount
    {
      get { return this._deleteAboveMaxPerFetchCount; }
      set { this._deleteAboveMaxPerFetchCount = value; }
    }

    [ProtoMember(51, IsRequired = false, Name = "maxAllianceProjectCompleteNotifications", DataFormat = DataFormat.TwosComplement), DefaultValue(10L)]
    public uint maxAllianceProjectCompleteNotifications
    {
      get { return this._maxAllianceProjectCompleteNotifications; }
      set { this._maxAllianceProjectCompleteNotifications = value; }
    }

    /// <summary>
    /// Equal to its initializer, 3600000 is never written. Any other value, say 7200000, is written
    /// as a four-byte varint.
    /// </summary>
    [ProtoMember(52, IsRequired = false, Name = "claimedRewardsTTL", DataFormat = DataFormat.TwosComplement), DefaultValue(3600000f)]
    public ulong claimedRewardsTTL
    {
      get { return this._claimedRewardsTTL; }
      set { this._claimedRewardsTTL = value; }
    }

    [ProtoMember(53, IsRequired = false, Name = "maxRewardFetch", DataFormat = DataFormat.TwosComplement), DefaultValue(50L)]
    public uint maxRewardFetch
    {
      get { return this._maxRewardFetch; }
      set { this._maxRewardFetch = value; }
    }

    [ProtoMember(54, IsRequired = false, Name = "maxAllianceContestHistory", DataFormat = DataFormat.TwosComplement), DefaultValue(25L)]
    public uint maxAllianceContestHistory
    {
      get { return this._maxAllianceContestHistory; }
      set { this._maxAllianceContestHistory = value; }
    }

    [ProtoMember(59, IsRequired = false, Name = "playerContestHistoryTTLDays", DataFormat = DataFormat.TwosComplement), DefaultValue(30L)]
    public uint playerContestHistoryTTLDays
    {
      get { return this._playerContestHistoryTTLDays; }
      set { this._playerContestHistoryTTLDays = value; }
    }

    [ProtoMember(60, IsRequired = false, Name = "maxSendChatRequestRate", DataFormat = DataFormat.TwosComplement), DefaultValue(3L)]
    public uint maxSendChatRequestRate
    {
      get { return this._maxSendChatRequestRate; }
      set { this._maxSendChatRequestRate = value; }
    }

    /// <summary>
    /// This and maxSendChatRequestRate are separate settings with their own tags; nothing in this
    /// class keeps them consistent with each other.
    /// </summary>
    [ProtoMember(61, IsRequired = false, Name = "maxSendChatRequestRateTimeMs", DataFormat = DataFormat.TwosComplement), DefaultValue(1000f)]
    public ulong maxSendChatRequestRateTimeMs
    {
      get { return this._maxSendChatRequestRateTimeMs; }
      set { this._maxSendChatRequestRateTimeMs = value; }
    }

    [ProtoMember(62, IsRequired = false, Name = "maxPlayerContestHistory", DataFormat = DataFormat.TwosComplement), DefaultValue(25L)]
    public uint maxPlayerContestHistory
    {
      get { return this._maxPlayerContestHistory; }
      set { this._maxPlayerContestHistory = value; }
    }

    [ProtoMember(63, IsRequired = false, Name = "adminPlayerOnlineBufferMs", DataFormat = DataFormat.TwosComplement), DefaultValue(60000f)]
    public ulong adminPlayerOnlineBufferMs
    {
      get { return this._adminPlayerOnlineBufferMs; }
      set { this._adminPlayerOnlineBufferMs = value; }
    }

    [ProtoMember(64, IsRequired = false, Name = "maxSpecialDispatchMissionsOffered", DataFormat = DataFormat.TwosComplement), DefaultValue(1L)]
    public uint maxSpecialDispatchMissionsOffered
    {
      get { return this._maxSpecialDispatchMissionsOffered; }
      set { this._maxSpecialDispatchMissionsOffered = value; }
    }

    /// <summary>
    /// Tag 67, like every nested section, is matched on read by number alone, so its position among
    /// the other members does not matter.
    /// </summary>
    [ProtoMember(67, IsRequired = false, Name = "crmConfig", DataFormat = DataFormat.Default), DefaultValue(null)]
    public CrmConfigTO crmConfig
    {
      get { return this._crmConfig; }
      set { this._crmConfig = value; }
    }

    /// <summary>
    /// Repeated members carry no IsRequired or DefaultValue and have no setter, so protobuf-net
    /// fills them by adding items to the list returned here. A fresh instance therefore holds
    /// exactly the wire items, while merging a second message into the same instance appends to the
    /// list rather than replacing it.
    /// </summary>
    [ProtoMember(68, Name = "fakePlayerTroops", DataFormat = DataFormat.Default)]
    public List<FakePlayerTroopConfigTO> fakePlayerTroops
    {
      get { return this._fakePlayerTroops; }
    }

    /// <summary>
    /// A scalar with tag 71 declared among the lists; its zero default is omitted on write, like
    /// the other uint limits.
    /// </summary>
    [ProtoMember(71, IsRequired = false, Name = "playerEngagementCastleLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public uint playerEngagementCastleLevel
    {
      get { return this._playerEngagementCastleLevel; }
      set { this._playerEngagementCastleLevel = value; }
    }

    /// <summary>
    /// These lists use low tags such as 10 and 11 even though they are declared last. protobuf-net
    /// matches members by tag, not by where they appear in the class.
    /// </summary>
    [ProtoMember(10, Name = "chests", DataFormat = DataFormat.Default)]
    public List<ChestConfigTO> chests
    {
      get { return this._chests; }
    }

    [ProtoMember(11, Name = "rewardSets", DataFormat = DataFormat.Default)]
    public List<RewardSetTO> rewardSets
    {
      get { return this._rewardSets; }
    }

    [ProtoMember(20, Name = "campaignMatchMatching", DataFormat = DataFormat.Default)]
    public List<MatchMakingCampaignMatchTO> campaignMatchMatching
    {
      get { return this._campaignMatchMatching; }
    }

    [ProtoMember(33, Name = "battleRewardChest", DataFormat = DataFormat.Default)]
    public List<BattleRewardChestTO> battleRewardChest
    {
      get { return this._battleRewardChest; }
    }

    /// <summary>
    /// Items of each list keep the order in which they appear on the wire, so any lookup that
    /// depends on position sees them in that order.
    /// </summary>
    [ProtoMember(39, Name = "shardConfig", DataFormat = DataFormat.Default)]
    public List<ShardConfigTO> shardConfig
    {
      get { return this._shardConfig; }
    }

    [ProtoMember(40, Name = "matchingLookups", DataFormat = DataFormat.Default)]
    public List<MatchingLookupTO> matchingLookups
    {
      get { return this._matchingLookups; }
    }

    [ProtoMember(41, Name = "matchingOffensiveSkillModifierLookups", DataFormat = DataFormat.Default)]
    public List<MatchingOffensiveSkillModifierLookupTO> matchingOffensiveSkillModifierLookups
    {
      get { return this._matchingOffensiveSkillModifierLookups; }
    }

    [ProtoMember(42, Name = "matchingDefensiveSkillModifierLookups", DataFormat = DataFormat.Default)]
    public List<MatchingDefensiveSkillModifierLookupTO> matchingDefensiveSkillModifierLookups
    {
      get { return this._matchingDefensiveSkillModifierLookups; }
    }

    [ProtoMember(43, Name = "matchingSkillTransferKLookups", DataFormat = DataFormat.Default)]
    public List<MatchingSkillTransferKLookupTO> matchingSkillTransferKLookups
    {
      get { return this._matchingSkillTransferKLookups; }
    }

    [ProtoMember(45, Name = "honourLookups", DataFormat = DataFormat.Default)]
    public List<HonourLookupTO> honourLookups
    {
      get { return this._honourLookups; }
    }

    [ProtoMember(49, Name = "promoCodeRewards", DataFormat = DataFormat.Default)]
    public List<PromoCodeRewardTO> promoCodeRewards
    {
      get { return this._promoCodeRewards; }
    }

    [ProtoMember(56, Name = "troopMigrations", DataFormat = DataFormat.Default)]
    public List<TroopMigrationTO> troopMigrations
    {
      get { return this._troopMigrations; }
    }

    [ProtoMember(58, Name = "crmGiftRestriction", DataFormat = DataFormat.Default)]
    public List<CrmGiftRestrictionTO> crmGiftRestriction
    {
      get { return this._crmGiftRestriction; }
    }

    /// <summary>
    /// Callers can add to or clear any of these lists in place, because the getter hands out the
    /// owned instance itself rather than a copy.
    /// </summary>
    [ProtoMember(69, Name = "resourceScalingLookup", DataFormat = DataFormat.Default)]
    public List<ResourceScalingLookupTO> resourceScalingLookup
    {
      get { return this._resourceScalingLookup; }
    }

    [ProtoMember(70, Name = "priceTiers", DataFormat = DataFormat.Default)]
    public List<PriceTierTO> priceTiers
    {
      get { return this._priceTiers; }
    }

    /// <summary>
    /// Explicit IExtensible implementation called by protobuf-net, so it is reachable only through
    /// an IExtensible cast. It returns the stored extension, creating one first when
    /// createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The field is passed by ref so the helper can assign a newly created extension to it; later
      // calls then reuse that same object.
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
