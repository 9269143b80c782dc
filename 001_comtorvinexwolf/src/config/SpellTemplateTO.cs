/*
 * Protobuf-net contract for a spell definition: a required id, mana cost, ability ids, display
 * text, per-level records, tags, key/value extensions, and display damages and durations. Fields
 * are matched on the wire by their ProtoMember numbers, not by declaration order. Unknown fields
 * are kept in the extension object so they survive round trips.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"SpellTemplateTO")]
    public class SpellTemplateTO : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Implements IExtensible by letting protobuf-net create the extension store lazily, when
        /// the caller asks for it to be created.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// IsRequired makes protobuf-net write id whenever it is set, instead of comparing it with
        /// a default. Unlike the optional strings it has no empty-string initializer, so it stays
        /// null until set.
        /// </summary>
        private string _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// ZigZag keeps negative mana compact: -1 maps to 1 and 1 maps to 2 before varint encoding,
        /// so both fit in one byte.
        /// </summary>
        private int _mana = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mana
        {
            get { return _mana; }
            set { _mana = value; }
        }
        /// <summary>
        /// Ability ids are stored as strings, and SpellTemplate resolves each one through
        /// GameConfig.GetAbilityById when it populates.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> abilities
        {
            get { return _abilities; }
        }
  
        /// <summary>
        /// Field number 16 is declared between fields 3 and 4. Field numbers of 16 and above need a
        /// two-byte key, because the key (16 &lt;&lt; 3) | 0 = 128 is larger than one varint byte
        /// can hold.
        /// </summary>
        private bool _pickOneRandomAbility = default(bool);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pickOneRandomAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pickOneRandomAbility
        {
            get { return _pickOneRandomAbility; }
            set { _pickOneRandomAbility = value; }
        }
        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so an empty name is left out on
        /// write and an absent one reads back as empty rather than null. The later string fields
        /// follow the same rule.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _uiImage = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uiImage
        {
            get { return _uiImage; }
            set { _uiImage = value; }
        }
        /// <summary>
        /// Each SpellLevelTO is a length-delimited sub-message, and SpellTemplate wraps them into
        /// its levels list in this order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SpellLevelTO> _levels = new global::System.Collections.Generic.List<SpellLevelTO>();
        [global::ProtoBuf.ProtoMember(6, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SpellLevelTO> levels
        {
            get { return _levels; }
        }
  
        private readonly global::System.Collections.Generic.List<string> _tags = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(7, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> tags
        {
            get { return _tags; }
        }
  
        private string _flavourText = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"flavourText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string flavourText
        {
            get { return _flavourText; }
            set { _flavourText = value; }
        }
        private string _detailText = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"detailText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string detailText
        {
            get { return _detailText; }
            set { _detailText = value; }
        }
        /// <summary>
        /// Stores repeated key/value records. Nothing here checks that keys are unique, so a
        /// duplicate key is kept as a separate entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
  
        private readonly global::System.Collections.Generic.List<DamageInfoTO> _displayDamages = new global::System.Collections.Generic.List<DamageInfoTO>();
        [global::ProtoBuf.ProtoMember(11, Name=@"displayDamages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DamageInfoTO> displayDamages
        {
            get { return _displayDamages; }
        }
  
        /// <summary>
        /// FixedSize writes each float as 4 bytes. With no packed setting, every entry carries its
        /// own field key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _displayDurations = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(12, Name=@"displayDurations", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> displayDurations
        {
            get { return _displayDurations; }
        }
  
        private string _precastEffect = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"precastEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string precastEffect
        {
            get { return _precastEffect; }
            set { _precastEffect = value; }
        }
    }
}
