/*
 * Declares the protobuf-net ValidatorReqRepType enum, with Unknown at 0 as the default of an unset
 * field.
 */
using global::System.Collections.Generic;
namespace com.torvinex.wolf.validator
{
    [global::ProtoBuf.ProtoContract(Name=@"ValidatorReqRepType")]
    public enum ValidatorReqRepType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
      Unknown = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ValidateBattle", Value=1)]
      ValidateBattle = 1
    }
    
}
