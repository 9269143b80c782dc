/*
 * Declares a protobuf-net message with no fields of its own. Its only state is the extension
 * store, which keeps any tags it receives so that they are written back out.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvaluateContextEventTO")]
  public partial class EvaluateContextEventTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
