/*
 * Protobuf reply carrying a single PlayerTO under tag 1.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespVisitPlayer")]
    public class RespVisitPlayer : IExtensible
    {
        private PlayerTO _player;
        private IExtension extensionObject;
        
        public RespVisitPlayer()
        {
        }

        /// <summary>
        /// Marked required, so the player is written on every encode instead of being skipped when
        /// it matches a default. The field starts as null until it is set.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="player", DataFormat=DataFormat.Default)]
        public PlayerTO player
        {
            get
            {
                return this._player;
            }
            set
            {
                this._player = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
