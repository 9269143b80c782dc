/*
 * Protobuf-net message describing one resource type: its id and type, sprite, icon and portrait
 * ids, a bar color string, four cost-to-buy floats, raidable and capped flags, a premium transfer
 * flag, three player stat ids, two raidable-from floats and a repeated extensions list. Each
 * optional scalar has a DefaultValue equal to its initializer. A value equal to the default is
 * therefore not written, and an absent field reads back as that same value. Unknown fields go to
 * the extension object. ResourceTemplate's getters cover part of these fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceTemplateTO")]
  public partial class ResourceTemplateTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ResourceTemplateTO
     * ==========================
     * 
     */
    private string _id = "";
    /// <summary>
    /// Id string at field number 1; empty is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private ResourceType _type = ResourceType.NA;
    /// <summary>
    /// The enum is encoded as a plain varint (TwosComplement), and NA is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ResourceType.NA)]
    public ResourceType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private string _uiSprite = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"uiSprite", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string uiSprite
    {
      get { return _uiSprite; }
      set { _uiSprite = value; }
    }

    private float _costToBuyBase = (float)0;
    /// <summary>
    /// FixedSize gives each float field four bytes on the wire, so 0.5 and 1000 cost the same.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"costToBuyBase", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue((float)0)]
    public float costToBuyBase
    {
      get { return _costToBuyBase; }
      set { _costToBuyBase = value; }
    }

    private float _costToBuyCo = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"costToBuyCo", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue((float)0)]
    public float costToBuyCo
    {
      get { return _costToBuyCo; }
      set { _costToBuyCo = value; }
    }

    private float _costToBuyFactor = (float)10;
    /// <summary>
    /// The default is 10, not 0. A factor of exactly 10 is omitted on write, and an absent field
    /// reads back as 10, so omitting this field never yields 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"costToBuyFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue((float)10)]
    public float costToBuyFactor
    {
      get { return _costToBuyFactor; }
      set { _costToBuyFactor = value; }
    }

    private float _costToBuyModifier = -1F;
    /// <summary>
    /// The default is -1, so -1 is the value that is omitted on write and restored when the field
    /// is absent; a written 0 is kept.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"costToBuyModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(-1F)]
    public float costToBuyModifier
    {
      get { return _costToBuyModifier; }
      set { _costToBuyModifier = value; }
    }

    private bool _raidable = false;
    /// <summary>
    /// Booleans are varints. False matches the default and is skipped, so only true takes space on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"raidable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
    public bool raidable
    {
      get { return _raidable; }
      set { _raidable = value; }
    }

    private bool _capped = false;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"capped", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
    public bool capped
    {
      get { return _capped; }
      set { _capped = value; }
    }

    private string _icon = "";
    /// <summary>
    /// ResourceTemplate resolves the icon, portrait and stat id strings through GameConfig lookups.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _portrait = "";
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }

    private string _barColor = "";

    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"barColor", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string barColor
    {
      get { return _barColor; }
      set { _barColor = value; }
    }

    private bool _canBeTransferedFromPremium = false;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"canBeTransferedFromPremium", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
    public bool canBeTransferedFromPremium
    {
      get { return _canBeTransferedFromPremium; }
      set { _canBeTransferedFromPremium = value; }
    }

    private string _raidedStatId = "";
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"raidedStatId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string raidedStatId
    {
      get { return _raidedStatId; }
      set { _raidedStatId = value; }
    }

    private string _harvestedStatId = "";
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"harvestedStatId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string harvestedStatId
    {
      get { return _harvestedStatId; }
      set { _harvestedStatId = value; }
    }

    private string _chestStatId = "";
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"chestStatId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string chestStatId
    {
      get { return _chestStatId; }
      set { _chestStatId = value; }
    }

    private float _raidableFromMine = (float)0;
    /// <summary>
    /// raidableFromMine and raidableFromStorage have no getter on ResourceTemplate, and both
    /// default to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"raidableFromMine", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue((float)0)]
    public float raidableFromMine
    {
      get { return _raidableFromMine; }
      set { _raidableFromMine = value; }
    }

    private float _raidableFromStorage = (float)0;
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"raidableFromStorage", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue((float)0)]
    public float raidableFromStorage
    {
      get { return _raidableFromStorage; }
      set { _raidableFromStorage = value; }
    }

    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Repeated field number 100 with a get-only, readonly list: deserialization appends into the
    /// existing empty list instead of assigning a new one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private IExtension extensionObject;
    /// <summary>
    /// Protobuf-net keeps unrecognised fields in extensionObject and creates it on demand when
    /// createIfMissing is true, so those fields are written back on re-serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
