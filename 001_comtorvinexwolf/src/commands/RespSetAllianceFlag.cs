/*
 * Empty protobuf reply named RespSetAllianceFlag. It declares no members, so its encoded form is
 * empty apart from unknown fields kept while decoding.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespSetAllianceFlag")]
    public class RespSetAllianceFlag : IExtensible
    {
        private IExtension extensionObject;
        
        public RespSetAllianceFlag()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
