/*
 * Reply carrying at most one PlayerToAttackTO as optional protobuf field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespFindPlayerToAttack")]
    public class RespFindPlayerToAttack : IExtensible
    {
        private PlayerToAttackTO _playerToAttack = null;
        /// <summary>
        /// Null means the reply holds no PlayerToAttackTO; a null member is not written, and an
        /// absent field 1 leaves it null after decoding.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name="playerToAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerToAttackTO playerToAttack
        {
            get { return _playerToAttack; }
            set { _playerToAttack = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
