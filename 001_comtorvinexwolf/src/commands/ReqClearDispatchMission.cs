/*
 * Request message that clears a running dispatch mission from its slot. The slot id and the
 * cool-down end are always written. The mission id is sent only when non-empty, and the freed
 * troops only when the list has entries, so a reader must treat an empty missionId and an empty
 * assignedTroops as not given.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Cancels the running mission in a slot; its troops are freed and the slot cools down until
  /// nextAvailableTimeAfter (Unix ms).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqClearDispatchMission")]
  public partial class ReqClearDispatchMission : global::ProtoBuf.IExtensible
  {
    private string _slotId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string slotId
    {
      get { return _slotId; }
      set { _slotId = value; }
    }
    /// <summary>
    /// An empty string is both the initializer and the declared default, so an empty missionId is
    /// never written, and a reader that sees no tag 2 keeps it empty.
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
    /// Getter only, so the list is never null. protobuf-net adds each troop id it reads into this
    /// same list instead of replacing it, and an empty list is written as nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _assignedTroops = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"assignedTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> assignedTroops
    {
      get { return _assignedTroops; }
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
