/*
 * Empty protobuf reply named RespRequestTroopDonation. Its encoded form is zero bytes, apart from
 * any unknown fields that its extension store kept while decoding.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespRequestTroopDonation")]
    public class RespRequestTroopDonation : IExtensible
    {
        private IExtension extensionObject;
        
        public RespRequestTroopDonation()
        {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
