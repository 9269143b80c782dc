/*
 * Carries one required contest template id as a Protocol Buffers message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStartContest")]
  public partial class ReqStartContest : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Has the same shape and field number as the elite mode, kingdom league and personal
    /// tournament requests, so their bytes are identical. The bytes alone do not say which of these
    /// was sent.
    /// </summary>
    private string _contestTemplateId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contestTemplateId
    {
      get { return _contestTemplateId; }
      set { _contestTemplateId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
