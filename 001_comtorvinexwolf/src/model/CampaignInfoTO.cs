/*
 * Wraps a list of PlayedCampaignGroupTO entries as a protobuf-net message under tag 1.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampaignInfoTO")]
    public class CampaignInfoTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Read-only and never null. Deserialization appends groups in wire order, and an empty
        /// list writes nothing for tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayedCampaignGroupTO> _campaignGroups = new global::System.Collections.Generic.List<PlayedCampaignGroupTO>();
        [global::ProtoBuf.ProtoMember(1, Name=@"campaignGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayedCampaignGroupTO> campaignGroups
        {
            get { return _campaignGroups; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
