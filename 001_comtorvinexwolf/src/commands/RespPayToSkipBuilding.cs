/*
 * An empty protobuf message; any field a peer sends is kept in the extension object for
 * re-encoding.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespPayToSkipBuilding")]
    public class RespPayToSkipBuilding : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
