/*
 * Reply carrying a GameConfigTO as protobuf field 1, which is marked as required.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetCMS")]
    public class RespGetCMS : IExtensible
    {
        private com.torvinex.wolf.config.GameConfigTO _gameConfig;
        /// <summary>
        /// IsRequired marks the field as required in the contract rather than optional; the backing
        /// field has no initializer, so it stays null until a caller or the decoder sets it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="gameConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.config.GameConfigTO gameConfig
        {
            get { return _gameConfig; }
            set { _gameConfig = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
