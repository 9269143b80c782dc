/*
 * Serializes, through protobuf-net, a clide string and a long timestamp, both optional and both
 * left out of the encoding while they equal their empty and zero defaults.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"PlayerOnlineTO")]
    public partial class PlayerOnlineTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private string _clide = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string clide
        {
            get { return _clide;  }
            set { _clide = value;  }
        }

        private long _timestamp = 0L;
        /// <summary>
        /// TwosComplement encodes the long as a plain varint, so a negative timestamp always takes
        /// ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0L)]
        public long timestamp
        {
            get { return _timestamp;  }
            set { _timestamp = value;  }
        }

        /// <summary>
        /// Gives protobuf-net the store for tags this contract does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
