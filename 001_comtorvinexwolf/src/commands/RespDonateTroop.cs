/*
 * Reply to a troop donation that holds a single status enum as protobuf field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespDonateTroop")]
    public class RespDonateTroop : IExtensible
    {
        private RespDonateTroop.DonateStatus _status = RespDonateTroop.DonateStatus.Unknown;
        /// <summary>
        /// Unknown (0) is both the initial value and the DefaultValue, so it is never written and a
        /// message lacking field 1 reads as Unknown.
        /// </summary>
        [System.ComponentModel.DefaultValue(RespDonateTroop.DonateStatus.Unknown)]
        [ProtoMember(1, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RespDonateTroop.DonateStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// The numbers in ProtoEnum are what travel as varints, Ok as 1 and Full as 2, so altering
        /// a Value makes existing peers decode a different status.
        /// </summary>
        [ProtoContract(Name="DonateStatus")]
        public enum DonateStatus
        {

            [ProtoEnum(Value=0, Name="Unknown")]
            Unknown = 0,

            [ProtoEnum(Value=1, Name="Ok")]
            Ok = 1,

            [ProtoEnum(Value=2, Name="Full")]
            Full = 2
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
