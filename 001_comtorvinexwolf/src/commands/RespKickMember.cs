/*
 * Reply to a member kick that reports one KickStatus as required protobuf field 1.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespKickMember")]
    public class RespKickMember : IExtensible
    {
        /// <summary>
        /// With no initializer a new instance holds Unknown (0); being required with no
        /// DefaultValue, it is written even when it is Unknown.
        /// </summary>
        private RespKickMember.KickStatus _status;
        [ProtoMember(1, IsRequired = true, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RespKickMember.KickStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Values travel as varints of these numbers, Ok as 1 and NotAllowed as 2, so the Values
        /// must stay in step with peers.
        /// </summary>
        [ProtoContract(Name="KickStatus")]
        public enum KickStatus
        {

            [ProtoEnum(Value=0, Name="Unknown")]
            Unknown = 0,

            [ProtoEnum(Value=1, Name="Ok")]
            Ok = 1,

            [ProtoEnum(Value=2, Name="NotAllowed")]
            NotAllowed = 2
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
