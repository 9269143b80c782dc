// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Declares no fields; the extension object, created on first request, keeps any unknown fields
    /// read from the wire so they survive a round trip.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GotoHomeworldActionTO")]
    public class GotoHomeworldActionTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
