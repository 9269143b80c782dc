/*
 * Reply that may carry a DispatchMissionTaskSlotTO as optional protobuf field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespPayToSkipMissionSlotCoolDown")]
    public class RespPayToSkipMissionSlotCoolDown : IExtensible
    {
        private com.torvinex.wolf.model.DispatchMissionTaskSlotTO _newMission = null;
        /// <summary>
        /// Stays null unless set or decoded; a null value is skipped when writing, so code reading
        /// this reply must check for null before using it.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name="newMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.model.DispatchMissionTaskSlotTO newMission
        {
            get { return _newMission; }
            set { _newMission = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
