/*
 * Protobuf-net contract for one dashboard entry: a type, an entry count, a showMyPosition flag, a
 * prefab id, a title and an enabled flag. Each optional property has a field initializer that
 * matches its DefaultValue. A value equal to that default is left off the wire and comes back from
 * the initializer on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"LeaderboardDashboardConfigTO")]
  public class LeaderboardDashboardConfigTO : IExtensible
  {
    private LeaderboardType _type;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 even when the value equals its default.
    /// TwosComplement writes the enum as a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public LeaderboardType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _numberOfEntries = (int)0;
    [DefaultValue((int)0)]
    [ProtoMember(2, IsRequired = false, Name=@"numberOfEntries", DataFormat = DataFormat.ZigZag)]
    public int numberOfEntries
    {
      get { return _numberOfEntries; }
      set { _numberOfEntries = value; }
    }
    private bool _showMyPosition = (bool)false;
    [DefaultValue((bool)false)]
    [ProtoMember(3, IsRequired = false, Name=@"showMyPosition", DataFormat = DataFormat.Default)]
    public bool showMyPosition
    {
      get { return _showMyPosition; }
      set { _showMyPosition = value; }
    }
    private string _DashboardItemPrefab = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"DashboardItemPrefab", DataFormat = DataFormat.Default)]
    public string DashboardItemPrefab
    {
      get { return _DashboardItemPrefab; }
      set { _DashboardItemPrefab = value; }
    }

    private string _title = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private bool _enabled = (bool)false;
    [DefaultValue((bool)false)]
    [ProtoMember(6, IsRequired = false, Name=@"enabled", DataFormat = DataFormat.Default)]
    public bool enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }

    /// <summary>
    /// Holds fields with tags this contract does not know, so they survive a read and a later
    /// write. Extensible.GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
