/*
 * Empty protobuf reply named RespUpdateDisabledNotifications. It carries no fields of its own, so
 * its encoded form is empty apart from unknown fields kept while decoding.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespUpdateDisabledNotifications")]
    public class RespUpdateDisabledNotifications : IExtensible
    {
        private IExtension extensionObject;
        
        public RespUpdateDisabledNotifications()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
