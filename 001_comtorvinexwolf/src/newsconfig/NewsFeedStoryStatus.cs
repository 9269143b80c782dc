/*
 * Declares the protobuf-net enum of story statuses, numbered 1 to 6 with no 0 member. A default
 * NewsFeedStoryStatus value of 0 therefore matches none of Draft through Hidden.
 */
using global::System.Collections.Generic;
namespace com.torvinex.wolf.newsconfig
{
    [global::ProtoBuf.ProtoContract(Name=@"NewsFeedStoryStatus")]
    public enum NewsFeedStoryStatus
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Draft", Value=1)]
      Draft = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Preview", Value=2)]
      Preview = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Live", Value=3)]
      Live = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Stopped", Value=4)]
      Stopped = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Trashed", Value=5)]
      Trashed = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Hidden", Value=6)]
      Hidden = 6
    }
    
}
