/*
 * Protobuf-net contract for a stun effect with one optional FloatRangeTO knockback sub-message
 * under field 1. An extension store keeps unknown fields across round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"StunEffectTO")]
    public class StunEffectTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Defaults to null, so a stun without knockback leaves StunEffect.knockback unset.
        /// </summary>
        private FloatRangeTO _knockback = default(FloatRangeTO);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"knockback", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(FloatRangeTO))]
        public FloatRangeTO knockback
        {
            get { return _knockback; }
            set { _knockback = value; }
        }
    }
}
