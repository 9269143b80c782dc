/*
 * Carries a paid skip of a contest's wait as a protobuf message with two required fields: the
 * contest id at field 1 and the resource spent at field 2.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Pays to skip the wait on a contest.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPayToSkipContest")]
  public partial class ReqPayToSkipContest : global::ProtoBuf.IExtensible
  {
    private string _contestId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    /// <summary>
    /// Written as a nested, length-delimited ResourceTO submessage. The field starts null, and
    /// nothing in this class assigns it.
    /// </summary>
    private com.torvinex.wolf.config.ResourceTO _spent;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.ResourceTO spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    /// <summary>
    /// Keeps fields that this contract does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
