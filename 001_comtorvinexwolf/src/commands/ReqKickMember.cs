/*
 * Request message that removes one member, named by clide, from the alliance, with an optional
 * comment.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Kicks a member out of the alliance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqKickMember")]
  public partial class ReqKickMember : global::ProtoBuf.IExtensible
  {
    private string _clide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    /// <summary>
    /// Empty by default. An empty comment is not written, and a reader with no tag 2 keeps the
    /// empty string, so a kick without a comment spends no bytes on it.
    /// </summary>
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
