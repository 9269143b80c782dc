/*
 * A Protocol Buffers message, mapped by protobuf-net, for one timing entry: a minimum time,
 * ability ids, targetable flags as strings, a range and a count. Scalars default to zero and are
 * written only when non-zero. The two string lists are created up front and filled in place when a
 * message is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    [ProtoContract(Name="TimedAbilityEffectTimingTO")]
    [Serializable]
    public class TimedAbilityEffectTimingTO : IExtensible
    {
        private float _minTime = default(float);
        [ProtoMember(1, IsRequired = false, Name="minTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float minTime
        {
            get { return _minTime; }
            set { _minTime = value; }
        }
        private readonly List<string> _abilities = new List<string>();
        [ProtoMember(2, Name="abilities", DataFormat = DataFormat.Default)]
        public List<string> abilities
        {
            get { return _abilities; }
        }
        /// <summary>
        /// The flags travel as strings, so values this reader does not recognise still deserialize.
        /// </summary>
        private readonly List<string> _targetableFlags = new List<string>();
        [ProtoMember(3, Name="targetableFlags", DataFormat = DataFormat.Default)]
        public List<string> targetableFlags
        {
            get { return _targetableFlags; }
        }
        private float _targetableRange = default(float);
        [ProtoMember(4, IsRequired = false, Name="targetableRange", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float targetableRange
        {
            get { return _targetableRange; }
            set { _targetableRange = value; }
        }
        private uint _targetableCount = default(uint);
        /// <summary>
        /// TwosComplement is the plain varint encoding. The type is unsigned, so no value is
        /// negative: a count of 3 takes one byte, and any value up to 127 fits in one byte.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name="targetableCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint targetableCount
        {
            get { return _targetableCount; }
            set { _targetableCount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
