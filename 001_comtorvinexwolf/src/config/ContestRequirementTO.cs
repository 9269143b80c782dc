/*
 * Protobuf-net message for a contest requirement: a contest type, a list of required stage types
 * and a maxTimesPlayed count. Tags do not follow declaration order: maxTimesPlayed is tag 1,
 * contestType tag 2 and requiredStages tag 3.
 */
namespace com.torvinex.wolf.config
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ContestRequirementTO")]
    public class ContestRequirementTO : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
        private ContestType _contestType = ContestType.ContestTypeUnknown;
        private readonly List<ContestStageType> _requiredStages = new List<ContestStageType>();
        private uint _maxTimesPlayed = 0;
        /// <summary>
        /// The enum is written as a varint. A value of ContestTypeUnknown matches the default and
        /// is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="contestType", DataFormat=DataFormat.TwosComplement), DefaultValue(ContestType.ContestTypeUnknown)]
        public ContestType contestType
        {
            get
            {
                return this._contestType;
            }
            set
            {
                this._contestType = value;
            }
        }

        /// <summary>
        /// Each enum in the list is encoded as a varint. The readonly list is filled in place by
        /// deserialization.
        /// </summary>
        [ProtoMember(3, Name="requiredStages", DataFormat=DataFormat.TwosComplement)]
        public List<ContestStageType> requiredStages
        {
            get
            {
                return this._requiredStages;
            }
        }

        /// <summary>
        /// A count of 0, the default, is not written.
        /// </summary>
        [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="maxTimesPlayed", DataFormat=DataFormat.TwosComplement)]
        public uint maxTimesPlayed
        {
            get
            {
                return this._maxTimesPlayed;
            }
            set
            {
                this._maxTimesPlayed = value;
            }
        }
    }
}
