/*
 * Carries rate-game prompt state as optional protobuf fields: two 64-bit times and a text field
 * under tags 1 to 3, each with a declared default.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdateRateGame")]
    public class ReqUpdateRateGame : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Zero is both the initial value and the declared default. A zero time is skipped when
        /// writing, and a missing tag 1 reads as 0.
        /// </summary>
        private long _rateGameConfirmedTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "rateGameConfirmedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long rateGameConfirmedTime
        {
            get { return _rateGameConfirmedTime; }
            set { _rateGameConfirmedTime = value; }
        }
        /// <summary>
        /// Tag 2 follows the same rule. The confirmed and dismissed times are independent fields,
        /// and the code does not require either one to be set.
        /// </summary>
        private long _rateGameDismissedTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rateGameDismissedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long rateGameDismissedTime
        {
            get { return _rateGameDismissedTime; }
            set { _rateGameDismissedTime = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null. Since empty equals the DefaultValue, an
        /// empty value is not written, and a missing tag 3 reads as empty.
        /// </summary>
        private string _rateGameClientVersion = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rateGameClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string rateGameClientVersion
        {
            get { return _rateGameClientVersion; }
            set { _rateGameClientVersion = value; }
        }
		
        /// <summary>
        /// Lazily creates or returns the store for unrecognised fields, depending on
        /// createIfMissing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
