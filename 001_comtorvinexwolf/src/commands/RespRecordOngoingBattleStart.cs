/*
 * Declares no protobuf fields, giving an empty message on the wire; incoming unknown fields
 * survive in the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespRecordOngoingBattleStart")]
    public class RespRecordOngoingBattleStart : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
