/*
 * Carries, for protobuf-net, a list of ChangeBuildingTO entries.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqChangeBuilding")]
    public partial class ReqChangeBuilding : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list exists from construction and has no setter. Callers add entries, each entry is
        /// written as its own tag-1 sub-message, and an empty list encodes to nothing.
        /// </summary>
        private readonly List<ChangeBuildingTO> _buildingsToChange = new List<ChangeBuildingTO>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingsToChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ChangeBuildingTO> buildingsToChange
        {
            get { return _buildingsToChange; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
