// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Carries two float coordinates, x as field 2 and y as field 3, in a protobuf-net contract
    /// with a lazily created extension object for undeclared fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HighlightWorldActionTO")]
    public class HighlightWorldActionTO : global::ProtoBuf.IExtensible
    {
        private float _x = 0f;
        /// <summary>
        /// FixedSize writes the float as four raw bytes rather than a varint; a value equal to the
        /// 0f default is left off the wire, so a point at 0,5 writes only y.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(0f)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y = 0f;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(0f)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
