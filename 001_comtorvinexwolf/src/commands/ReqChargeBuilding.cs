/*
 * Encodes, for protobuf-net, a building charge change: a building id, the new charge value and a
 * start time, all required integers.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqChargeBuilding")]
    public partial class ReqChargeBuilding : global::ProtoBuf.IExtensible
    {
        private int _buildingId;
        private int _newCharge;
        private long _startTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId;  }
            set { _buildingId = value;  }
        }

        /// <summary>
        /// TwosComplement writes newCharge as a plain varint with no zigzag step, so 5 takes one
        /// byte while -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newCharge
        {
            get { return _newCharge;  }
            set { _newCharge = value;  }
        }

        /// <summary>
        /// Required, so a startTime of 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime;  }
            set { _startTime = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
