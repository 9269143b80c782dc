/*
 * Protobuf-net message holding an optional ResourceTO donation fraction and a repeated list of
 * BaseRewardTO entries. RewardsPerResource turns these into a Resource and BaseReward objects. A
 * null donationFraction is the default and is not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"RewardsPerResourceTO")]
  public partial class RewardsPerResourceTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message RewardsPerResourceTO
     * ==========================
     * 
     */
    private ResourceTO _donationFraction = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"donationFraction", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public ResourceTO donationFraction
    {
      get { return _donationFraction; }
      set { _donationFraction = value; }
    }

    private readonly List<BaseRewardTO> _rewardsPerFraction = new List<BaseRewardTO>();
    /// <summary>
    /// Repeated field number 3 with a get-only readonly list; deserialization appends the items to
    /// it in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"rewardsPerFraction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BaseRewardTO> rewardsPerFraction
    {
      get { return _rewardsPerFraction; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
