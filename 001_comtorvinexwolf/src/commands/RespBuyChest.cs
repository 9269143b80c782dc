/*
 * Returns reward ids as repeated string tag 1, in list order.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespBuyChest")]
    public class RespBuyChest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Exposed without a setter, so readers always get this same list. An empty list produces
        /// no tag 1 on the wire.
        /// </summary>
        private readonly List<string> _rewardIds = new List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"rewardIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> rewardIds
        {
            get { return _rewardIds; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
