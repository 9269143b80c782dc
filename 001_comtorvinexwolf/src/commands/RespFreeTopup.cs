/*
 * Serializes to an empty protobuf message; whatever fields arrive are stored in the extension
 * object so they can be re-sent.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespFreeTopup")]
    public class RespFreeTopup : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
