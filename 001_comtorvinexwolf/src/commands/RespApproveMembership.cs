/*
 * Returns the outcome of a membership approval as a single optional enum field with four named
 * values.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespApproveMembership")]
    public class RespApproveMembership : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Unknown (0) is both the initial value and the default. An Unknown status is not written,
        /// and a reply without tag 1 reads as Unknown.
        /// </summary>
        private ApproveMembershipStatus _status = ApproveMembershipStatus.Unknown;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(ApproveMembershipStatus.Unknown)]
        public ApproveMembershipStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }

        /// <summary>
        /// Wire values are fixed by the ProtoEnum attributes: 0 Unknown, 1 Ok, 2 Full, 3 OutOfDate.
        /// Renumbering them changes what already-encoded messages decode to.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApproveMembershipStatus")]
        public enum ApproveMembershipStatus
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
            Unknown = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Ok", Value=1)]
            Ok = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Full", Value=2)]
            Full = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"OutOfDate", Value=3)]
            OutOfDate = 3
        }
  
    }
}
