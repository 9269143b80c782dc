/*
 * ClientFeatureTO is a bare protobuf-net message, with no wrapper class, that pairs a feature
 * string with a minClientVersion string.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClientFeatureTO")]
    public partial class ClientFeatureTO : global::ProtoBuf.IExtensible
    {
        private string _feature = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"feature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string feature
        {
            get { return _feature; }
            set { _feature = value; }
        }
        /// <summary>
        /// The version is kept as text, and no parsing or comparison happens in this class. An
        /// empty string is the default and is not written on the wire.
        /// </summary>
        private string _minClientVersion = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"minClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string minClientVersion
        {
            get { return _minClientVersion; }
            set { _minClientVersion = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown tags read into this message are kept in extensionObject, so a read followed by a
        /// write keeps them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
