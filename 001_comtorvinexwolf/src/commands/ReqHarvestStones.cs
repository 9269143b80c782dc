/*
 * Request message for harvesting the refined stones: the count harvested as an int and the harvest
 * time as a long, both required.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Harvests the refined stones.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqHarvestStones")]
  public partial class ReqHarvestStones : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so a harvest of 0 is still written; unlike ReqHarvestResource, it holds a bare
    /// count rather than a ResourceTO.
    /// </summary>
    private int _harvested;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"harvested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int harvested
    {
      get { return _harvested; }
      set { _harvested = value; }
    }
    private long _harvestTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"harvestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long harvestTime
    {
      get { return _harvestTime; }
      set { _harvestTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
