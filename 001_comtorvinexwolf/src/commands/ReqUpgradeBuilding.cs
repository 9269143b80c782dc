/*
 * Describes a building upgrade: a required building id and start time, plus an optional target
 * template id.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpgradeBuilding")]
    public class ReqUpgradeBuilding : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required tag 1 is written even when it is 0, because IsRequired bypasses the
        /// default-skipping that optional fields get.
        /// </summary>
        private int _buildingId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        /// <summary>
        /// Optional. An empty id matches the DefaultValue and is left out, so the receiver cannot
        /// tell empty from absent.
        /// </summary>
        private string _upgradeTargetTemplateId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"upgradeTargetTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string upgradeTargetTemplateId
        {
            get { return _upgradeTargetTemplateId; }
            set { _upgradeTargetTemplateId = value; }
        }

        /// <summary>
        /// Required like the building id, so a start time of 0 is still sent. It is encoded as a
        /// varint of the 64-bit value.
        /// </summary>
        private long _startTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
