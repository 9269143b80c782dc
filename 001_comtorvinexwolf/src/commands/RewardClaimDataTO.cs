/*
 * Protobuf message with three optional fields: an unsigned building id under tag 1, a PositionTO
 * under tag 2 and a signed start time under tag 3. Zero numbers and a null position are not
 * written, so they read back as 0 and null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RewardClaimDataTO")]
    public class RewardClaimDataTO : IExtensible
    {
        private uint _buildingId = 0u;
        private com.torvinex.wolf.config.PositionTO _buildingPosition = null;
        private long _startTime = 0L;
        private IExtension extensionObject;

        public RewardClaimDataTO()
        {
        }

        /// <summary>
        /// TwosComplement sends the uint as a plain varint. For example, an id of 300 takes two
        /// bytes, while an id of 0 is not sent at all.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="buildingId", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint buildingId
        {
            get
            {
                return this._buildingId;
            }
            set
            {
                this._buildingId = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="buildingPosition", DataFormat=DataFormat.Default)]
        public com.torvinex.wolf.config.PositionTO buildingPosition
        {
            get
            {
                return this._buildingPosition;
            }
            set
            {
                this._buildingPosition = value;
            }
        }

        /// <summary>
        /// This is a plain varint rather than zigzag, so a negative start time costs ten bytes on
        /// the wire, while 0 costs none.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="startTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
