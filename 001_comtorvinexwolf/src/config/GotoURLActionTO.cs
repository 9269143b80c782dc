// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Carries the repeated url entries as field 1 of a protobuf-net contract, plus a lazily
    /// created extension object that keeps undeclared fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GotoURLActionTO")]
    public class GotoURLActionTO : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _url = new global::System.Collections.Generic.List<EnvironmentStringTO>();
        /// <summary>
        /// The list has only a getter, so protobuf-net adds decoded entries into this existing
        /// instance rather than replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentStringTO> url
        {
            get { return _url; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
