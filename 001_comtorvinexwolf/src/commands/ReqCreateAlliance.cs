/*
 * Request message carrying only the name for a new alliance, sent as required tag 1.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Creates an alliance with the given name; the creation cost is spent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqCreateAlliance")]
  public partial class ReqCreateAlliance : global::ProtoBuf.IExtensible
  {
    private string _name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Stores tags not declared here, so they are kept and written back on re-serialize; it is
    /// created on the first call with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
