/*
 * Has no protobuf fields and so encodes as an empty message; unknown incoming fields survive in
 * the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespFinishBuilding")]
    public class RespFinishBuilding : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
