/*
 * Protobuf reply carrying one status enum under tag 1, sent as a plain varint. The status starts
 * as Unknown, which is also its declared default. That value is never written, and a message
 * without the field decodes back to Unknown.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespRequestMembership")]
    public class RespRequestMembership : IExtensible
    {
        private RespRequestMembership.RequestMembershipStatus _status = RespRequestMembership.RequestMembershipStatus.Unknown;
        private IExtension extensionObject;

        public RespRequestMembership()
        {
        }

        [DefaultValue(RespRequestMembership.RequestMembershipStatus.Unknown), ProtoMember(1, IsRequired=false, Name="status", DataFormat=DataFormat.TwosComplement)]
        public RespRequestMembership.RequestMembershipStatus status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// The ProtoEnum wire numbers match the C# values one for one, so a value sent as 3 decodes
        /// to TooManyRequests. A new member needs a number not already used here, and changing an
        /// existing number breaks encoded data.
        /// </summary>
        [ProtoContract(Name="RequestMembershipStatus")]
        public enum RequestMembershipStatus
        {
            [ProtoEnum(Name="Unknown", Value=0)]
            Unknown = 0,
            [ProtoEnum(Name="Ok", Value=1)]
            Ok = 1,
            [ProtoEnum(Name="Full", Value=2)]
            Full = 2,
            [ProtoEnum(Name="TooManyRequests", Value=3)]
            TooManyRequests = 3,
            [ProtoEnum(Name="HostileSide", Value=4)]
            HostileSide = 4,
            [ProtoEnum(Name="Empty", Value=5)]
            Empty = 5,
        }
    }
}
