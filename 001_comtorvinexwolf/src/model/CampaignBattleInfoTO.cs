/*
 * Names a campaign group and node as a protobuf-net message with two required strings.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampaignBattleInfoTO")]
    public class CampaignBattleInfoTO : global::ProtoBuf.IExtensible
    {
        private string _campaignGroupId;
        /// <summary>
        /// Required members have no initializer and no DefaultValue, so a new instance holds null
        /// until set. protobuf-net writes them without the default-value skip that optional members
        /// get.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"campaignGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string campaignGroupId
        {
            get { return _campaignGroupId; }
            set { _campaignGroupId = value; }
        }

        private string _campaignNodeId;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"campaignNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string campaignNodeId
        {
            get { return _campaignNodeId; }
            set { _campaignNodeId = value; }
        }
        
        /// <summary>
        /// Declared after the members. Field order has no effect on the wire, which follows the
        /// tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
