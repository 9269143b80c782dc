/*
 * Empty protobuf reply named RespUpdateRateGame. It declares no fields, so only unknown fields
 * kept in its extension store ever reach the wire.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespUpdateRateGame")]
    public class RespUpdateRateGame : IExtensible
    {
        private IExtension extensionObject;
        
        public RespUpdateRateGame()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
