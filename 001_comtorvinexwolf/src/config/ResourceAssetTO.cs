/*
 * Protobuf-net message holding a resource type and a UI sprite name. A field equal to its default
 * (NA or the empty string) is not written, and a field absent on read keeps that initial value.
 * Unknown fields are kept in the extension object, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceAssetTO")]
  public partial class ResourceAssetTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ResourceAssetTO
     * ==========================
     * 
     */
    private ResourceType _type = ResourceType.NA;
    /// <summary>
    /// TwosComplement writes the enum's integer value as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ResourceType.NA)]
    public ResourceType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private string _uiSprite = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uiSprite", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string uiSprite
    {
      get { return _uiSprite; }
      set { _uiSprite = value; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
