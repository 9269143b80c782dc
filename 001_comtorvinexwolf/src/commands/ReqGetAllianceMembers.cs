/*
 * Request message that names one alliance by allianceId, required tag 1, to get its members.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for the members of an alliance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetAllianceMembers")]
  public partial class ReqGetAllianceMembers : global::ProtoBuf.IExtensible
  {
    private string _allianceId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string allianceId
    {
      get { return _allianceId; }
      set { _allianceId = value; }
    }
    /// <summary>
    /// Keeps tags not declared here across a read and re-write; GetExtensionObject builds it lazily
    /// when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
