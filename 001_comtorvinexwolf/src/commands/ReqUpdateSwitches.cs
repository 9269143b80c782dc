/*
 * Sends a list of switch names as repeated string tag 1. An empty list writes nothing for that
 * tag, so it reads back as empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdateSwitches")]
    public class ReqUpdateSwitches : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Created with the object and never reassigned, so callers clear it or add to it instead
        /// of swapping in a new list.
        /// </summary>
        private readonly List<string> _switches = new List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"switches", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> switches
        {
            get { return _switches; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
