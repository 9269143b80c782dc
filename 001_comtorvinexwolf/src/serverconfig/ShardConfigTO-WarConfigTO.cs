/*
 * Declares protobuf-net message contracts for server configuration records (shard settings,
 * per-node processor counts, troop migrations, validation tolerances and war settings), along with
 * thin holder classes that pair a record with a ServerConfig root. Each TO class maps its
 * properties to fixed wire tags. It keeps wire fields it does not recognise in an extension object
 * and carries a list of key/value pairs for extra settings. A holder is built through its
 * constructor or CreateStub, and both paths end in Populate storing the given TO reference as is.
 * Wire defaults come from each field's initializer together with its DefaultValue attribute, so
 * the two must always agree.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.torvinex.wolf.serverconfig;

namespace com.torvinex.wolf.serverconfig
{
  /// <summary>
  /// Every field here is optional, so an empty message deserializes to empty strings, zero shards
  /// and an empty extensions list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShardConfigTO")]
  public class ShardConfigTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and the DefaultValue attribute must stay equal. protobuf-net skips writing a
    /// value equal to DefaultValue, and a reader that finds no field keeps the initializer. With
    /// both set to empty, an empty id round-trips as empty rather than null.
    /// </summary>
    private string _id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Same default pattern as id: an empty language code is not written, and a reader with nothing
    /// on the wire keeps the empty initializer.
    /// </summary>
    private string _languageCode = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"languageCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string languageCode
    {
      get { return _languageCode; }
      set { _languageCode = value; }
    }

    private string _countryCode = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"countryCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string countryCode
    {
      get { return _countryCode; }
      set { _countryCode = value; }
    }

    /// <summary>
    /// The prefix is stored as given; this class does not combine it with chatShards or check that
    /// either is set.
    /// </summary>
    private string _chatShardPrefix = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chatShardPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chatShardPrefix
    {
      get { return _chatShardPrefix; }
      set { _chatShardPrefix = value; }
    }

    /// <summary>
    /// TwosComplement on a uint writes a plain varint, so 3 takes one byte on the wire, while 0
    /// equals the default and is not written at all.
    /// </summary>
    private uint _chatShards = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chatShards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chatShards
    {
      get { return _chatShards; }
      set { _chatShards = value; }
    }
    /// <summary>
    /// The list is readonly and exposed without a setter, so deserialization adds entries to the
    /// instance the getter returns. Callers must add to or clear this list rather than replace it.
    /// Entries keep their wire order, and repeated keys are neither merged nor rejected.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Tag 99 sits well above 1–5, so new fields can take the numbers in between. Renumbering it
    /// would stop existing data from landing in this list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    /// <summary>
    /// Holds wire fields whose tags this class does not declare. protobuf-net stores them here on
    /// read and writes them back on write, so data carrying extra fields passes through without
    /// loss.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which creates the store on first use only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One entry of the extensions lists that every TO in this file carries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StringKeyStringValuePairTO")]
  public class StringKeyStringValuePairTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no initializer and no DefaultValue, key starts null until assigned, and the contract
    /// marks it as required.
    /// </summary>
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }

    /// <summary>
    /// value defaults to empty, so an entry whose value is empty puts only its key on the wire.
    /// </summary>
    private string _value = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


// This is SystemConfig model class for use in Common project.
public class SystemConfig
{
    /// <summary>
    /// The ServerConfig this record belongs to, set once by the constructor.
    /// </summary>
    private ServerConfig root = null;
    /// <summary>
    /// This field is public and assignable. It stays null when the constructor received a null TO
    /// and no later Populate call or direct assignment has set it.
    /// </summary>
    public SystemConfigTO systemConfigTO = null;

    /// <summary>
    /// Populate runs only for a non-null TO, so new SystemConfig(root, null) leaves systemConfigTO
    /// null, and readers must check it before using any setting.
    /// </summary>
    public SystemConfig(ServerConfig root, SystemConfigTO systemConfigTO)
    {
        this.root = root;

        if(systemConfigTO != null)
            Populate(systemConfigTO);
    }

    /* Creates a stub which doesn't have any underlying DAOs or initialized related to external services. Only
     * TO (or native class) is stored and persistence methods are disabled.
     */
    public static SystemConfig CreateStub(ServerConfig root, SystemConfigTO systemConfigTO)
    {
        // The result is identical to calling the constructor directly, including the null-TO case.
        SystemConfig systemConfig = new SystemConfig(root, systemConfigTO);

        return systemConfig;
    }

    /// <summary>
    /// Stores the reference itself, so later edits to the passed TO show through this holder and
    /// the reverse. Calling it again swaps in the new TO and keeps root.
    /// </summary>
    public void Populate(SystemConfigTO systemConfigTO)
    {
        this.systemConfigTO = systemConfigTO;
    }
}

  /// <summary>
  /// Three per-node processor counts, each defaulting to 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemConfigTO")]
  public class SystemConfigTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike the other numeric fields in this file, the default here is 1. A reader that finds
    /// nothing on the wire gets 1, and a value of 1 is never written. Setting 0 differs from the
    /// default, so 0 is written and read back as 0.
    /// </summary>
    private uint _numOfPTRewardProcessorsPerNode = 1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"numOfPTRewardProcessorsPerNode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)1)]
    public uint numOfPTRewardProcessorsPerNode
    {
      get { return _numOfPTRewardProcessorsPerNode; }
      set { _numOfPTRewardProcessorsPerNode = value; }
    }

    private uint _numOfWarRewardProcessorsPerNode = 1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"numOfWarRewardProcessorsPerNode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)1)]
    public uint numOfWarRewardProcessorsPerNode
    {
      get { return _numOfWarRewardProcessorsPerNode; }
      set { _numOfWarRewardProcessorsPerNode = value; }
    }

    private uint _numOfKLRewardProcessorsPerNode = 1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"numOfKLRewardProcessorsPerNode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)1)]
    public uint numOfKLRewardProcessorsPerNode
    {
      get { return _numOfKLRewardProcessorsPerNode; }
      set { _numOfKLRewardProcessorsPerNode = value; }
    }
    /// <summary>
    /// Same append-only extensions list as in ShardConfigTO, at tag 99.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

// This is TroopMigration model class for use in Common project.
public class TroopMigration
{
    private ServerConfig root = null;
    public TroopMigrationTO troopMigrationTO = null;

    /// <summary>
    /// A null TO skips Populate and leaves troopMigrationTO null.
    /// </summary>
    public TroopMigration(ServerConfig root, TroopMigrationTO troopMigrationTO)
    {
        this.root = root;

        if(troopMigrationTO != null)
            Populate(troopMigrationTO);
    }

    /* Creates a stub which doesn't have any underlying DAOs or initialized related to external services. Only
     * TO (or native class) is stored and persistence methods are disabled.
     */
    public static TroopMigration CreateStub(ServerConfig root, TroopMigrationTO troopMigrationTO)
    {
        TroopMigration troopMigration = new TroopMigration(root, troopMigrationTO);

        return troopMigration;
    }

    /// <summary>
    /// Replaces the held reference with the given TO; no copy is made.
    /// </summary>
    public void Populate(TroopMigrationTO troopMigrationTO)
    {
        this.troopMigrationTO = troopMigrationTO;
    }
}

  /// <summary>
  /// id and oldTroop are required and start null, while version and newTroop are optional with
  /// string defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopMigrationTO")]
  public class TroopMigrationTO : global::ProtoBuf.IExtensible
  {
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// The default string appears both in the initializer and in DefaultValue. A version equal to
    /// it is not written, and a reader fills it back in. Changing only one of the two makes records
    /// stored without this field read back differently from what was set.
    /// </summary>
    private string _version = "0.16.0-eo";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("0.16.0-eo")]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }

    /// <summary>
    /// oldTroop is required and null until set, like id.
    /// </summary>
    private string _oldTroop;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"oldTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string oldTroop
    {
      get { return _oldTroop; }
      set { _oldTroop = value; }
    }

    /// <summary>
    /// An empty newTroop is the default, so it is omitted on the wire and reads back as empty.
    /// </summary>
    private string _newTroop = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string newTroop
    {
      get { return _newTroop; }
      set { _newTroop = value; }
    }
    /// <summary>
    /// This class puts extensions at tag 10 rather than 99 as the other TOs do. Any new field here
    /// must skip 10, and only tags 5–9 remain free below it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    /// <summary>
    /// Keeps unrecognised wire fields for round-tripping, as in the other TOs.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

// This is ValidationConfig model class for use in Common project.
public class ValidationConfig
{
    private ServerConfig root = null;
    public ValidationConfigTO validationConfigTO = null;

    /// <summary>
    /// A null TO skips Populate and leaves validationConfigTO null.
    /// </summary>
    public ValidationConfig(ServerConfig root, ValidationConfigTO validationConfigTO)
    {
        this.root = root;

        if(validationConfigTO != null)
            Populate(validationConfigTO);
    }

    /* Creates a stub which doesn't have any underlying DAOs or initialized related to external services. Only
     * TO (or native class) is stored and persistence methods are disabled.
     */
    public static ValidationConfig CreateStub(ServerConfig root, ValidationConfigTO validationConfigTO)
    {
        ValidationConfig validationConfig = new ValidationConfig(root, validationConfigTO);

        return validationConfig;
    }

    /// <summary>
    /// Stores the given TO by reference, replacing any earlier one.
    /// </summary>
    public void Populate(ValidationConfigTO validationConfigTO)
    {
        this.validationConfigTO = validationConfigTO;
    }
}

  /// <summary>
  /// Seventeen uint tolerances and two booleans on tags 1–19. All of them default to 0 or false, so
  /// an empty message reads back with every tolerance at 0 and both flags off.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ValidationConfigTO")]
  public class ValidationConfigTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Being unsigned, a tolerance cannot be negative; it ranges from 0 to uint.MaxValue, and 0 is
    /// not written.
    /// </summary>
    private uint _timeToleranceSecs = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timeToleranceSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint timeToleranceSecs
    {
      get { return _timeToleranceSecs; }
      set { _timeToleranceSecs = value; }
    }

    private uint _goldTolerance = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goldTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goldTolerance
    {
      get { return _goldTolerance; }
      set { _goldTolerance = value; }
    }

    private uint _platinumTolerance = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"platinumTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint platinumTolerance
    {
      get { return _platinumTolerance; }
      set { _platinumTolerance = value; }
    }

    private uint _premiumTolerance = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"premiumTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint premiumTolerance
    {
      get { return _premiumTolerance; }
      set { _premiumTolerance = value; }
    }

    private uint _tokenTolerance = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tokenTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tokenTolerance
    {
      get { return _tokenTolerance; }
      set { _tokenTolerance = value; }
    }

    /// <summary>
    /// Each field prefixed with hacking has its own tag, independent of its unprefixed counterpart;
    /// setting one never changes the other.
    /// </summary>
    private uint _hackingTimeToleranceSecs = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hackingTimeToleranceSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingTimeToleranceSecs
    {
      get { return _hackingTimeToleranceSecs; }
      set { _hackingTimeToleranceSecs = value; }
    }

    private uint _hackingGoldTolerance = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hackingGoldTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingGoldTolerance
    {
      get { return _hackingGoldTolerance; }
      set { _hackingGoldTolerance = value; }
    }

    private uint _hackingPlatinumTolerance = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hackingPlatinumTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingPlatinumTolerance
    {
      get { return _hackingPlatinumTolerance; }
      set { _hackingPlatinumTolerance = value; }
    }

    private uint _hackingPremiumTolerance = 0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hackingPremiumTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingPremiumTolerance
    {
      get { return _hackingPremiumTolerance; }
      set { _hackingPremiumTolerance = value; }
    }

    private uint _hackingTokenTolerance = 0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hackingTokenTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingTokenTolerance
    {
      get { return _hackingTokenTolerance; }
      set { _hackingTokenTolerance = value; }
    }

    /// <summary>
    /// stonesTolerance takes tag 11 after the hacking group, so tag numbers follow the order in
    /// which fields are declared, not how their names pair up.
    /// </summary>
    private uint _stonesTolerance = 0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"stonesTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stonesTolerance
    {
      get { return _stonesTolerance; }
      set { _stonesTolerance = value; }
    }

    private uint _hackingStonesTolerance = 0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hackingStonesTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingStonesTolerance
    {
      get { return _hackingStonesTolerance; }
      set { _hackingStonesTolerance = value; }
    }

    /// <summary>
    /// A bool travels as a one-byte varint, and false equals the default, so it is not written.
    /// </summary>
    private bool _strictEnvClassifier = false;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"strictEnvClassifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool strictEnvClassifier
    {
      get { return _strictEnvClassifier; }
      set { _strictEnvClassifier = value; }
    }

    private bool _battleTroopValidation = false;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battleTroopValidation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool battleTroopValidation
    {
      get { return _battleTroopValidation; }
      set { _battleTroopValidation = value; }
    }

    /// <summary>
    /// Tags 15–19 continue in declaration order: hackingSparkTolerance takes 18 before
    /// sparkTolerance takes 19. The next new field would take 20, which stays clear of extensions
    /// at 99.
    /// </summary>
    private uint _hackingDestructionTolerance = 0;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hackingDestructionTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingDestructionTolerance
    {
      get { return _hackingDestructionTolerance; }
      set { _hackingDestructionTolerance = value; }
    }

    private uint _alloyTolerance = 0;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"alloyTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint alloyTolerance
    {
      get { return _alloyTolerance; }
      set { _alloyTolerance = value; }
    }

    private uint _hackingAlloyTolerance = 0;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"hackingAlloyTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingAlloyTolerance
    {
      get { return _hackingAlloyTolerance; }
      set { _hackingAlloyTolerance = value; }
    }

    private uint _hackingSparkTolerance = 0;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"hackingSparkTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hackingSparkTolerance
    {
      get { return _hackingSparkTolerance; }
      set { _hackingSparkTolerance = value; }
    }

    private uint _sparkTolerance = 0;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"sparkTolerance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sparkTolerance
    {
      get { return _sparkTolerance; }
      set { _sparkTolerance = value; }
    }
    /// <summary>
    /// Append-only extensions list at tag 99, as in the other TOs.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

// This is WarConfig model class for use in Common project.
public class WarConfig
{
    private ServerConfig root = null;
    public WarConfigTO warConfigTO = null;

    /// <summary>
    /// A null TO skips Populate and leaves warConfigTO null.
    /// </summary>
    public WarConfig(ServerConfig root, WarConfigTO warConfigTO)
    {
        this.root = root;

        if(warConfigTO != null)
            Populate(warConfigTO);
    }

    /* Creates a stub which doesn't have any underlying DAOs or initialized related to external services. Only
     * TO (or native class) is stored and persistence methods are disabled.
     */
    public static WarConfig CreateStub(ServerConfig root, WarConfigTO warConfigTO)
    {
        WarConfig warConfig = new WarConfig(root, warConfigTO);

        return warConfig;
    }

    /// <summary>
    /// Stores the given TO by reference, replacing any earlier one.
    /// </summary>
    public void Populate(WarConfigTO warConfigTO)
    {
        this.warConfigTO = warConfigTO;
    }
}

  /// <summary>
  /// Holds war settings: a formula string, two uint counts and two float splits, all optional with
  /// empty or zero defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarConfigTO")]
  public class WarConfigTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stored as plain text; this class neither parses nor checks the formula.
    /// </summary>
    private string _pointsFormula = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pointsFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pointsFormula
    {
      get { return _pointsFormula; }
      set { _pointsFormula = value; }
    }

    /// <summary>
    /// A maxNodesWarMap of 0 is the default and is not written, so a reader cannot tell an explicit
    /// 0 from an absent field.
    /// </summary>
    private uint _maxNodesWarMap = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxNodesWarMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint maxNodesWarMap
    {
      get { return _maxNodesWarMap; }
      set { _maxNodesWarMap = value; }
    }

    private uint _pointsForKing = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pointsForKing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pointsForKing
    {
      get { return _pointsForKing; }
      set { _pointsForKing = value; }
    }

    /// <summary>
    /// FixedSize writes a float as 4 bytes (fixed32), unlike the varint fields in this file. 0F
    /// equals the default and is omitted.
    /// </summary>
    private float _easySplit = 0F;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"easySplit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float easySplit
    {
      get { return _easySplit; }
      set { _easySplit = value; }
    }

    /// <summary>
    /// Same encoding as easySplit; nothing here limits either split to a range or relates the two.
    /// </summary>
    private float _mediumSplit = 0F;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mediumSplit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mediumSplit
    {
      get { return _mediumSplit; }
      set { _mediumSplit = value; }
    }
    /// <summary>
    /// Append-only extensions list at tag 99.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
