/*
 * Carries, for protobuf-net, a chest claim holding one required BaseRewardTO from the config
 * namespace.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqClaimChest")]
    public partial class ReqClaimChest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer: the reward is null until set, and as a required member it is never
        /// skipped as a default.
        /// </summary>
        private com.torvinex.wolf.config.BaseRewardTO _reward;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.config.BaseRewardTO reward
        {
            get { return _reward;  }
            set { _reward = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
