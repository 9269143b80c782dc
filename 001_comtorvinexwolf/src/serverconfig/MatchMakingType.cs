/*
 * Declares the protobuf-net MatchMakingType enum, whose 0 member NA is the default of an unset
 * field.
 */
using global::System.Collections.Generic;
namespace com.torvinex.wolf.serverconfig
{
    [global::ProtoBuf.ProtoContract(Name=@"MatchMakingType")]
    public enum MatchMakingType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NA", Value=0)]
      NA = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PowerPoolMatch", Value=1)]
      PowerPoolMatch = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CampaignMatch", Value=2)]
      CampaignMatch = 2,
            
      /// <summary>
      /// NotUsed1 to NotUsed3 take the values 3 to 5, so a new type added here needs 6 or above to
      /// keep a number of its own.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"NotUsed1", Value=3)]
      NotUsed1 = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NotUsed2", Value=4)]
      NotUsed2 = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NotUsed3", Value=5)]
      NotUsed3 = 5
    }
    
}
