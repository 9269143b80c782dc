/*
 * Carries one optional string to the server as a protobuf message named ReqLeaveAlliance. An empty
 * newKing matches the declared default, so it is left off the wire, and a reader gets an empty
 * string back from the field initializer.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Leaves the alliance; a leaving king may name the new king.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqLeaveAlliance")]
  public partial class ReqLeaveAlliance : global::ProtoBuf.IExtensible
  {
    private string _newKing = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newKing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string newKing
    {
      get { return _newKing; }
      set { _newKing = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
