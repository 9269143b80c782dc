/*
 * Request message for finishing a troop stage upgrade: the troop id before and after the upgrade,
 * both required, plus the rewards the upgrade gives.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Finishes a troop stage upgrade.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqFinishTroopStage")]
  public partial class ReqFinishTroopStage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both ids go out on every serialization because they are required; tags 1 and 2 must keep
    /// their numbers for peers to read them.
    /// </summary>
    private string _troopIdBefore;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopIdBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopIdBefore
    {
      get { return _troopIdBefore; }
      set { _troopIdBefore = value; }
    }
    private string _troopIdAfter;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"troopIdAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopIdAfter
    {
      get { return _troopIdAfter; }
      set { _troopIdAfter = value; }
    }
    /// <summary>
    /// Getter only, so it is never null. Reading appends each reward, and an empty list writes
    /// nothing under tag 3.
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
