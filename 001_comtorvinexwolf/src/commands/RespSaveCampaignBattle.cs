/*
 * Empty protobuf reply named RespSaveCampaignBattle. It carries no fields of its own, so encoding
 * writes nothing except unknown fields that were kept from an earlier decode.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespSaveCampaignBattle")]
    public class RespSaveCampaignBattle : IExtensible
    {
        private IExtension extensionObject;
        
        public RespSaveCampaignBattle()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
