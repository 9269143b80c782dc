/*
 * Protobuf-net message pairing a RewardSourceType with the id string of its reward dialog asset,
 * which RewardDialogByType resolves through GameConfig. UnknownRewardSourceType and the empty
 * string are the defaults and are not written. Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"RewardDialogByTypeTO")]
  public partial class RewardDialogByTypeTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message RewardDialogByTypeTO
     * ==========================
     * 
     */
    private RewardSourceType _type = RewardSourceType.UnknownRewardSourceType;
    /// <summary>
    /// TwosComplement puts the enum's integer value on the wire as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(RewardSourceType.UnknownRewardSourceType)]
    public RewardSourceType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private string _rewardDialog = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rewardDialog", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string rewardDialog
    {
      get { return _rewardDialog; }
      set { _rewardDialog = value; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
