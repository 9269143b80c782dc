/*
 * Names a contest to nudge as a protobuf message with two optional strings and one required
 * string. The required contestId has field number 3, after the optional ones, which shows that
 * field numbering is separate from whether a field is required.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Nudges a contest stage.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqNudgeContest")]
  public partial class ReqNudgeContest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both optional ids start empty and match their DefaultValue, so an id that is never set costs
    /// no bytes on the wire and reads back as empty.
    /// </summary>
    private string _contestTemplateId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"contestTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contestTemplateId
    {
      get { return _contestTemplateId; }
      set { _contestTemplateId = value; }
    }
    private string _stageId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stageId
    {
      get { return _stageId; }
      set { _stageId = value; }
    }
    private string _contestId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
