/*
 * Pairs a quest reference string with a required QuestStates value as a protobuf-net message. The
 * QuestStates enum is declared alongside it, and ProtoEnum fixes its numbers on the wire.
 */
namespace com.torvinex.wolf.config
{
  [global::ProtoBuf.ProtoContract(Name=@"QuestStateRequirementTO")]
  public partial class QuestStateRequirementTO : global::ProtoBuf.IExtensible
  {
    public QuestStateRequirementTO() {}
    
    private string _quest;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string quest
    {
      get { return _quest; }
      set { _quest = value; }
    }
    /// <summary>
    /// Both the field and DefaultValue start at Locked (0). A Locked requirement is therefore
    /// omitted on write, and a reader that gets no state keeps Locked.
    /// </summary>
    private com.torvinex.wolf.config.QuestStates _state = com.torvinex.wolf.config.QuestStates.Locked;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.QuestStates.Locked)]
    public com.torvinex.wolf.config.QuestStates state
    {
      get { return _state; }
      set { _state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
    /// <summary>
    /// ProtoEnum Value gives the number sent on the wire, so Completed travels as 3. Changing a
    /// value alters how stored states decode.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"QuestStates")]
    public enum QuestStates
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Locked", Value=0)]
      Locked = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Available", Value=1)]
      Available = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"InProgress", Value=2)]
      InProgress = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Completed", Value=3)]
      Completed = 3
    }
  
}
