/*
 * Carries a paid skip of a mission slot's cooldown as a protobuf message with four required
 * fields: the slot id, two times and the resource spent. Both times are longs written as plain
 * varints.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Pays to skip a dispatch mission slot's cooldown; times are Unix ms.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPayToSkipMissionSlotCoolDown")]
  public partial class ReqPayToSkipMissionSlotCoolDown : global::ProtoBuf.IExtensible
  {
    private string _slotId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string slotId
    {
      get { return _slotId; }
      set { _slotId = value; }
    }
    /// <summary>
    /// Holds Unix milliseconds, as the class comment says, so one second later is 1000 more. A
    /// negative value would encode as a ten-byte varint.
    /// </summary>
    private long _nextAvailableTimeBefore;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nextAvailableTimeBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nextAvailableTimeBefore
    {
      get { return _nextAvailableTimeBefore; }
      set { _nextAvailableTimeBefore = value; }
    }
    private long _skipAtTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"skipAtTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long skipAtTime
    {
      get { return _skipAtTime; }
      set { _skipAtTime = value; }
    }
    /// <summary>
    /// Required and starts null. It is written as a nested ResourceTO submessage at field 4.
    /// </summary>
    private com.torvinex.wolf.config.ResourceTO _spent;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.ResourceTO spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    /// <summary>
    /// Holds fields that a reader does not recognize, so they survive a round trip. It is created
    /// only when asked with createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
