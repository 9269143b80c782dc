/*
 * A Protocol Buffers message, mapped by protobuf-net, that carries an ordered list of position
 * messages and a duration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    [ProtoContract(Name="TimedPathTO")]
    [Serializable]
    public class TimedPathTO : IExtensible
    {
        private readonly List<Vector3fTO> _positions = new List<Vector3fTO>();
        [ProtoMember(1, Name="positions", DataFormat = DataFormat.Default)]
        public List<Vector3fTO> positions
        {
            get { return _positions; }
        }
        /// <summary>
        /// The field and DefaultValue both hold 2.5 and must stay equal. Protobuf-net leaves out a
        /// value equal to DefaultValue, and the reader gets that value back only because the field
        /// starts at 2.5.
        /// </summary>
        private float _duration = (float)2.5;
        [ProtoMember(2, IsRequired = false, Name="duration", DataFormat = DataFormat.FixedSize)]
        [DefaultValue((float)2.5)]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
