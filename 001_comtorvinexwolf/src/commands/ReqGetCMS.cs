/*
 * Empty protobuf-net message whose received fields are kept as extension data, not dropped.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for the game configuration. Has no fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetCMS")]
  public partial class ReqGetCMS : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The ref lets the library helper create extensionObject on demand when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
