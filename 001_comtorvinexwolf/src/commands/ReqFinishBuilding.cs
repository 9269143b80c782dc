/*
 * Request message that finishes work on one building. It names the building by numeric id,
 * optionally names the template it upgrades to, and lists the rewards that target grants.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Finishes the work on a building; rewards are the upgrade target's rewards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqFinishBuilding")]
  public partial class ReqFinishBuilding : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int written as a varint under tag 1; it is required, so an id of 0 is still sent.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// Empty by default and then not written; a reader with no tag 2 keeps the empty string.
    /// </summary>
    private string _upgradeTargetTemplateId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"upgradeTargetTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradeTargetTemplateId
    {
      get { return _upgradeTargetTemplateId; }
      set { _upgradeTargetTemplateId = value; }
    }
    /// <summary>
    /// Getter only; rewards read from the wire are appended here, and an empty list is written as
    /// no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
