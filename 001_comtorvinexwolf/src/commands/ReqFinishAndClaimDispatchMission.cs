/*
 * Request message that finishes a dispatch mission and claims it in one step. It carries the slot,
 * optionally the mission id, the mission's start time before the call and the slot's next free
 * time after it, an optional skip cost and the rewards granted. The two time fields are required
 * and always written; spent and rewards are sent only when present.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Finishes a dispatch mission (paying spent to skip the rest) and claims its rewards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqFinishAndClaimDispatchMission")]
  public partial class ReqFinishAndClaimDispatchMission : global::ProtoBuf.IExtensible
  {
    private string _slotId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string slotId
    {
      get { return _slotId; }
      set { _slotId = value; }
    }
    /// <summary>
    /// Empty by default. An empty value is not written, and a reader without tag 2 keeps it empty.
    /// </summary>
    private string _missionId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string missionId
    {
      get { return _missionId; }
      set { _missionId = value; }
    }
    private long _missionStartTimeBefore;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"missionStartTimeBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long missionStartTimeBefore
    {
      get { return _missionStartTimeBefore; }
      set { _missionStartTimeBefore = value; }
    }
    private long _nextAvailableTimeAfter;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nextAvailableTimeAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nextAvailableTimeAfter
    {
      get { return _nextAvailableTimeAfter; }
      set { _nextAvailableTimeAfter = value; }
    }
    /// <summary>
    /// Null when nothing was paid to skip. A null spent is not written, and a message without tag 5
    /// reads back as null, so readers must check it before use.
    /// </summary>
    private com.torvinex.wolf.config.ResourceTO _spent = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.ResourceTO spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    /// <summary>
    /// Getter only and never null. protobuf-net appends each reward it reads into this list, and an
    /// empty list puts nothing under tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
