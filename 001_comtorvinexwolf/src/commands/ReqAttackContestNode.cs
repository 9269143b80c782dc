/*
 * Names, for protobuf-net, one contest node by its string id.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqAttackContestNode")]
    public partial class ReqAttackContestNode : global::ProtoBuf.IExtensible
    {
        private string _contestNodeId;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so the serializer does not skip it as a default; it starts null because it has
        /// no initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestNodeId
        {
            get { return _contestNodeId;  }
            set { _contestNodeId = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
