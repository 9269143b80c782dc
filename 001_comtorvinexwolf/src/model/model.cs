/*
 * Declares four protobuf-net enumerations with no behaviour. Each ProtoEnum Value repeats the
 * member's C# constant, and those integers are what serialized messages hold.
 */
using global::System.Collections.Generic;
namespace com.torvinex.wolf.model
{
    /// <summary>
    /// No member has the value 0, so a C# default AdsIdType, which is 0, is not a named case.
    /// Undefined is 3, not 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AdsIdType")]
    public enum AdsIdType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"IDFA", Value=1)]
      IDFA = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADID", Value=2)]
      ADID = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Undefined", Value=3)]
      Undefined = 3
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"LogLevel")]
    public enum LogLevel
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Log_None", Value=0)]
      Log_None = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Log_Debug", Value=1)]
      Log_Debug = 1
    }
  
    /// <summary>
    /// NotVerified is 0, so an unset VerificationType field reads as not verified.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"VerificationType")]
    public enum VerificationType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NotVerified", Value=0)]
      NotVerified = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Verified", Value=1)]
      Verified = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TorviNex", Value=2)]
      TorviNex = 2
    }
  
    /// <summary>
    /// NotStarted at 0 is the default of an unset WarNodeState.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WarNodeState")]
    public enum WarNodeState
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NotStarted", Value=0)]
      NotStarted = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Won", Value=1)]
      Won = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Lost", Value=2)]
      Lost = 2
    }
    
}
