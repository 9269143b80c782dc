/*
 * A Protocol Buffers message, mapped by protobuf-net, describing a repeating effect: an interval,
 * an optional nested damage message, a list of ability ids and a caster flag. The list property
 * has only a getter, so protobuf-net fills the existing list in place, and the list is never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    [ProtoContract(Name="TickingEffectTO")]
    [Serializable]
    public class TickingEffectTO : IExtensible
    {
        private float _intervalSeconds = default(float);
        [ProtoMember(1, IsRequired = false, Name="intervalSeconds", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float intervalSeconds
        {
            get { return _intervalSeconds; }
            set { _intervalSeconds = value; }
        }
        private DamageInfoTO _damage = null;
        [ProtoMember(2, IsRequired = false, Name="damage", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DamageInfoTO damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        private readonly List<string> _abilities = new List<string>();
        /// <summary>
        /// This repeated field has no IsRequired or DefaultValue, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name="abilities", DataFormat = DataFormat.Default)]
        public List<string> abilities
        {
            get { return _abilities; }
        }
        /// <summary>
        /// Unlike the other fields, this one defaults to true. A message that omits tag 4 reads
        /// back as true, and only a false value is written out.
        /// </summary>
        private bool _useOriginalCaster = (bool)true;
        [ProtoMember(4, IsRequired = false, Name="useOriginalCaster", DataFormat = DataFormat.Default)]
        [DefaultValue((bool)true)]
        public bool useOriginalCaster
        {
            get { return _useOriginalCaster; }
            set { _useOriginalCaster = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
