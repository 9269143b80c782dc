/*
 * Declares no members, giving an empty message on the wire, with any unrecognised field kept in
 * the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespFinishTroopStage")]
    public class RespFinishTroopStage : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
