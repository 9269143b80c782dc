/*
 * Names one elite stage to reconcile as a protobuf message with two required strings: the contest
 * id at field 1 and the stage id at field 2.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Reconciles a finished elite mode stage.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqReconcileEliteStage")]
  public partial class ReqReconcileEliteStage : global::ProtoBuf.IExtensible
  {
    private string _contestId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    /// <summary>
    /// Required, so it is written even when empty. Both ids start null, and no code here assigns
    /// them.
    /// </summary>
    private string _stageId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stageId
    {
      get { return _stageId; }
      set { _stageId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
