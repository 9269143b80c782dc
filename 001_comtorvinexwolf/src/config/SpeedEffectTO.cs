/*
 * Protobuf-net contract for a speed effect: two float multipliers under field numbers 1 and 2,
 * each written as a fixed 32-bit value. Unknown fields are kept in an extension object so they
 * survive a read-and-write round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name = @"SpeedEffectTO")]
    public class SpeedEffectTO: global::ProtoBuf.IExtensible
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// A field equal to its DefaultValue of 0 is not written, and a missing field leaves the
        /// initializer's 0 in place, so the initializer and the DefaultValue must stay equal.
        /// </summary>
        private float _walkSpeedMulti = default(float);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"walkSpeedMulti", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float walkSpeedMulti
        {
            get { return _walkSpeedMulti; }
            set { _walkSpeedMulti = value; }
        }
        private float _castSpeedMulti = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"castSpeedMulti", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float castSpeedMulti
        {
            get { return _castSpeedMulti; }
            set { _castSpeedMulti = value; }
        }
    }
}
