/*
 * Carries a player level change as a protobuf message with required before and after levels and a
 * list of rewards. Nothing here checks that levelAfter is above levelBefore; a change from 4 to 5,
 * for example, is stored as two plain ints.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Raises the player level; rewards are the new level's rewards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPlayerLevelUp")]
  public partial class ReqPlayerLevelUp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both levels are plain varints, so a small positive level takes one byte and a negative one
    /// would take ten.
    /// </summary>
    private int _levelBefore;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"levelBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelBefore
    {
      get { return _levelBefore; }
      set { _levelBefore = value; }
    }
    private int _levelAfter;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelAfter
    {
      get { return _levelAfter; }
      set { _levelAfter = value; }
    }
    /// <summary>
    /// Never null, and protobuf-net fills it in place. A message without field 3 leaves it empty.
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
