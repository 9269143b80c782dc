/*
 * Empty protobuf reply named RespSetInAppPurchaseTimelines. It carries no fields of its own, so
 * encoding writes nothing but unknown fields kept from decoding.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespSetInAppPurchaseTimelines")]
    public class RespSetInAppPurchaseTimelines : IExtensible
    {
        private IExtension extensionObject;
        
        public RespSetInAppPurchaseTimelines()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
