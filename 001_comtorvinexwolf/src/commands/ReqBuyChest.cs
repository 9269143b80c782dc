/*
 * Names, for protobuf-net, one shop chest by its string id.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqBuyChest")]
    public partial class ReqBuyChest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty is both the initializer and the DefaultValue, so an unset id is not written and
        /// reads back as empty rather than null.
        /// </summary>
        private string _shopChestId = "";
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopChestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shopChestId
        {
            get { return _shopChestId;  }
            set { _shopChestId = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
