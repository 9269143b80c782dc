// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Describes an in-app SKU as a protobuf-net contract: id and name strings in fields 1 and 2,
    /// repeated per-store SKU entries in fields 3 and 4, a signed cent value in field 5 and string
    /// key/value extensions in field 100. Optional scalars are omitted on write when they still
    /// equal their defaults, empty string for strings and zero for the cent value. The repeated
    /// fields use getter-only lists that protobuf-net fills in place, and extensionObject, created
    /// on first request, keeps undeclared fields through a round trip.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InAppPurchaseSkuTO")]
    public class InAppPurchaseSkuTO : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _googlePlaySku = new global::System.Collections.Generic.List<EnvironmentStringTO>();
        /// <summary>
        /// Getter-only list, so decoding adds EnvironmentStringTO entries into this same instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"googlePlaySku", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentStringTO> googlePlaySku
        {
            get { return _googlePlaySku; }
        }
        private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _appStoreSku = new global::System.Collections.Generic.List<EnvironmentStringTO>();
        [global::ProtoBuf.ProtoMember(4, Name = @"appStoreSku", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentStringTO> appStoreSku
        {
            get { return _appStoreSku; }
        }
        private int _nominalUsdCentsValue = default(int);
        /// <summary>
        /// ZigZag maps signed values to unsigned before the varint, 0 to 0, -1 to 1, 1 to 2; so 199
        /// becomes 398 and takes two bytes, while -1 takes one byte instead of the ten a plain
        /// int32 varint needs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nominalUsdCentsValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nominalUsdCentsValue
        {
            get { return _nominalUsdCentsValue; }
            set { _nominalUsdCentsValue = value; }
        }
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Field 100 sits apart from the numbered data fields; its tag takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created only when requested, then reused for this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
