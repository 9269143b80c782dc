/*
 * Protobuf-net contract for a stat requirement: the stat id as a string (field 1) and an unsigned
 * value (field 2). Unknown fields are kept for round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"StatRequirementTO")]
    public class StatRequirementTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        private string _stat = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stat
        {
            get { return _stat; }
            set { _stat = value; }
        }
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, so 100 takes one byte and 300 takes
        /// two. A value of 0 equals the default and is left out.
        /// </summary>
        private uint _value = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
