// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Describes one bundle item as a protobuf-net contract: an id in field 1, an optional nested
    /// reward in field 10 and repeated string key/value extensions in field 100. The id default of
    /// an empty string and the reward default of null are left off the wire, and extensionObject,
    /// made lazily, keeps fields the contract does not declare.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InAppPurchaseBundleItemTO")]
    public class InAppPurchaseBundleItemTO : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private BaseRewardTO _reward = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BaseRewardTO reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Getter-only list, so protobuf-net appends decoded pairs to this instance; field 100
        /// needs a two-byte tag because numbers above 15 no longer fit in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
