/*
 * Starts a dispatch mission as a Protocol Buffers message with a required slot id, an optional
 * mission id, a repeated list of troop id strings and an optional start time. Optional fields are
 * left off the wire at their defaults and restored to those defaults on read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStartDispatchMission")]
  public partial class ReqStartDispatchMission : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required, so the slot id is written even when empty.
    /// </summary>
    private string _slotId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string slotId
    {
      get { return _slotId; }
      set { _slotId = value; }
    }
    /// <summary>
    /// Empty by default, and an empty mission id is not sent and reads back as "".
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
    /// Each troop id goes out as a separate field 3 string in list order. The list is filled in
    /// place, and an empty one writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _assignedTroops = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"assignedTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> assignedTroops
    {
      get { return _assignedTroops; }
    }
  
    /// <summary>
    /// Zero is the default and is omitted, so a start time of 0 cannot be told apart from none. A
    /// negative value would encode as a ten-byte varint.
    /// </summary>
    private long _missionStartTime = (long)0L;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"missionStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long missionStartTime
    {
      get { return _missionStartTime; }
      set { _missionStartTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
