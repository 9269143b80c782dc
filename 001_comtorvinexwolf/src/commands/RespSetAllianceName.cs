/*
 * Protobuf reply holding one required result, of the enum SetNameResult, under tag 1.
 */
using System;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespSetAllianceName")]
    public class RespSetAllianceName : IExtensible
    {
        private SetNameResult _result;
        private IExtension extensionObject;

        public RespSetAllianceName()
        {
        }

        /// <summary>
        /// IsRequired makes this field be written on every encode, even when result holds the
        /// enum's zero value. It is sent as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public SetNameResult result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
