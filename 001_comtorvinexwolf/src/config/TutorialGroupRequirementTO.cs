/*
 * Protobuf-net message that carries one signed tutorial group number under tag 1, plus an
 * extension holder for unknown fields.
 */
namespace com.torvinex.wolf.config
{
  using global::System;
  using global::System.Threading;
  using global::ProtoBuf;
  using global::System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialGroupRequirementTO")]
  public partial class TutorialGroupRequirementTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public TutorialGroupRequirementTO() {}
    
    /// <summary>
    /// ZigZag encoded; a value of 0 matches the default and is not written, and a message without
    /// tag 1 reads back as 0.
    /// </summary>
    private int _tutorialGroup = (int)0;
    [global::System.ComponentModel.DefaultValue((int)0)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tutorialGroup", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int tutorialGroup
    {
      get { return _tutorialGroup; }
      set { _tutorialGroup = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
