/*
 * Reply carrying a SetNameResult as optional protobuf field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespNameVillage")]
    public class RespNameVillage : IExtensible
    {
        private SetNameResult _result = SetNameResult.UnknownSetNameResult;
        /// <summary>
        /// UnknownSetNameResult is both the initial value and the DefaultValue, so it is never sent
        /// and an absent field decodes to it; any other result is written as a varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(SetNameResult.UnknownSetNameResult)]
        public SetNameResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
