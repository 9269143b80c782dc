// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Holds, as a protobuf-net contract, every configured field of a purchasable bundle. Fields 1
    /// to 8 are strings, mostly display text or ids that InAppPurchaseBundle resolves through
    /// GameConfig; field 9 is the repeated list of item ids; fields 16 to 19 are more text; field
    /// 100 carries string key/value extensions. Each optional string defaults to empty and is
    /// omitted on write when it still equals that default, so a reader gets the empty string back.
    /// extensionObject is created on first request and preserves any wire fields this contract does
    /// not declare.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InAppPurchaseBundleTO")]
    public class InAppPurchaseBundleTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field numbers identify fields on the wire, so changing one breaks reading data already
        /// encoded with the old number.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _description = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        private string _sku = "";
        /// <summary>
        /// Stores an id rather than the SKU itself; InAppPurchaseBundle.sku looks it up through
        /// root.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sku", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sku
        {
            get { return _sku; }
            set { _sku = value; }
        }
        private string _requirement = "";
        /// <summary>
        /// Also an id, resolved to a RequirementTemplate by InAppPurchaseBundle.requirement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string requirement
        {
            get { return _requirement; }
            set { _requirement = value; }
        }
        private string _uiImage = "";
        /// <summary>
        /// uiImage and buttonPortrait are both ids resolved through the same ScalingSprite lookup.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uiImage
        {
            get { return _uiImage; }
            set { _uiImage = value; }
        }
        private string _infoDescription = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"infoDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string infoDescription
        {
            get { return _infoDescription; }
            set { _infoDescription = value; }
        }
        private string _shopPrefab = "";
        /// <summary>
        /// Resolved to a UnityAsset through root by InAppPurchaseBundle.shopPrefab.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shopPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shopPrefab
        {
            get { return _shopPrefab; }
            set { _shopPrefab = value; }
        }
        private string _buttonPortrait = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"buttonPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buttonPortrait
        {
            get { return _buttonPortrait; }
            set { _buttonPortrait = value; }
        }
        /// <summary>
        /// Repeated item ids without IsRequired or DefaultValue; the getter-only list is filled in
        /// place by protobuf-net, and InAppPurchaseBundle.Populate turns each id into an item in
        /// this order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _items = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(9, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> items
        {
            get { return _items; }
        }
        private string _dividerText = "";
        /// <summary>
        /// Numbers jump from 9 to 16 here; tags for 16 and above take two bytes, against one byte
        /// for 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"dividerText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dividerText
        {
            get { return _dividerText; }
            set { _dividerText = value; }
        }
        private string _tipText = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"tipText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tipText
        {
            get { return _tipText; }
            set { _tipText = value; }
        }
        private string _bundleName = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"bundleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bundleName
        {
            get { return _bundleName; }
            set { _bundleName = value; }
        }
        private string _calloutText = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"calloutText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string calloutText
        {
            get { return _calloutText; }
            set { _calloutText = value; }
        }
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Free-form pairs; nothing in InAppPurchaseBundle reads them, so they stay on the TO only.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        /// <summary>
        /// Kept lazily so a bundle with no unknown fields carries no extension storage.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
