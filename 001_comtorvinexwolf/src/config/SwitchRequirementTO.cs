/*
 * Protobuf-net contract for a switch requirement: a switch id string (field 1) and an expected
 * boolean (field 2). Unknown fields are kept for round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"SwitchRequirementTO")]
    public class SwitchRequirementTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        private string _switchId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"switchId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string switchId
        {
            get { return _switchId; }
            set { _switchId = value; }
        }
        /// <summary>
        /// Both the initializer and the DefaultValue are true. So true is left out on write, false
        /// is written, and a reader that finds no field 2 gets true back.
        /// </summary>
        private bool _value = true;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
