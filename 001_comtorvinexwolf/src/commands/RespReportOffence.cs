/*
 * Empty protobuf reply named RespReportOffence. With no fields of its own it encodes to zero
 * bytes, unless unknown fields kept from decoding are written back.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespReportOffence")]
    public class RespReportOffence : IExtensible
    {
        private IExtension extensionObject;
        
        public RespReportOffence()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
