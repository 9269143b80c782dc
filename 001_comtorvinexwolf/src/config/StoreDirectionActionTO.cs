/*
 * Protobuf-net contract for a store-direction action holding two id strings: a building (field 1)
 * and a requirement (field 2). Unknown fields are kept for round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"StoreDirectionActionTO")]
    public class StoreDirectionActionTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This field is declared first but numbered 2. Protobuf-net matches fields by number, so
        /// reordering these properties does not change the wire format, but renumbering them does.
        /// </summary>
        private string _requirement = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string requirement
        {
            get { return _requirement; }
            set { _requirement = value; }
        }
        /// <summary>
        /// Empty strings equal the default and are not written.
        /// </summary>
        private string _building = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string building
        {
            get { return _building; }
            set { _building = value; }
        }
    }
}
