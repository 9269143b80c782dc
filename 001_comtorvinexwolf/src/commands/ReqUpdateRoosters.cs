/*
 * Sends a repeated list of rooster data objects as tag 1. Each element is written as its own
 * nested message, in list order.
 */
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdateRoosters")]
    public class ReqUpdateRoosters : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Read-only reference: protobuf-net appends decoded elements to this existing list, so
        /// deserializing into a reused instance adds to what it already holds.
        /// </summary>
        private readonly List<RoosterDataTO> _roosters = new List<RoosterDataTO>();
        [global::ProtoBuf.ProtoMember(1, Name=@"roosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoosterDataTO> roosters
        {
            get { return _roosters; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
