/*
 * Sends two 64-bit times about push notification prompts as optional protobuf fields 1 and 2.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdatePushNotificationTimes")]
    public class ReqUpdatePushNotificationTimes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Zero is both the initial value and the DefaultValue, so a zero time is omitted and an
        /// absent field reads back as 0. TwosComplement writes the long as a plain varint, so a
        /// negative value takes ten bytes.
        /// </summary>
        private long _pushNotificationConfirmedTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pushNotificationConfirmedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long pushNotificationConfirmedTime
        {
            get { return _pushNotificationConfirmedTime; }
            set { _pushNotificationConfirmedTime = value; }
        }
        /// <summary>
        /// Follows the same defaulting rule as the confirmed time: 0 and absent are the same on the
        /// wire.
        /// </summary>
        private long _pushNotificationDismissedTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pushNotificationDismissedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long pushNotificationDismissedTime
        {
            get { return _pushNotificationDismissedTime; }
            set { _pushNotificationDismissedTime = value; }
        }
		
        /// <summary>
        /// Returns the extension store through the protobuf-net helper, which creates it on first
        /// use only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
