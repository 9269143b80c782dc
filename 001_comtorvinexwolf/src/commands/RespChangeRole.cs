/*
 * Returns the result of a role change as one required enum field.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespChangeRole")]
    public class RespChangeRole : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so even Unknown (0) is written. A new instance starts at 0 because no
        /// initializer is given.
        /// </summary>
        private ChangeStatus _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChangeStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }

        /// <summary>
        /// Wire values 0, 1 and 2 are fixed by the ProtoEnum attributes. Renumbering them would
        /// change how existing encoded replies are read.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeStatus")]
        public enum ChangeStatus
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
            Unknown = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Ok", Value=1)]
            Ok = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NotAllowed", Value=2)]
            NotAllowed = 2
        }
  
    }
}
