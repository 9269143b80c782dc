/*
 * Returns the player to attack as required nested-message tag 1, plus extension storage.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespAttackContestNode")]
    public class RespAttackContestNode : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Null until assigned. When set, it is written as a length-prefixed nested message under
        /// tag 1.
        /// </summary>
        private PlayerToAttackTO _playerToAttack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerToAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerToAttackTO playerToAttack
        {
            get { return _playerToAttack; }
            set { _playerToAttack = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
