/*
 * Holds one set of game-wide settings as a protobuf-net message. Each property maps to a numbered
 * wire field with a fixed encoding, and each scalar also has a default that protobuf-net leaves
 * off the wire. Values arrive through deserialization or the setters and are read back through the
 * getters. No member calls another, so no call order is needed and the only shared state is each
 * instance's backing fields. List properties have no setters and are filled in place. Wire fields
 * without a property here are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {
  /// <summary>
  /// The contract Name only labels the message in generated schemas, because the binary format
  /// identifies members by number alone. Renaming this class or any property leaves existing bytes
  /// readable. Changing a member's number or DataFormat makes old bytes decode into the wrong
  /// member or as the wrong value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GlobalsTO")]
  public class GlobalsTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Store for wire fields whose numbers match no property here. protobuf-net fills it while
    /// reading and writes its content back when serializing, so a read-then-write round trip keeps
    /// fields this class doesn't model. It stays null until GetExtensionObject is asked to create
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before applying wire
    /// fields. Every default comes from the field initializers, so any field absent from the
    /// message keeps its initial value.
    /// </summary>
    public GlobalsTO() {}

    /// <summary>
    /// ZigZag maps signed values onto unsigned ones before varint encoding: 0→0, -1→1, 1→2, -2→3. A
    /// small negative amount therefore takes one byte instead of the ten a plain varint spends on
    /// any negative int. Field 1 also gets a one-byte key, as do all numbers 1 to 15. When the
    /// value is 0, which matches DefaultValue, nothing is written.
    /// </summary>
    private int _seededGold = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"seededGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededGold {
      get { return _seededGold; }
      set { _seededGold = value; }
    }

    /// <summary>
    /// Encoded like seededGold. A reader that never sees field 2 keeps the zero initializer, so
    /// "not sent" and "sent as zero" are indistinguishable once deserialized.
    /// </summary>
    private int _seededPlatinum = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"seededPlatinum", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededPlatinum {
      get { return _seededPlatinum; }
      set { _seededPlatinum = value; }
    }

    private int _seededPremium = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"seededPremium", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededPremium {
      get { return _seededPremium; }
      set { _seededPremium = value; }
    }

    /// <summary>
    /// The initializer and DefaultValue must always change together. If the attribute said 0 but
    /// the initializer said 5, a sender holding 0 would write nothing and every reader would end up
    /// with 5.
    /// </summary>
    private int _seededHonour = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"seededHonour", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededHonour {
      get { return _seededHonour; }
      set { _seededHonour = value; }
    }

    private int _seededStones = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"seededStones", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededStones {
      get { return _seededStones; }
      set { _seededStones = value; }
    }

    /// <summary>
    /// A default of 10 means a message without field 6 yields 10 here, not 0. ZigZag turns 10 into
    /// 20, which still fits in one varint byte, and the whole field is skipped while the value
    /// stays at 10.
    /// </summary>
    private int _networkBatchSize = (int)10;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"networkBatchSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)10)]
    public int networkBatchSize {
      get { return _networkBatchSize; }
      set { _networkBatchSize = value; }
    }

    /// <summary>
    /// Worked size: ZigZag doubles 3000 to 6000, which lies between 128 and 16383 and so takes a
    /// two-byte varint after the one-byte key. Nothing is written while the value is still 3000.
    /// </summary>
    private int _networkFlushInterval = (int)3000;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"networkFlushInterval", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)3000)]
    public int networkFlushInterval {
      get { return _networkFlushInterval; }
      set { _networkFlushInterval = value; }
    }

    /// <summary>
    /// The default 6000 becomes 12000 under ZigZag, again a two-byte varint. Because the type is
    /// signed, zero and negative values are representable; this class accepts them without any
    /// range check.
    /// </summary>
    private int _networkPollInterval = (int)6000;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"networkPollInterval", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)6000)]
    public int networkPollInterval {
      get { return _networkPollInterval; }
      set { _networkPollInterval = value; }
    }

    /// <summary>
    /// The default 10000 doubles to 20000 under ZigZag, which exceeds 16383 and needs a three-byte
    /// varint. The cost only applies when the value differs from 10000, since an equal value is
    /// omitted.
    /// </summary>
    private int _networkConnectInterval = (int)10000;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"networkConnectInterval", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)10000)]
    public int networkConnectInterval {
      get { return _networkConnectInterval; }
      set { _networkConnectInterval = value; }
    }

    /// <summary>
    /// For a uint, TwosComplement is a plain varint of the value with no ZigZag step, since it
    /// cannot be negative. The range is 0 to 4294967295, and values of 2^28 or more take five
    /// bytes. The default 3600 seconds, one hour, takes two bytes.
    /// </summary>
    private uint _stoneRechargeTimeSeconds = (uint)3600;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"stoneRechargeTimeSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)3600)]
    public uint stoneRechargeTimeSeconds {
      get { return _stoneRechargeTimeSeconds; }
      set { _stoneRechargeTimeSeconds = value; }
    }

    /// <summary>
    /// The default 3 fits in one byte and is omitted when unchanged. Zero is a legal uint value
    /// and, unlike 3, is written to the wire.
    /// </summary>
    private uint _stonesCap = (uint)3;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"stonesCap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)3)]
    public uint stonesCap {
      get { return _stonesCap; }
      set { _stonesCap = value; }
    }

    /// <summary>
    /// Field 14 still gets a one-byte key, since keys are the field number shifted left three bits
    /// plus the wire type: (14&lt;&lt;3)|0 = 112, which is below 128.
    /// </summary>
    private uint _maxPlayerName = (uint)12;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"maxPlayerName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)12)]
    public uint maxPlayerName {
      get { return _maxPlayerName; }
      set { _maxPlayerName = value; }
    }

    /// <summary>
    /// Field 15 gives (15&lt;&lt;3)|0 = 120, the highest number whose key fits in one byte. The
    /// default 120 is also a one-byte varint.
    /// </summary>
    private uint _maxAllianceComment = (uint)120;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"maxAllianceComment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)120)]
    public uint maxAllianceComment {
      get { return _maxAllianceComment; }
      set { _maxAllianceComment = value; }
    }

    /// <summary>
    /// From field 16 on, keys need two bytes, because (16&lt;&lt;3) = 128 crosses the one-byte
    /// limit. The default 600 becomes 1200 under ZigZag, another two-byte varint.
    /// </summary>
    private int _resumeRestartAfterSecs = (int)600;
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"resumeRestartAfterSecs", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)600)]
    public int resumeRestartAfterSecs {
      get { return _resumeRestartAfterSecs; }
      set { _resumeRestartAfterSecs = value; }
    }

    /// <summary>
    /// Stored independently of minAllianceName (field 143). The class keeps both exactly as given,
    /// so any relation between them is up to whoever sets or reads them.
    /// </summary>
    private uint _maxAllianceName = (uint)16;
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"maxAllianceName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)16)]
    public uint maxAllianceName {
      get { return _maxAllianceName; }
      set { _maxAllianceName = value; }
    }

    /// <summary>
    /// Strings travel as length-prefixed UTF-8. An empty string equals the DefaultValue and is not
    /// written, so a receiver cannot tell an explicitly empty value from an absent one; both read
    /// as "".
    /// </summary>
    private string _lordChannelRequirement = "";
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"lordChannelRequirement", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string lordChannelRequirement {
      get { return _lordChannelRequirement; }
      set { _lordChannelRequirement = value; }
    }

    /// <summary>
    /// These lists are readonly with no setter, so protobuf-net fills the instance created here by
    /// adding each received element. Protobuf merges repeated fields by appending: deserializing
    /// into an object that already holds entries extends the list rather than replacing it. An
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _lodLowModels = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(20, Name=@"lodLowModels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> lodLowModels {
      get { return _lodLowModels; }
    }

    /// <summary>
    /// The default 256 needs a two-byte varint, because any value from 128 to 16383 does. It is
    /// omitted while unchanged.
    /// </summary>
    private uint _lodLowAndroidGraphicsMemory = (uint)256;
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"lodLowAndroidGraphicsMemory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)256)]
    public uint lodLowAndroidGraphicsMemory {
      get { return _lodLowAndroidGraphicsMemory; }
      set { _lodLowAndroidGraphicsMemory = value; }
    }

    /// <summary>
    /// FixedSize writes a float as exactly four bytes plus its key, whatever the value. The default
    /// 0.5 is exactly representable in binary, so the equality check against DefaultValue is exact
    /// and a stored 0.5 is skipped. Other values round-trip bit for bit.
    /// </summary>
    private float _lodLowJpgScaling = (float)0.5;
    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"lodLowJpgScaling", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0.5)]
    public float lodLowJpgScaling {
      get { return _lodLowJpgScaling; }
      set { _lodLowJpgScaling = value; }
    }

    /// <summary>
    /// Declared ahead of field 22, but declaration position has no effect on the format; only the
    /// number 26 identifies this member. The default 640 takes two varint bytes.
    /// </summary>
    private uint _lowMemoryThresholdMb = (uint)640;
    [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"lowMemoryThresholdMb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)640)]
    public uint lowMemoryThresholdMb {
      get { return _lowMemoryThresholdMb; }
      set { _lowMemoryThresholdMb = value; }
    }

    /// <summary>
    /// A zero default, so only non-zero values are written. Being a uint, it can never hold a
    /// negative count.
    /// </summary>
    private uint _minDiamondConfirmation = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"minDiamondConfirmation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint minDiamondConfirmation {
      get { return _minDiamondConfirmation; }
      set { _minDiamondConfirmation = value; }
    }

    /// <summary>
    /// The strings are written as one repeated field entry each, in list order, and duplicates
    /// survive the round trip because List&lt;string&gt; does not reject them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _chatBBCodeChannels = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(24, Name=@"chatBBCodeChannels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> chatBBCodeChannels {
      get { return _chatBBCodeChannels; }
    }

    /// <summary>
    /// Each element travels as its own length-prefixed nested message under field 25. The element
    /// type defines its own layout, and the list keeps wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResBarVisibilityTO> _resBarVisibility = new global::System.Collections.Generic.List<ResBarVisibilityTO>();
    [global::ProtoBuf.ProtoMemberAttribute(25, Name=@"resBarVisibility", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResBarVisibilityTO> resBarVisibility {
      get { return _resBarVisibility; }
    }

    /// <summary>
    /// Each element is ZigZag-encoded separately; with IsPacked unset, every element also carries
    /// its own key. Key (58&lt;&lt;3)|0 = 464 takes two bytes, so three codes such as -1, 0 and 1
    /// cost 3×(2+1) = 9 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _passableUnityErrorCodes = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(58, Name=@"passableUnityErrorCodes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> passableUnityErrorCodes {
      get { return _passableUnityErrorCodes; }
    }

    /// <summary>
    /// Encoded exactly like passableUnityErrorCodes under field 59. Order and duplicates are kept
    /// as sent, and the list starts empty on every new instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ignoredErrorCodes = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(59, Name=@"ignoredErrorCodes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> ignoredErrorCodes {
      get { return _ignoredErrorCodes; }
    }

    /// <summary>
    /// The five time-skip floats, fields 60 to 64, share one pattern: FixedSize, so four bytes each
    /// when present, and a default of 0 that keeps them off the wire until set to something else.
    /// </summary>
    private float _timeSkipWeek = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(60, IsRequired = false, Name=@"timeSkipWeek", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0)]
    public float timeSkipWeek {
      get { return _timeSkipWeek; }
      set { _timeSkipWeek = value; }
    }

    private float _timeSkipDay = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(61, IsRequired = false, Name=@"timeSkipDay", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0)]
    public float timeSkipDay {
      get { return _timeSkipDay; }
      set { _timeSkipDay = value; }
    }

    private float _timeSkipHour = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(62, IsRequired = false, Name=@"timeSkipHour", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0)]
    public float timeSkipHour {
      get { return _timeSkipHour; }
      set { _timeSkipHour = value; }
    }

    private float _timeSkipMin = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(63, IsRequired = false, Name=@"timeSkipMin", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0)]
    public float timeSkipMin {
      get { return _timeSkipMin; }
      set { _timeSkipMin = value; }
    }

    /// <summary>
    /// A value of 0 reads the same whether it was never sent or explicitly cleared, because zero
    /// equals the DefaultValue and is never written.
    /// </summary>
    private float _timeSkipFreeSecs = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(64, IsRequired = false, Name=@"timeSkipFreeSecs", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0)]
    public float timeSkipFreeSecs {
      get { return _timeSkipFreeSecs; }
      set { _timeSkipFreeSecs = value; }
    }

    /// <summary>
    /// The building and damage strings from field 75 on follow one rule: "" is the default, is
    /// omitted, and is what a reader gets when the field is absent.
    /// </summary>
    private string _buildingStarted = "";
    [global::ProtoBuf.ProtoMemberAttribute(75, IsRequired = false, Name=@"buildingStarted", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingStarted {
      get { return _buildingStarted; }
      set { _buildingStarted = value; }
    }

    private string _buildingFinished = "";
    [global::ProtoBuf.ProtoMemberAttribute(77, IsRequired = false, Name=@"buildingFinished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingFinished {
      get { return _buildingFinished; }
      set { _buildingFinished = value; }
    }

    private string _buildingDestroyed = "";
    [global::ProtoBuf.ProtoMemberAttribute(78, IsRequired = false, Name=@"buildingDestroyed", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingDestroyed {
      get { return _buildingDestroyed; }
      set { _buildingDestroyed = value; }
    }

    private string _troopDamage = "";
    [global::ProtoBuf.ProtoMemberAttribute(79, IsRequired = false, Name=@"troopDamage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string troopDamage {
      get { return _troopDamage; }
      set { _troopDamage = value; }
    }

    /// <summary>
    /// Number 133 is declared between fields 79 and 80. The wire ties this property to 133 alone,
    /// so moving the declaration changes nothing, while renumbering would break existing data.
    /// </summary>
    private string _troopDamagePool = "";
    [global::ProtoBuf.ProtoMemberAttribute(133, IsRequired = false, Name=@"troopDamagePool", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string troopDamagePool {
      get { return _troopDamagePool; }
      set { _troopDamagePool = value; }
    }

    private string _buildingDamage = "";
    [global::ProtoBuf.ProtoMemberAttribute(80, IsRequired = false, Name=@"buildingDamage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingDamage {
      get { return _buildingDamage; }
      set { _buildingDamage = value; }
    }

    private string _buildingDamagePool = "";
    [global::ProtoBuf.ProtoMemberAttribute(134, IsRequired = false, Name=@"buildingDamagePool", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingDamagePool {
      get { return _buildingDamagePool; }
      set { _buildingDamagePool = value; }
    }

    private string _buildingDamageMaterial = "";
    [global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name=@"buildingDamageMaterial", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingDamageMaterial {
      get { return _buildingDamageMaterial; }
      set { _buildingDamageMaterial = value; }
    }

    /// <summary>
    /// A repeated string field under number 82. The textures keep wire order, which matters to any
    /// reader that indexes the list by position.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _buildingDamageTextures = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(82, Name=@"buildingDamageTextures", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> buildingDamageTextures {
      get { return _buildingDamageTextures; }
    }

    private string _buildingMaterial = "";
    [global::ProtoBuf.ProtoMemberAttribute(84, IsRequired = false, Name=@"buildingMaterial", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string buildingMaterial {
      get { return _buildingMaterial; }
      set { _buildingMaterial = value; }
    }

    /// <summary>
    /// A nested message with a null default: null is not written, and a reader that never receives
    /// field 85 keeps null, so callers must handle a missing cost. By protobuf merge rules,
    /// receiving the field twice merges both into one object.
    /// </summary>
    private ResourceTO _allianceCreateCost = null;
    [global::ProtoBuf.ProtoMemberAttribute(85, IsRequired = false, Name=@"allianceCreateCost", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO allianceCreateCost {
      get { return _allianceCreateCost; }
      set { _allianceCreateCost = value; }
    }

    /// <summary>
    /// uint with a zero default; the value 0 is what readers see whenever the field is absent.
    /// </summary>
    private uint _allianceMaxMembers = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(86, IsRequired = false, Name=@"allianceMaxMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint allianceMaxMembers {
      get { return _allianceMaxMembers; }
      set { _allianceMaxMembers = value; }
    }

    /// <summary>
    /// The two membership TTLs (fields 87 and 88) both default to 0 minutes and are written only
    /// when non-zero. The class sets no ordering between the short and long values.
    /// </summary>
    private uint _membershipNotificationShortTTLMins = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(87, IsRequired = false, Name=@"membershipNotificationShortTTLMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint membershipNotificationShortTTLMins {
      get { return _membershipNotificationShortTTLMins; }
      set { _membershipNotificationShortTTLMins = value; }
    }

    private uint _membershipNotificationLongTTLMins = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(88, IsRequired = false, Name=@"membershipNotificationLongTTLMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint membershipNotificationLongTTLMins {
      get { return _membershipNotificationLongTTLMins; }
      set { _membershipNotificationLongTTLMins = value; }
    }

    /// <summary>
    /// The default 30 fits in one varint byte after the two-byte key (89&lt;&lt;3 = 712).
    /// </summary>
    private uint _allianceProjectCompleteNotificationTTLMins = (uint)30;
    [global::ProtoBuf.ProtoMemberAttribute(89, IsRequired = false, Name=@"allianceProjectCompleteNotificationTTLMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)30)]
    public uint allianceProjectCompleteNotificationTTLMins {
      get { return _allianceProjectCompleteNotificationTTLMins; }
      set { _allianceProjectCompleteNotificationTTLMins = value; }
    }

    /// <summary>
    /// Both role strings default to "", so an unset role and an empty role are the same after
    /// deserialization.
    /// </summary>
    private string _allianceCreatorRole = "";
    [global::ProtoBuf.ProtoMemberAttribute(90, IsRequired = false, Name=@"allianceCreatorRole", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string allianceCreatorRole {
      get { return _allianceCreatorRole; }
      set { _allianceCreatorRole = value; }
    }

    private string _allianceDefaultRole = "";
    [global::ProtoBuf.ProtoMemberAttribute(91, IsRequired = false, Name=@"allianceDefaultRole", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string allianceDefaultRole {
      get { return _allianceDefaultRole; }
      set { _allianceDefaultRole = value; }
    }

    /// <summary>
    /// Same default of 30 minutes as the other notification TTLs, and likewise omitted when
    /// unchanged.
    /// </summary>
    private uint _contestStageNotificationTTLMins = (uint)30;
    [global::ProtoBuf.ProtoMemberAttribute(92, IsRequired = false, Name=@"contestStageNotificationTTLMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)30)]
    public uint contestStageNotificationTTLMins {
      get { return _contestStageNotificationTTLMins; }
      set { _contestStageNotificationTTLMins = value; }
    }

    /// <summary>
    /// The default 10080 minutes is 7 × 24 × 60, seven days. It is below 16384, so it needs a
    /// two-byte varint.
    /// </summary>
    private uint _alliancecChatTTLMins = (uint)10080;
    [global::ProtoBuf.ProtoMemberAttribute(93, IsRequired = false, Name=@"alliancecChatTTLMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)10080)]
    public uint alliancecChatTTLMins {
      get { return _alliancecChatTTLMins; }
      set { _alliancecChatTTLMins = value; }
    }

    /// <summary>
    /// Signed, so negative offsets are representable. Under ZigZag the default 600 becomes 1200
    /// (two bytes), while -60 becomes 119 (one byte).
    /// </summary>
    private int _dailyLeaderboardStartTimeOffsetMins = (int)600;
    [global::ProtoBuf.ProtoMemberAttribute(94, IsRequired = false, Name=@"dailyLeaderboardStartTimeOffsetMins", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)600)]
    public int dailyLeaderboardStartTimeOffsetMins {
      get { return _dailyLeaderboardStartTimeOffsetMins; }
      set { _dailyLeaderboardStartTimeOffsetMins = value; }
    }

    /// <summary>
    /// The default 10 is omitted when unchanged; 0 would be written explicitly.
    /// </summary>
    private uint _allianceWarMinMembers = (uint)10;
    [global::ProtoBuf.ProtoMemberAttribute(95, IsRequired = false, Name=@"allianceWarMinMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)10)]
    public uint allianceWarMinMembers {
      get { return _allianceWarMinMembers; }
      set { _allianceWarMinMembers = value; }
    }

    private uint _allianceInfoChangeNotificationTTLMins = (uint)30;
    [global::ProtoBuf.ProtoMemberAttribute(96, IsRequired = false, Name=@"allianceInfoChangeNotificationTTLMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)30)]
    public uint allianceInfoChangeNotificationTTLMins {
      get { return _allianceInfoChangeNotificationTTLMins; }
      set { _allianceInfoChangeNotificationTTLMins = value; }
    }

    /// <summary>
    /// A signed level with a default of 10. ZigZag keeps any negative value compact, though nothing
    /// here restricts the sign.
    /// </summary>
    private int _initAdvisorTitanLevel = (int)10;
    [global::ProtoBuf.ProtoMemberAttribute(97, IsRequired = false, Name=@"initAdvisorTitanLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)10)]
    public int initAdvisorTitanLevel {
      get { return _initAdvisorTitanLevel; }
      set { _initAdvisorTitanLevel = value; }
    }

    /// <summary>
    /// The three activity thresholds use different units. The online one is 30 seconds, the idle
    /// one 15 minutes (900 s) and the lapsed one 14 days (1,209,600 s), so comparing them requires
    /// converting units first.
    /// </summary>
    private int _playerOnlineThresholdSecs = (int)30;
    [global::ProtoBuf.ProtoMemberAttribute(98, IsRequired = false, Name=@"playerOnlineThresholdSecs", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)30)]
    public int playerOnlineThresholdSecs {
      get { return _playerOnlineThresholdSecs; }
      set { _playerOnlineThresholdSecs = value; }
    }

    private int _playerIdleThresholdMins = (int)15;
    [global::ProtoBuf.ProtoMemberAttribute(99, IsRequired = false, Name=@"playerIdleThresholdMins", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)15)]
    public int playerIdleThresholdMins {
      get { return _playerIdleThresholdMins; }
      set { _playerIdleThresholdMins = value; }
    }

    private int _playerLapsedThresholdDays = (int)14;
    [global::ProtoBuf.ProtoMemberAttribute(100, IsRequired = false, Name=@"playerLapsedThresholdDays", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)14)]
    public int playerLapsedThresholdDays {
      get { return _playerLapsedThresholdDays; }
      set { _playerLapsedThresholdDays = value; }
    }

    /// <summary>
    /// Tracker names and groups come as four pairs on consecutive numbers 101 to 108. Only the
    /// matching suffix digit links a name to its group; the class itself joins nothing.
    /// </summary>
    private string _abTestTrackerName1 = "";
    [global::ProtoBuf.ProtoMemberAttribute(101, IsRequired = false, Name=@"abTestTrackerName1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerName1 {
      get { return _abTestTrackerName1; }
      set { _abTestTrackerName1 = value; }
    }

    private string _abTestTrackerGroup1 = "";
    [global::ProtoBuf.ProtoMemberAttribute(102, IsRequired = false, Name=@"abTestTrackerGroup1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerGroup1 {
      get { return _abTestTrackerGroup1; }
      set { _abTestTrackerGroup1 = value; }
    }

    private string _abTestTrackerName2 = "";
    [global::ProtoBuf.ProtoMemberAttribute(103, IsRequired = false, Name=@"abTestTrackerName2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerName2 {
      get { return _abTestTrackerName2; }
      set { _abTestTrackerName2 = value; }
    }

    private string _abTestTrackerGroup2 = "";
    [global::ProtoBuf.ProtoMemberAttribute(104, IsRequired = false, Name=@"abTestTrackerGroup2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerGroup2 {
      get { return _abTestTrackerGroup2; }
      set { _abTestTrackerGroup2 = value; }
    }

    private string _abTestTrackerName3 = "";
    [global::ProtoBuf.ProtoMemberAttribute(105, IsRequired = false, Name=@"abTestTrackerName3", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerName3 {
      get { return _abTestTrackerName3; }
      set { _abTestTrackerName3 = value; }
    }

    private string _abTestTrackerGroup3 = "";
    [global::ProtoBuf.ProtoMemberAttribute(106, IsRequired = false, Name=@"abTestTrackerGroup3", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerGroup3 {
      get { return _abTestTrackerGroup3; }
      set { _abTestTrackerGroup3 = value; }
    }

    private string _abTestTrackerName4 = "";
    [global::ProtoBuf.ProtoMemberAttribute(107, IsRequired = false, Name=@"abTestTrackerName4", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerName4 {
      get { return _abTestTrackerName4; }
      set { _abTestTrackerName4 = value; }
    }

    private string _abTestTrackerGroup4 = "";
    [global::ProtoBuf.ProtoMemberAttribute(108, IsRequired = false, Name=@"abTestTrackerGroup4", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string abTestTrackerGroup4 {
      get { return _abTestTrackerGroup4; }
      set { _abTestTrackerGroup4 = value; }
    }

    /// <summary>
    /// A uint with a default of 0, so group 0 is indistinguishable from an unset group on the
    /// receiving side.
    /// </summary>
    private uint _abTestTrackerTutorialGroup = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(109, IsRequired = false, Name=@"abTestTrackerTutorialGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint abTestTrackerTutorialGroup {
      get { return _abTestTrackerTutorialGroup; }
      set { _abTestTrackerTutorialGroup = value; }
    }

    /// <summary>
    /// The default 0 is omitted. Any positive threshold is written as a plain varint.
    /// </summary>
    private uint _eliteModeHonourThreshold = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(110, IsRequired = false, Name=@"eliteModeHonourThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint eliteModeHonourThreshold {
      get { return _eliteModeHonourThreshold; }
      set { _eliteModeHonourThreshold = value; }
    }

    /// <summary>
    /// Two timeouts in seconds share the "Cinta" naming: 120 by default here and 5 for the next
    /// field. Both fit in one varint byte and are omitted while at those defaults.
    /// </summary>
    private uint _gameCenterLoginTimeoutWithoutCintaSeconds = (uint)120;
    [global::ProtoBuf.ProtoMemberAttribute(111, IsRequired = false, Name=@"gameCenterLoginTimeoutWithoutCintaSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)120)]
    public uint gameCenterLoginTimeoutWithoutCintaSeconds {
      get { return _gameCenterLoginTimeoutWithoutCintaSeconds; }
      set { _gameCenterLoginTimeoutWithoutCintaSeconds = value; }
    }

    private uint _gameCenterLoginTimeoutWithCintaSeconds = (uint)5;
    [global::ProtoBuf.ProtoMemberAttribute(112, IsRequired = false, Name=@"gameCenterLoginTimeoutWithCintaSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)5)]
    public uint gameCenterLoginTimeoutWithCintaSeconds {
      get { return _gameCenterLoginTimeoutWithCintaSeconds; }
      set { _gameCenterLoginTimeoutWithCintaSeconds = value; }
    }

    /// <summary>
    /// Signed with a default of 10, which ZigZag turns into 20 for a single byte.
    /// </summary>
    private int _initialFreeBattleStoneTopups = (int)10;
    [global::ProtoBuf.ProtoMemberAttribute(113, IsRequired = false, Name=@"initialFreeBattleStoneTopups", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)10)]
    public int initialFreeBattleStoneTopups {
      get { return _initialFreeBattleStoneTopups; }
      set { _initialFreeBattleStoneTopups = value; }
    }

    /// <summary>
    /// Each action is a nested message, kept in wire order. The list exists from construction and
    /// is filled only by adding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BaseActionTO> _battleBtnNeedsUnwrapAction = new global::System.Collections.Generic.List<BaseActionTO>();
    [global::ProtoBuf.ProtoMemberAttribute(114, Name=@"battleBtnNeedsUnwrapAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseActionTO> battleBtnNeedsUnwrapAction {
      get { return _battleBtnNeedsUnwrapAction; }
    }

    /// <summary>
    /// A default of 0 means a receiver that gets no field 115 sees 0 here.
    /// </summary>
    private uint _maxSimultaneousTroopUpgrades = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(115, IsRequired = false, Name=@"maxSimultaneousTroopUpgrades", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint maxSimultaneousTroopUpgrades {
      get { return _maxSimultaneousTroopUpgrades; }
      set { _maxSimultaneousTroopUpgrades = value; }
    }

    /// <summary>
    /// Bools travel as a one-byte varint 0 or 1. False equals the DefaultValue, so only true is
    /// ever written for this field.
    /// </summary>
    private bool _allowSimultaneousBlacksmithAndTroopUpgrades = false;
    [global::ProtoBuf.ProtoMemberAttribute(116, IsRequired = false, Name=@"allowSimultaneousBlacksmithAndTroopUpgrades", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowSimultaneousBlacksmithAndTroopUpgrades {
      get { return _allowSimultaneousBlacksmithAndTroopUpgrades; }
      set { _allowSimultaneousBlacksmithAndTroopUpgrades = value; }
    }

    /// <summary>
    /// Same bool rule as the field above: false is omitted, true is written as 1.
    /// </summary>
    private bool _troopUpgradeTimes = false;
    [global::ProtoBuf.ProtoMemberAttribute(117, IsRequired = false, Name=@"troopUpgradeTimes", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool troopUpgradeTimes {
      get { return _troopUpgradeTimes; }
      set { _troopUpgradeTimes = value; }
    }

    /// <summary>
    /// The retry count and wait (fields 118 and 119) both default to 0 and are only written when
    /// changed. Being signed ints, negative values are also representable.
    /// </summary>
    private int _networkRetryCount = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(118, IsRequired = false, Name=@"networkRetryCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int networkRetryCount {
      get { return _networkRetryCount; }
      set { _networkRetryCount = value; }
    }

    private int _networkRetryWaitTime = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(119, IsRequired = false, Name=@"networkRetryWaitTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int networkRetryWaitTime {
      get { return _networkRetryWaitTime; }
      set { _networkRetryWaitTime = value; }
    }

    /// <summary>
    /// The omitted default here is the literal "default", not "". An empty string therefore differs
    /// from DefaultValue, is written to the wire, and reaches readers as "".
    /// </summary>
    private string _iapBundleGroup = "default";
    [global::ProtoBuf.ProtoMemberAttribute(120, IsRequired = false, Name=@"iapBundleGroup", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("default")]
    public string iapBundleGroup {
      get { return _iapBundleGroup; }
      set { _iapBundleGroup = value; }
    }

    /// <summary>
    /// A list of nested EnvironmentStringTO messages, one entry per element. Any choice among
    /// entries is left to whoever reads the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _feedbackEmail = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMemberAttribute(121, Name=@"feedbackEmail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> feedbackEmail {
      get { return _feedbackEmail; }
    }

    /// <summary>
    /// Each float is written unpacked, as a two-byte key (122&lt;&lt;3 = 976) plus four fixed
    /// bytes. Three thresholds therefore cost 3 × 6 = 18 bytes, kept in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _memberLastActivityThresholdsMins = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMemberAttribute(122, Name=@"memberLastActivityThresholdsMins", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> memberLastActivityThresholdsMins {
      get { return _memberLastActivityThresholdsMins; }
    }

    /// <summary>
    /// Both prefab-name strings, here and at field 126, default to "" and are omitted when empty.
    /// </summary>
    private string _projectSelectedPrefab = "";
    [global::ProtoBuf.ProtoMemberAttribute(123, IsRequired = false, Name=@"projectSelectedPrefab", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string projectSelectedPrefab {
      get { return _projectSelectedPrefab; }
      set { _projectSelectedPrefab = value; }
    }

    /// <summary>
    /// The subject and body lists (fields 124 and 125) hold nested EnvironmentStringTO messages
    /// like feedbackEmail. They are filled independently, so their lengths need not match.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _feedbackSubject = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMemberAttribute(124, Name=@"feedbackSubject", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> feedbackSubject {
      get { return _feedbackSubject; }
    }

    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _feedbackBody = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMemberAttribute(125, Name=@"feedbackBody", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> feedbackBody {
      get { return _feedbackBody; }
    }

    private string _warOutpostSelectedPrefab = "";
    [global::ProtoBuf.ProtoMemberAttribute(126, IsRequired = false, Name=@"warOutpostSelectedPrefab", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string warOutpostSelectedPrefab {
      get { return _warOutpostSelectedPrefab; }
      set { _warOutpostSelectedPrefab = value; }
    }

    /// <summary>
    /// Asset names are kept in the order received, duplicates included.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _preloadAssets = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(127, Name=@"preloadAssets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> preloadAssets {
      get { return _preloadAssets; }
    }

    /// <summary>
    /// Field 147 is declared between 127 and 128; only the number matters on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _preloadBuildings = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(147, Name=@"preloadBuildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> preloadBuildings {
      get { return _preloadBuildings; }
    }

    /// <summary>
    /// A zero-second default, omitted when unchanged.
    /// </summary>
    private uint _troopDonationReqCooldownSeconds = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(128, IsRequired = false, Name=@"troopDonationReqCooldownSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint troopDonationReqCooldownSeconds {
      get { return _troopDonationReqCooldownSeconds; }
      set { _troopDonationReqCooldownSeconds = value; }
    }

    /// <summary>
    /// Same pattern as allianceCreateCost: null by default, not written while null, and left null
    /// by readers when absent.
    /// </summary>
    private ResourceTO _troopDonationReqSkipPrice = null;
    [global::ProtoBuf.ProtoMemberAttribute(129, IsRequired = false, Name=@"troopDonationReqSkipPrice", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO troopDonationReqSkipPrice {
      get { return _troopDonationReqSkipPrice; }
      set { _troopDonationReqSkipPrice = value; }
    }

    /// <summary>
    /// Actions are appended in wire order. Deserializing into a reused instance extends the
    /// existing list instead of resetting it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BaseActionTO> _baseRebuildingActions = new global::System.Collections.Generic.List<BaseActionTO>();
    [global::ProtoBuf.ProtoMemberAttribute(130, Name=@"baseRebuildingActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseActionTO> baseRebuildingActions {
      get { return _baseRebuildingActions; }
    }

    /// <summary>
    /// The two device-name lists (fields 131 and 132) are plain repeated strings that start empty
    /// on each instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _lodBlurUnsupportedDevices = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(131, Name=@"lodBlurUnsupportedDevices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> lodBlurUnsupportedDevices {
      get { return _lodBlurUnsupportedDevices; }
    }

    private readonly global::System.Collections.Generic.List<string> _lodUltraDevices = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(132, Name=@"lodUltraDevices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> lodUltraDevices {
      get { return _lodUltraDevices; }
    }

    /// <summary>
    /// The five comment-length caps, fields 135 to 139, all default to 255. Since 255 exceeds 127,
    /// each needs a two-byte varint when written, which happens only if the value differs.
    /// </summary>
    private uint _maxChatMessageLength = (uint)255;
    [global::ProtoBuf.ProtoMemberAttribute(135, IsRequired = false, Name=@"maxChatMessageLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)255)]
    public uint maxChatMessageLength {
      get { return _maxChatMessageLength; }
      set { _maxChatMessageLength = value; }
    }

    private uint _maxRequestMembershipCommentLength = (uint)255;
    [global::ProtoBuf.ProtoMemberAttribute(136, IsRequired = false, Name=@"maxRequestMembershipCommentLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)255)]
    public uint maxRequestMembershipCommentLength {
      get { return _maxRequestMembershipCommentLength; }
      set { _maxRequestMembershipCommentLength = value; }
    }

    private uint _maxApproveMembershipCommentLength = (uint)255;
    [global::ProtoBuf.ProtoMemberAttribute(137, IsRequired = false, Name=@"maxApproveMembershipCommentLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)255)]
    public uint maxApproveMembershipCommentLength {
      get { return _maxApproveMembershipCommentLength; }
      set { _maxApproveMembershipCommentLength = value; }
    }

    private uint _maxKickMemberCommentLength = (uint)255;
    [global::ProtoBuf.ProtoMemberAttribute(138, IsRequired = false, Name=@"maxKickMemberCommentLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)255)]
    public uint maxKickMemberCommentLength {
      get { return _maxKickMemberCommentLength; }
      set { _maxKickMemberCommentLength = value; }
    }

    private uint _maxRequestTroopDonationCommentLength = (uint)255;
    [global::ProtoBuf.ProtoMemberAttribute(139, IsRequired = false, Name=@"maxRequestTroopDonationCommentLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)255)]
    public uint maxRequestTroopDonationCommentLength {
      get { return _maxRequestTroopDonationCommentLength; }
      set { _maxRequestTroopDonationCommentLength = value; }
    }

    /// <summary>
    /// Both rate-game values (fields 140 and 141) are signed with a default of 0 and are written
    /// only when non-zero.
    /// </summary>
    private int _rateGameCastleLevel = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(140, IsRequired = false, Name=@"rateGameCastleLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int rateGameCastleLevel {
      get { return _rateGameCastleLevel; }
      set { _rateGameCastleLevel = value; }
    }

    private int _rateGameBattleCount = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(141, IsRequired = false, Name=@"rateGameBattleCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int rateGameBattleCount {
      get { return _rateGameBattleCount; }
      set { _rateGameBattleCount = value; }
    }

    /// <summary>
    /// Declared after fields 141 and before 142, yet identified solely by number 144 on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _rateGameLink = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMemberAttribute(144, Name=@"rateGameLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> rateGameLink {
      get { return _rateGameLink; }
    }

    /// <summary>
    /// The default of 2 here and for minAllianceName is a one-byte varint and is omitted while
    /// unchanged.
    /// </summary>
    private uint _minPlayerName = (uint)2;
    [global::ProtoBuf.ProtoMemberAttribute(142, IsRequired = false, Name=@"minPlayerName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)2)]
    public uint minPlayerName {
      get { return _minPlayerName; }
      set { _minPlayerName = value; }
    }

    private uint _minAllianceName = (uint)2;
    [global::ProtoBuf.ProtoMemberAttribute(143, IsRequired = false, Name=@"minAllianceName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)2)]
    public uint minAllianceName {
      get { return _minAllianceName; }
      set { _minAllianceName = value; }
    }

    /// <summary>
    /// A signed count with a default of 5; ZigZag makes it 10, still one byte.
    /// </summary>
    private int _askPushNotificationAttackCount = (int)5;
    [global::ProtoBuf.ProtoMemberAttribute(145, IsRequired = false, Name=@"askPushNotificationAttackCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)5)]
    public int askPushNotificationAttackCount {
      get { return _askPushNotificationAttackCount; }
      set { _askPushNotificationAttackCount = value; }
    }

    /// <summary>
    /// A list of nested EnvironmentStringTO entries, kept in the order read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _noahPassActionIds = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMemberAttribute(146, Name=@"noahPassActionIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> noahPassActionIds {
      get { return _noahPassActionIds; }
    }

    /// <summary>
    /// The default is true, so the bool rule flips here. True is omitted and false is written as 0,
    /// and a reader missing field 148 ends up with true.
    /// </summary>
    private bool _enableVillagers = true;
    [global::ProtoBuf.ProtoMemberAttribute(148, IsRequired = false, Name=@"enableVillagers", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(true)]
    public bool enableVillagers {
      get { return _enableVillagers; }
      set { _enableVillagers = value; }
    }

    /// <summary>
    /// Each ResourceTO element is a separate nested message, and the list's order is the order of
    /// the slots as sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceTO> _workshopSlots = new global::System.Collections.Generic.List<ResourceTO>();
    [global::ProtoBuf.ProtoMemberAttribute(154, Name=@"workshopSlots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceTO> workshopSlots {
      get { return _workshopSlots; }
    }

    /// <summary>
    /// Both strings (fields 155 and 156) default to "" and are omitted when empty.
    /// </summary>
    private string _defaultCanvasLayout = "";
    [global::ProtoBuf.ProtoMemberAttribute(155, IsRequired = false, Name=@"defaultCanvasLayout", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string defaultCanvasLayout {
      get { return _defaultCanvasLayout; }
      set { _defaultCanvasLayout = value; }
    }

    private string _fightSelfPrototypeConfig = "";
    [global::ProtoBuf.ProtoMemberAttribute(156, IsRequired = false, Name=@"fightSelfPrototypeConfig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string fightSelfPrototypeConfig {
      get { return _fightSelfPrototypeConfig; }
      set { _fightSelfPrototypeConfig = value; }
    }

    /// <summary>
    /// A uint from 0 to 4294967295 with a default of 0. The class applies no upper bound.
    /// </summary>
    private uint _specialMissionChance = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(157, IsRequired = false, Name=@"specialMissionChance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint specialMissionChance {
      get { return _specialMissionChance; }
      set { _specialMissionChance = value; }
    }

    /// <summary>
    /// Each threshold is four fixed bytes plus a two-byte key. List order is preserved exactly as
    /// sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _vfxDamageHealthThresholds = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMemberAttribute(158, Name=@"vfxDamageHealthThresholds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> vfxDamageHealthThresholds {
      get { return _vfxDamageHealthThresholds; }
    }

    /// <summary>
    /// A uint count of seconds with a default of 0, omitted when zero.
    /// </summary>
    private uint _dispatchTimeSkipFreeSecs = (uint)0;
    [global::ProtoBuf.ProtoMemberAttribute(159, IsRequired = false, Name=@"dispatchTimeSkipFreeSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint dispatchTimeSkipFreeSecs {
      get { return _dispatchTimeSkipFreeSecs; }
      set { _dispatchTimeSkipFreeSecs = value; }
    }

    /// <summary>
    /// The default 1 is exact in binary, so a stored 1.0 matches DefaultValue and is skipped, while
    /// 0 is written because it differs.
    /// </summary>
    private float _dispatchTimeSkipMultiplier = (float)1;
    [global::ProtoBuf.ProtoMemberAttribute(160, IsRequired = false, Name=@"dispatchTimeSkipMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)1)]
    public float dispatchTimeSkipMultiplier {
      get { return _dispatchTimeSkipMultiplier; }
      set { _dispatchTimeSkipMultiplier = value; }
    }

    /// <summary>
    /// The default 80 fits in one varint byte. Nothing in the class restricts its range.
    /// </summary>
    private uint _winningChanceForGhosting = (uint)80;
    [global::ProtoBuf.ProtoMemberAttribute(161, IsRequired = false, Name=@"winningChanceForGhosting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)80)]
    public uint winningChanceForGhosting {
      get { return _winningChanceForGhosting; }
      set { _winningChanceForGhosting = value; }
    }

    /// <summary>
    /// The template name defaults to "", which is omitted and is what readers get when it is
    /// absent.
    /// </summary>
    private string _defaultDroneTemplate = "";
    [global::ProtoBuf.ProtoMemberAttribute(162, IsRequired = false, Name=@"defaultDroneTemplate", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string defaultDroneTemplate {
      get { return _defaultDroneTemplate; }
      set { _defaultDroneTemplate = value; }
    }

    /// <summary>
    /// seededAlloy, seededSpark and maximumSpark (fields 168 to 170) are independent signed ints
    /// defaulting to 0. Nothing here requires the seeded spark value to stay at or below
    /// maximumSpark.
    /// </summary>
    private int _seededAlloy = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(168, IsRequired = false, Name=@"seededAlloy", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededAlloy {
      get { return _seededAlloy; }
      set { _seededAlloy = value; }
    }

    private int _seededSpark = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(169, IsRequired = false, Name=@"seededSpark", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int seededSpark {
      get { return _seededSpark; }
      set { _seededSpark = value; }
    }

    private int _maximumSpark = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(170, IsRequired = false, Name=@"maximumSpark", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue((int)0)]
    public int maximumSpark {
      get { return _maximumSpark; }
      set { _maximumSpark = value; }
    }

    /// <summary>
    /// Repeated device-name strings in wire order, empty on a new instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _lodHighShadowsDevices = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(171, Name=@"lodHighShadowsDevices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> lodHighShadowsDevices {
      get { return _lodHighShadowsDevices; }
    }

    /// <summary>
    /// Field 1000 has a two-byte key, since 1000&lt;&lt;3 = 8000 is below 16384. The List keeps
    /// pairs in wire order and accepts duplicate keys, so whoever reads it must decide which entry
    /// wins.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMemberAttribute(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
      get { return _extensions; }
    }
    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to reach the unknown-field store. With
    /// createIfMissing false it may return null, meaning nothing is stored. With true, the helper
    /// assigns a new store to extensionObject through the ref, so later calls get that same store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
