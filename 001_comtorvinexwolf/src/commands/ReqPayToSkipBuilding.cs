/*
 * Carries a paid skip of building work as a protobuf message with the building's numeric id, an
 * optional upgrade target, the resource spent, the remaining time and the rewards granted. Fields
 * 1, 3 and 4 are required, while the target and the rewards may be absent.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Pays to skip the remaining work on a building; timeRemaining is in ms.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPayToSkipBuilding")]
  public partial class ReqPayToSkipBuilding : global::ProtoBuf.IExtensible
  {
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// An empty value matches the DefaultValue and is not serialized, so readers see an empty
    /// string when no target was set.
    /// </summary>
    private string _upgradeTargetTemplateId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"upgradeTargetTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradeTargetTemplateId
    {
      get { return _upgradeTargetTemplateId; }
      set { _upgradeTargetTemplateId = value; }
    }
    private com.torvinex.wolf.config.ResourceTO _spent;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.ResourceTO spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    /// <summary>
    /// Holds milliseconds, as the class comment says, so 90 seconds left is 90000. It is written as
    /// a plain varint, so a negative value would take ten bytes.
    /// </summary>
    private long _timeRemaining;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"timeRemaining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timeRemaining
    {
      get { return _timeRemaining; }
      set { _timeRemaining = value; }
    }
    /// <summary>
    /// Never null. protobuf-net appends decoded rewards to this list, so merging into an instance
    /// that already holds rewards adds to them and does not replace them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>();
    [global::ProtoBuf.ProtoMember(5, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
