/*
 * Reply carrying PlayerOnlineTO entries as repeated protobuf field 1, in decode order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespOnlineStatus")]
    public class RespOnlineStatus : IExtensible
    {
        /// <summary>
        /// Readonly and never null; protobuf-net adds each decoded item here, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<PlayerOnlineTO> _onlineStatus = new List<PlayerOnlineTO>();

        [ProtoMember(1, Name="onlineStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlayerOnlineTO> onlineStatus
        {
            get { return _onlineStatus; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
