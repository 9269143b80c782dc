/*
 * Carries a list of battle ids as one repeated protobuf string field. The list is created with the
 * object and never replaced, so it is empty, not null, when no ids are sent.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Marks the listed defence battles as seen.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqReconcileAttacks")]
  public partial class ReqReconcileAttacks : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _battleIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"battleIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> battleIds
    {
      get { return _battleIds; }
    }
    /// <summary>
    /// Keeps unknown fields across a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
