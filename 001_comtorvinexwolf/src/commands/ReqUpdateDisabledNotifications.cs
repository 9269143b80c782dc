/*
 * Lists the notification preferences to disable as repeated tag 1. The list is created once and
 * exposed without a setter, so protobuf-net fills it by adding items, and callers add to it rather
 * than replace it.
 */
using com.torvinex.wolf.config;
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdateDisabledNotifications")]
    public class ReqUpdateDisabledNotifications : global::ProtoBuf.IExtensible
    {
        private readonly List<NotificationPref> _disabledNotifications = new List<NotificationPref>();
        [global::ProtoBuf.ProtoMember(1, Name=@"disabledNotifications", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<NotificationPref> disabledNotifications
        {
            get { return _disabledNotifications; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
