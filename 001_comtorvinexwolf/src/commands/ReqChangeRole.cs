/*
 * Encodes, for protobuf-net, a clide and a new role, both required strings.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqChangeRole")]
    public partial class ReqChangeRole : global::ProtoBuf.IExtensible
    {
        private string _clide;
        private string _newRole;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clide
        {
            get { return _clide;  }
            set { _clide = value;  }
        }

        /// <summary>
        /// newRole is a free string, and this class does not check it. Both fields start null and,
        /// being required, are never skipped as defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string newRole
        {
            get { return _newRole;  }
            set { _newRole = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
