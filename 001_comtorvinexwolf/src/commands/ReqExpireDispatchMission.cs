/*
 * Request message that expires the mission offered in a dispatch slot before it is started. It
 * names the slot, optionally the mission, the mission's create time and the slot's cool-down end.
 * All fields except missionId are required and always written.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Expires the unstarted mission offered in a slot; the slot cools down until
  /// nextAvailableTimeAfter (Unix ms).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqExpireDispatchMission")]
  public partial class ReqExpireDispatchMission : global::ProtoBuf.IExtensible
  {
    private string _slotId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string slotId
    {
      get { return _slotId; }
      set { _slotId = value; }
    }
    /// <summary>
    /// Empty by default and then left off the wire; a reader missing tag 2 keeps the empty string.
    /// </summary>
    private string _missionId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string missionId
    {
      get { return _missionId; }
      set { _missionId = value; }
    }
    /// <summary>
    /// Required, so it is written even when zero; TwosComplement encodes it as a plain 64-bit
    /// varint.
    /// </summary>
    private long _missionCreateTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"missionCreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long missionCreateTime
    {
      get { return _missionCreateTime; }
      set { _missionCreateTime = value; }
    }
    private long _nextAvailableTimeAfter;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nextAvailableTimeAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nextAvailableTimeAfter
    {
      get { return _nextAvailableTimeAfter; }
      set { _nextAvailableTimeAfter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
