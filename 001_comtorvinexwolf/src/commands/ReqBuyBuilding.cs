/*
 * Encodes, for protobuf-net, a building purchase: an integer building id, an x and y position, a
 * target template id and a start time. All five are required and so are never skipped as defaults,
 * even at zero.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"ReqBuyBuilding")]
    public partial class ReqBuyBuilding : global::ProtoBuf.IExtensible
    {
        private int _buildingId;
        private float _x;
        private float _y;
        private string _targetTemplateId;
        private long _startTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId;  }
            set { _buildingId = value;  }
        }

        /// <summary>
        /// FixedSize writes each float coordinate as four bytes, so x and y cost the same whatever
        /// their value, including 0.0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x;  }
            set { _x = value;  }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y;  }
            set { _y = value;  }
        }

        /// <summary>
        /// No initializer, so targetTemplateId is null until the caller sets it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"targetTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string targetTemplateId
        {
            get { return _targetTemplateId;  }
            set { _targetTemplateId = value;  }
        }

        /// <summary>
        /// startTime is written as a plain varint long; this class does not fix its unit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime;  }
            set { _startTime = value;  }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
