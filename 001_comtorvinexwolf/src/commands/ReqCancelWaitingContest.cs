/*
 * Carries, for protobuf-net, a single contest id string.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqCancelWaitingContest")]
    public partial class ReqCancelWaitingContest : global::ProtoBuf.IExtensible
    {
        private string _contestId = "";
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Optional with an empty default: an empty contestId is not written at all, so the decoded
        /// message shows contestId as empty whether it was sent empty or left unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string contestId
        {
            get { return _contestId;  }
            set { _contestId = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
