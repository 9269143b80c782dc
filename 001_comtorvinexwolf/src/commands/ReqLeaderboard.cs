/*
 * Request message for one page of a leaderboard. The type is required, while offset and count fall
 * back to 0 and 20.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for one page of a leaderboard.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqLeaderboard")]
  public partial class ReqLeaderboard : global::ProtoBuf.IExtensible
  {
    private com.torvinex.wolf.config.LeaderboardType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public com.torvinex.wolf.config.LeaderboardType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Written only when it is not 0, so a request at the default offset sends just the type.
    /// </summary>
    private int _offset = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    /// <summary>
    /// Left off the wire when it equals 20. A request for 50 sends tag 3, and a reader that finds
    /// no tag 3 keeps the initializer's 20, so both sides must agree on that default.
    /// </summary>
    private int _count = 20;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(20)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
