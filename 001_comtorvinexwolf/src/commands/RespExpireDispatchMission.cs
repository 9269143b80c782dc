/*
 * Carries no data members and serializes to an empty message, while unrecognised incoming fields
 * are preserved in the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespExpireDispatchMission")]
    public class RespExpireDispatchMission : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
