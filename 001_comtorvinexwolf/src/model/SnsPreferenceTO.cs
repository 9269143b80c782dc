/*
 * Keeps a repeated list of NotificationPref enum values under tag 2. Each value is written as its
 * integer varint in its own tagged entry, since packing is not enabled. Tag 1 is undeclared, so
 * any data under it is held in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"SnsPreferenceTO")]
    public class SnsPreferenceTO : IExtensible
    {
      
        private readonly List<NotificationPref> _disabledNotifications = new List<NotificationPref>();
        [ProtoMember(2, Name=@"disabledNotifications", DataFormat = DataFormat.TwosComplement)]
        public List<NotificationPref> disabledNotifications
        {
            get { return _disabledNotifications; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
