/*
 * Names, for protobuf-net, one alliance by its string id.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqClaimMembership")]
    public partial class ReqClaimMembership : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Initializer and DefaultValue are both empty, so an empty allianceId is omitted on the
        /// wire; when tag 1 is absent, the field decodes as empty, never null.
        /// </summary>
        private string _allianceId = "";
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceId
        {
            get { return _allianceId;  }
            set { _allianceId = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
