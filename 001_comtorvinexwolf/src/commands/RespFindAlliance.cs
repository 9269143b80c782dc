/*
 * Reply to an alliance search that carries AllianceSearchTO entries as repeated protobuf field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespFindAlliance")]
    public class RespFindAlliance : IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so the list is never null; protobuf-net fills it by
        /// adding items rather than assigning a new list.
        /// </summary>
        private readonly List<com.torvinex.wolf.model.AllianceSearchTO> _allianceSearch = new List<com.torvinex.wolf.model.AllianceSearchTO>();

        [ProtoMember(1, Name="allianceSearch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.AllianceSearchTO> allianceSearch
        {
            get { return _allianceSearch; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
