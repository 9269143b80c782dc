/*
 * Reply holding a list of AllianceTO entries as repeated protobuf field 1, in the order received.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetAllianceRecommendations")]
    public class RespGetAllianceRecommendations : IExtensible
    {
        /// <summary>
        /// Always present and readonly; protobuf-net appends each decoded item to it, and an empty
        /// list is sent as no field 1.
        /// </summary>
        private readonly List<com.torvinex.wolf.model.AllianceTO> _alliances = new List<com.torvinex.wolf.model.AllianceTO>();

        [ProtoMember(1, Name="alliances", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.AllianceTO> alliances
        {
            get { return _alliances; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
