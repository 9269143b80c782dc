/*
 * Protobuf-net contract for one spell level: a repeated list of ability id strings (field 1) and
 * an optional CastModifierTO sub-message (field 2), plus an extension store for unrecognised
 * fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"SpellLevelTO")]
    public class SpellLevelTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list has no setter, so on deserialisation protobuf-net adds each repeated entry to
        /// this existing instance, and the property is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> abilities
        {
            get { return _abilities; }
        }
  
        /// <summary>
        /// Stays null when field 2 is absent, and SpellLevel checks for that before building a
        /// CastModifier.
        /// </summary>
        private CastModifierTO _modifier = default(CastModifierTO);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(CastModifierTO))]
        public CastModifierTO modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }
    }
}
