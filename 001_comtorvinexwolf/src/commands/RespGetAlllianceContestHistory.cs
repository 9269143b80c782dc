/*
 * Reply holding ContestTO entries as repeated protobuf field 1; the contract name is spelled
 * exactly as the class name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetAlllianceContestHistory")]
    public class RespGetAlllianceContestHistory : IExtensible
    {
        /// <summary>
        /// Readonly and never null; decoding adds items to this list, and an empty history sends no
        /// bytes for field 1.
        /// </summary>
        private readonly List<com.torvinex.wolf.model.ContestTO> _history = new List<com.torvinex.wolf.model.ContestTO>();

        [ProtoMember(1, Name="history", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.ContestTO> history
        {
            get { return _history; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
