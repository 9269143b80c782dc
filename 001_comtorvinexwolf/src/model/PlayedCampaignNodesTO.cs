/*
 * Wraps a list of played campaign node messages as a protobuf-net message whose only known member
 * is number 2, so data under any other number is kept in the extension object rather than lost.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayedCampaignNodesTO")]
    public class PlayedCampaignNodesTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		
        /// <summary>
        /// Never replaced; reads append to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayedCampaignNodeTO> _playedNodes = new global::System.Collections.Generic.List<PlayedCampaignNodeTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"playedNodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayedCampaignNodeTO> playedNodes
		{
		    get { return _playedNodes; }
		}
        #region IExtensible Members

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
