// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Carries an optional nested BuildingSelectorTO as field 1 of a protobuf-net contract, plus a
    /// lazily created extension object for undeclared fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HighlightBuildingActionTO")]
    public class HighlightBuildingActionTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null default means an absent selector is simply not written, and readers get null
        /// back.
        /// </summary>
        private BuildingSelectorTO _selector = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"selector", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BuildingSelectorTO selector
        {
            get { return _selector; }
            set { _selector = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
