/*
 * Protobuf-net message for a sprite: its own id, the id of a Unity asset, an optional nested
 * BoundsTO and a repeated extensions list. ScalingSprite wraps it and builds a Bounds only when
 * the nested bounds is set. Empty strings and a null bounds are defaults and are not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ScalingSpriteTO")]
  public partial class ScalingSpriteTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ScalingSpriteTO
     * ==========================
     * 
     */
    private string _id = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _sprite = "";
    /// <summary>
    /// Unity asset id, which ScalingSprite.sprite resolves through GetUnityAssetById.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"sprite", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string sprite
    {
      get { return _sprite; }
      set { _sprite = value; }
    }

    private BoundsTO _bounds = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bounds", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public BoundsTO bounds
    {
      get { return _bounds; }
      set { _bounds = value; }
    }

    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Repeated extensions use field number 10 here, not 100 as in ResourceBundleTO and
    /// ResourceTemplateTO. The number is what goes on the wire, so the reader must use the same
    /// number as the writer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
