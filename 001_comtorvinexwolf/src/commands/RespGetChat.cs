/*
 * Reply carrying NotificationTO entries as repeated protobuf field 1, in decode order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetChat")]
    public class RespGetChat : IExtensible
    {
        /// <summary>
        /// Readonly and never null; protobuf-net adds decoded items here, and an empty list writes
        /// no field 1.
        /// </summary>
        private readonly List<NotificationTO> _chatNotifications = new List<NotificationTO>();

        [ProtoMember(1, Name="chatNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<NotificationTO> chatNotifications
        {
            get { return _chatNotifications; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
