/*
 * Carries one optional string, clide, as tag 1 of the visit request.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqVisitPlayer")]
    public class ReqVisitPlayer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Starts empty and matches the DefaultValue, so an empty value is not sent, and a missing
        /// field reads as empty instead of null.
        /// </summary>
        private string _clide = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
