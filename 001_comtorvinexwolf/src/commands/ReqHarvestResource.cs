/*
 * Request message for harvesting one resource building. It carries the building's numeric id, what
 * was harvested as a ResourceTO, and the harvest time, all required and always written.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Harvests a resource building; harvestTime is Unix ms.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqHarvestResource")]
  public partial class ReqHarvestResource : global::ProtoBuf.IExtensible
  {
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// A nested message under tag 2, length-prefixed on the wire; as a required member it is
    /// written on every send.
    /// </summary>
    private com.torvinex.wolf.config.ResourceTO _harvested;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"harvested", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.ResourceTO harvested
    {
      get { return _harvested; }
      set { _harvested = value; }
    }
    /// <summary>
    /// A 64-bit varint. A present-day Unix-ms value of about 1.7e12 needs 41 bits, so it takes six
    /// varint bytes.
    /// </summary>
    private long _harvestTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"harvestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
