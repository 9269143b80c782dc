/*
 * An empty protobuf-net message with no members of its own; fields a peer sends that it does not
 * declare are kept in its extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespFinishAndClaimDispatchMission")]
    public class RespFinishAndClaimDispatchMission : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
