/*
 * Asks to join an alliance with an optional alliance id and comment, as Protocol Buffers strings.
 * Both are omitted when empty and read back as "" when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRequestMembership")]
  public partial class ReqRequestMembership : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Field 1 is optional even though it names the alliance, so an empty id is simply not sent.
    /// Any check for a missing id has to happen outside this class.
    /// </summary>
    private string _allianceId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string allianceId
    {
      get { return _allianceId; }
      set { _allianceId = value; }
    }
    private string _comment = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string comment
    {
      get { return _comment; }
      set { _comment = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
