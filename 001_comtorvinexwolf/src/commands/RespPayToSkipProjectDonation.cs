/*
 * Has no protobuf members, so the message is empty on the wire; unknown incoming fields are kept
 * in the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespPayToSkipProjectDonation")]
    public class RespPayToSkipProjectDonation : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
