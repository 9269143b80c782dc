/*
 * Carries a battle payment as a protobuf message holding the resources spent, the battle id, the
 * stone harvest time, the battle type and optional campaign details. Only stoneHarvestTime is
 * marked required, so it is always written, even when it is zero.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Pays for a battle; stoneHarvestTime lets the server reconcile stone recharge.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPayForBattle")]
  public partial class ReqPayForBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Read-only and created with the object, so the list is never null. protobuf-net fills it by
    /// adding to this instance, and callers add spends to it rather than assign a new list. An
    /// empty list writes no field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> _spendResource = new global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"spendResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> spendResource
    {
      get { return _spendResource; }
    }
    private string _battleId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string battleId
    {
      get { return _battleId; }
      set { _battleId = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value takes ten bytes while positive
    /// times stay compact.
    /// </summary>
    private long _stoneHarvestTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stoneHarvestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long stoneHarvestTime
    {
      get { return _stoneHarvestTime; }
      set { _stoneHarvestTime = value; }
    }
    /// <summary>
    /// BTUnknown is both the initial value and the DefaultValue, so a battle left at BTUnknown is
    /// not written and reads back as BTUnknown.
    /// </summary>
    private com.torvinex.wolf.config.BattleType _battleType = com.torvinex.wolf.config.BattleType.BTUnknown;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.BattleType.BTUnknown)]
    public com.torvinex.wolf.config.BattleType battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private com.torvinex.wolf.model.CampaignBattleInfoTO _campaignBattleInfo = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"campaignBattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.CampaignBattleInfoTO campaignBattleInfo
    {
      get { return _campaignBattleInfo; }
      set { _campaignBattleInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
