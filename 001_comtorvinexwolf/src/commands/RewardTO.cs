/*
 * Carries one reward record as a protobuf message through protobuf-net: an identifier, a
 * timestamp, a claimed flag, one BaseRewardTO template, a location string and a list of further
 * BaseRewardTO entries. The ProtoMember numbers, not the property names, identify fields on the
 * wire, so renaming is harmless while renumbering breaks already encoded data. Optional members
 * equal to their DefaultValue are left out when writing and read back as that default.
 */
using System.Collections.Generic;
using System;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardTO")]
  public partial class RewardTO : global::ProtoBuf.IExtensible
  {
    public RewardTO() {}
    
    private string _id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private long _timestamp = default(long);
    /// <summary>
    /// Written as a plain varint, so a negative timestamp costs ten bytes; zero is the default and
    /// is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private bool _claimed = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"claimed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool claimed
    {
      get { return _claimed; }
      set { _claimed = value; }
    }
    /// <summary>
    /// Starts null, and a null template is not written, so a reader that receives none gets null.
    /// </summary>
    private com.torvinex.wolf.config.BaseRewardTO _rewardTemplate = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardTemplate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.BaseRewardTO rewardTemplate
    {
      get { return _rewardTemplate; }
      set { _rewardTemplate = value; }
    }
    private string _pvpMapLocation = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pvpMapLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pvpMapLocation
    {
      get { return _pvpMapLocation; }
      set { _pvpMapLocation = value; }
    }
    /// <summary>
    /// No setter: during reading protobuf-net appends decoded items to this same list, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> _possibleRewards = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>();
    [global::ProtoBuf.ProtoMember(6, Name=@"possibleRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<com.torvinex.wolf.config.BaseRewardTO> possibleRewards
    {
      get { return _possibleRewards; }
    }
  
    /// <summary>
    /// Holds fields whose numbers this class does not know, so they survive a read and re-write
    /// instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
