/*
 * Pairs, for protobuf-net, a building given by integer id with a troop id string.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqAssignTroopToBuilding")]
    public partial class ReqAssignTroopToBuilding : global::ProtoBuf.IExtensible
    {
        private int _buildingId;
        private string _troopId = "";
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so the id is written even when it is 0; TwosComplement makes a negative id
        /// take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId;  }
            set { _buildingId = value;  }
        }

        /// <summary>
        /// Optional: an empty troopId is the default, is not written and reads back as empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopId
        {
            get { return _troopId;  }
            set { _troopId = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
