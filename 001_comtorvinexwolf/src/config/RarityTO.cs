/*
 * Protobuf-net message for a rarity. The id, colour and name strings all default to empty and are
 * omitted from encoded data while empty; key/value extensions sit at tag 100, and undeclared
 * fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RarityTO")]
  public class RarityTO : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    private string _id = "";
    private string _colour = "";
    private string _name = "";
    private IExtension extensionObject;

    public RarityTO() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tag 3 follows tag 1 with no tag 2. The numbers, not declaration order, bind properties to
    /// encoded fields, so changing them breaks existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"colour", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string colour
    {
      get { return _colour; }
      set { _colour = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Getter-only list: deserialization appends into this instance, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
