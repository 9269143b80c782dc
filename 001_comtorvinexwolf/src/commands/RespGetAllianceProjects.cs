/*
 * Reply listing AllianceProjectStatusTO entries as repeated protobuf field 1, kept in decode
 * order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetAllianceProjects")]
    public class RespGetAllianceProjects : IExtensible
    {
        /// <summary>
        /// Created once and readonly, so callers never see null; protobuf-net adds decoded items to
        /// this list, and an empty list writes no field 1 at all.
        /// </summary>
        private readonly List<com.torvinex.wolf.model.AllianceProjectStatusTO> _projects = new List<com.torvinex.wolf.model.AllianceProjectStatusTO>();

        [ProtoMember(1, Name="projects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.AllianceProjectStatusTO> projects
        {
            get { return _projects; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
