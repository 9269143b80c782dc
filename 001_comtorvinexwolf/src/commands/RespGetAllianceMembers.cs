/*
 * Reply listing AllianceMemberTO entries as repeated protobuf field 1, in the order they are
 * decoded.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetAllianceMembers")]
    public class RespGetAllianceMembers : IExtensible
    {
        /// <summary>
        /// Never null, and an empty list puts no bytes on the wire; decoding appends to this same
        /// instance, so merging into an existing object adds to what it already holds.
        /// </summary>
        private readonly List<com.torvinex.wolf.model.AllianceMemberTO> _members = new List<com.torvinex.wolf.model.AllianceMemberTO>();

        [ProtoMember(1, Name="members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.AllianceMemberTO> members
        {
            get { return _members; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
