/*
 * Declares the protobuf-net messages for a battle validation exchange. A ValidatorRequest carries
 * a required type and, at tag 100, an optional ReqValidateBattle that bundles a battle result,
 * village layout, troop levels, an optional game config and a config URL. A ValidatorResponse
 * carries at the same tag a RespValidateBattle holding a battle result. These classes only hold
 * data and perform no validation themselves.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using com.torvinex.wolf.validator;

namespace com.torvinex.wolf.validator
{
  /// <summary>
  /// battleResult, villageLayout and troopLevels are required and start null, while config and
  /// configUrl are optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqValidateBattle")]
  public class ReqValidateBattle : global::ProtoBuf.IExtensible
  {
    private com.torvinex.wolf.model.BattleResultTO _battleResult;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.BattleResultTO battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }

    private com.torvinex.wolf.config.VillageLayoutTO _villageLayout;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"villageLayout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.VillageLayoutTO villageLayout
    {
      get { return _villageLayout; }
      set { _villageLayout = value; }
    }

    /// <summary>
    /// Both the initializer and DefaultValue are null, so an absent config is not written and reads
    /// back as null; readers must check it.
    /// </summary>
    private com.torvinex.wolf.config.GameConfigTO _config = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.config.GameConfigTO config
    {
      get { return _config; }
      set { _config = value; }
    }

    /// <summary>
    /// The contract does not enforce that config or configUrl is set, or that only one of them is.
    /// </summary>
    private string _configUrl = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"configUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string configUrl
    {
      get { return _configUrl; }
      set { _configUrl = value; }
    }

    /// <summary>
    /// troopLevels is required like fields 1 and 2 even though it comes after the optional ones;
    /// tag order does not follow requiredness.
    /// </summary>
    private com.torvinex.wolf.model.TroopLevelsTO _troopLevels;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"troopLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.TroopLevelsTO troopLevels
    {
      get { return _troopLevels; }
      set { _troopLevels = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only a battle result; extra wire fields are kept in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespValidateBattle")]
  public class RespValidateBattle : global::ProtoBuf.IExtensible
  {
    private com.torvinex.wolf.model.BattleResultTO _battleResult;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.BattleResultTO battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The contract does not tie the value of type to whether validateBattle is present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ValidatorRequest")]
  public class ValidatorRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The enum travels as the varint of its numeric value, so renumbering a member of
    /// ValidatorReqRepType changes what existing messages mean.
    /// </summary>
    private ValidatorReqRepType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ValidatorReqRepType type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Tag 100 leaves tags 2–99 free for further payloads; a null validateBattle is not written.
    /// </summary>
    private ReqValidateBattle _validateBattle = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"validateBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqValidateBattle validateBattle
    {
      get { return _validateBattle; }
      set { _validateBattle = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// There is no type field, so the response is identified only by which payload is set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ValidatorResponse")]
  public class ValidatorResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The default is null, so a response without this payload reads back with validateBattle null.
    /// </summary>
    private RespValidateBattle _validateBattle = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"validateBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RespValidateBattle validateBattle
    {
      get { return _validateBattle; }
      set { _validateBattle = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
