/*
 * Carries one required contest template id as a Protocol Buffers message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStartEliteMode")]
  public partial class ReqStartEliteMode : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Field 1 holds the id as a length-delimited string, laid out byte for byte like the contest,
    /// kingdom league and personal tournament start requests.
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
