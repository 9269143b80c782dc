/*
 * Declares no protobuf fields, so it encodes as an empty message; any field a peer sends is held
 * in its extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespEditVillage")]
    public class RespEditVillage : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
