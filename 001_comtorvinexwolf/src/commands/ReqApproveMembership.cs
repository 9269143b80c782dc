/*
 * Encodes, for protobuf-net, an answer to a membership request: a required approved flag, a
 * required clide string and an optional comment that is left out when empty.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqApproveMembership")]
    public partial class ReqApproveMembership : global::ProtoBuf.IExtensible
    {
        private string _comment = "";
        /// <summary>
        /// Because approved is required, a false value is still written, so the decision is present
        /// on the wire either way; no DefaultValue is declared for it.
        /// </summary>
        private bool _approved;
        private string _clide;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string comment
        {
            get { return _comment;  }
            set { _comment = value;  }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"approved", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool approved
        {
            get { return _approved;  }
            set { _approved = value;  }
        }

        /// <summary>
        /// clide has no initializer, so it is null until set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clide
        {
            get { return _clide;  }
            set { _clide = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
