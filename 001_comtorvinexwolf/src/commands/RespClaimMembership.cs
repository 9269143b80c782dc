/*
 * Returns alliance data after a membership claim: an optional alliance plus repeated member and
 * contest lists. Tag numbering starts at 2.
 */
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespClaimMembership")]
    public class RespClaimMembership : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Optional with a null default, so a missing tag 2 leaves this null, and callers must
        /// check it before use.
        /// </summary>
        private AllianceTO _alliance = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"alliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public AllianceTO alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }
        /// <summary>
        /// Both lists are created with the object and filled by appending during deserialization.
        /// An empty list sends nothing, and each list keeps element order.
        /// </summary>
        private readonly List<AllianceMemberTO> _members = new List<AllianceMemberTO>();
        [global::ProtoBuf.ProtoMember(3, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AllianceMemberTO> members
        {
            get { return _members; }
        }

        private readonly List<ContestTO> _contests = new List<ContestTO>();
        [global::ProtoBuf.ProtoMember(4, Name=@"contests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ContestTO> contests
        {
            get { return _contests; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
