// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Declares no fields; the extension object, made on first request, holds unknown wire fields
    /// so they are written back on serialize.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GotoWorldMapActionTO")]
    public class GotoWorldMapActionTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
