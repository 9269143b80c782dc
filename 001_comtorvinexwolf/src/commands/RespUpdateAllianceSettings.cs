/*
 * Empty protobuf reply named RespUpdateAllianceSettings. It declares no members, so only unknown
 * fields kept in its extension store are written back on encode.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespUpdateAllianceSettings")]
    public class RespUpdateAllianceSettings : IExtensible
    {
        private IExtension extensionObject;
        
        public RespUpdateAllianceSettings()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
