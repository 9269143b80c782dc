/*
 * Encodes, for protobuf-net, a resource exchange: the resource to spend and the resource to
 * purchase, both required ResourceTO messages.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqBuyResource")]
    public partial class ReqBuyResource : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields share the ResourceTO type, so tags 1 and 2 alone decide which resource is
        /// spent and which is bought; swapping the tag numbers would swap the meaning of messages
        /// already encoded.
        /// </summary>
        private com.torvinex.wolf.config.ResourceTO _spendResource;
        private com.torvinex.wolf.config.ResourceTO _purchaseResource;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"spendResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.config.ResourceTO spendResource
        {
            get { return _spendResource;  }
            set { _spendResource = value;  }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"purchaseResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.config.ResourceTO purchaseResource
        {
            get { return _purchaseResource;  }
            set { _purchaseResource = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
