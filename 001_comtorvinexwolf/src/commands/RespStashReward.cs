/*
 * Empty protobuf reply named RespStashReward. With no fields of its own it encodes to zero bytes,
 * unless unknown fields from decoding are written back.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespStashReward")]
    public class RespStashReward : IExtensible
    {
        private IExtension extensionObject;
        
        public RespStashReward()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
