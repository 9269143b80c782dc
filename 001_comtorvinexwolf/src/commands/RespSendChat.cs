/*
 * Empty protobuf reply named RespSendChat. It has no fields, so only unknown fields kept in its
 * extension store are written back on encode.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespSendChat")]
    public class RespSendChat : IExtensible
    {
        private IExtension extensionObject;
        
        public RespSendChat()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
