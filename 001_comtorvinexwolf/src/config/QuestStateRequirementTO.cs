/*
 * Defines the protobuf-net contract for a quest-state requirement: a quest id and a QuestStates
 * value. Both default to their initializers, an empty string and Hidden, and are left out on write
 * while they hold them.
 */
namespace com.torvinex.wolf.config {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestStateRequirementTO")]
  public class QuestStateRequirementTO : global::ProtoBuf.IExtensible
  {
    
    private string _quest = "";
    
    private QuestStates _state = QuestStates.Hidden;
    private global::ProtoBuf.IExtension extensionObject;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string quest
    {
      get { return _quest; }
      set { _quest = value; }
    }
    /// <summary>
    /// An absent state reads back as Hidden because the initializer sets it, not because of its
    /// enum number. TwosComplement writes that number as a varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(QuestStates.Hidden)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public QuestStates state
    {
      get { return _state; }
      set { _state = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
