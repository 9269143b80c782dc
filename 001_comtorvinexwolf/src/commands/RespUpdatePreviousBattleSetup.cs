/*
 * Empty protobuf reply named RespUpdatePreviousBattleSetup. It has no fields, so encoding writes
 * nothing except unknown fields that its extension store kept from decoding.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespUpdatePreviousBattleSetup")]
    public class RespUpdatePreviousBattleSetup : IExtensible
    {
        private IExtension extensionObject;
        
        public RespUpdatePreviousBattleSetup()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
