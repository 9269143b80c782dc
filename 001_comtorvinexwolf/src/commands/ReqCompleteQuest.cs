/*
 * Request message holding only the id of the quest to complete; questId is tag 1 and is written on
 * every serialization.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Completes a quest; the server grants the quest template's rewards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqCompleteQuest")]
  public partial class ReqCompleteQuest : global::ProtoBuf.IExtensible
  {
    private string _questId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"questId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string questId
    {
      get { return _questId; }
      set { _questId = value; }
    }
    /// <summary>
    /// Keeps any tags this class does not declare, so they are written back out if the message is
    /// re-serialized; GetExtensionObject creates it on first need.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
