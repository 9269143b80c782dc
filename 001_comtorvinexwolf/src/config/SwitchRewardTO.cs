/*
 * Protobuf-net contract for a switch reward holding one player switch id string under field 1.
 * Unknown fields are kept for round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"SwitchRewardTO")]
    public class SwitchRewardTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts as an empty string to match DefaultValue, so an empty id is left out on write and
        /// a missing one reads back as empty.
        /// </summary>
        private string _playerSwitch = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerSwitch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerSwitch
        {
            get { return _playerSwitch; }
            set { _playerSwitch = value; }
        }
    }
}
