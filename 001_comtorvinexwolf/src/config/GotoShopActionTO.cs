// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Carries the shop category id as field 1 of a protobuf-net contract. An id equal to the
    /// empty-string default is not written, so a reader sees the default back; extensionObject is
    /// created lazily and keeps undeclared fields for round trips.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GotoShopActionTO")]
    public class GotoShopActionTO : global::ProtoBuf.IExtensible
    {
        private string _shopCategory = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shopCategory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shopCategory
        {
            get { return _shopCategory; }
            set { _shopCategory = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
