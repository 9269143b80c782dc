/*
 * Protobuf-net contract that labels a range of stat values: a stat name (field 1), an optional
 * FloatRangeTO sub-message (field 2) and display text (field 3). Unknown fields are kept for round
 * trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"StatRangeNameTO")]
    public class StatRangeNameTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The string fields start as empty strings that match their DefaultValue, so empty text is
        /// not written and missing text reads back as empty, not null.
        /// </summary>
        private string _statName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"statName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string statName
        {
            get { return _statName; }
            set { _statName = value; }
        }
        /// <summary>
        /// Unlike the strings, valueRange defaults to null, and StatRangeName builds a FloatRange
        /// only when it is set.
        /// </summary>
        private FloatRangeTO _valueRange = default(FloatRangeTO);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"valueRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(FloatRangeTO))]
        public FloatRangeTO valueRange
        {
            get { return _valueRange; }
            set { _valueRange = value; }
        }
        private string _statValueText = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"statValueText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string statValueText
        {
            get { return _statValueText; }
            set { _statValueText = value; }
        }
    }
}
