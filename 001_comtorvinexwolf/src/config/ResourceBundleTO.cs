/*
 * Protobuf-net message for a resource bundle: an id, a name, an optional nested ResourceTO cost, a
 * resource type, a float fill percentage, an int absolute amount, a UI image id and a repeated
 * extensions list. A scalar equal to its DefaultValue is skipped on write, and an absent one keeps
 * its initializer on read. ResourceBundle reads these through its getters and resolves uiImage via
 * the GameConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceBundleTO")]
  public partial class ResourceBundleTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ResourceBundleTO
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

    private string _name = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private ResourceTO _cost = null;
    /// <summary>
    /// Null means no cost, and ResourceBundle builds a cost Resource only when this is set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public ResourceTO cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private ResourceType _type = ResourceType.NA;
    /// <summary>
    /// TwosComplement writes the enum's numeric value as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ResourceType.NA)]
    public ResourceType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private float _percentageFill = (float)0;
    /// <summary>
    /// FixedSize stores the float in four bytes whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"percentageFill", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue((float)0)]
    public float percentageFill
    {
      get { return _percentageFill; }
      set { _percentageFill = value; }
    }

    private int _absoluteAmount = (int)0;
    /// <summary>
    /// ZigZag maps signed values to small varints (0 to 0, -1 to 1, 1 to 2, -2 to 3), so negative
    /// amounts stay short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"absoluteAmount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int)0)]
    public int absoluteAmount
    {
      get { return _absoluteAmount; }
      set { _absoluteAmount = value; }
    }

    private string _uiImage = "";
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string uiImage
    {
      get { return _uiImage; }
      set { _uiImage = value; }
    }

    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Repeated field number 100 with no setter: the deserializer appends to the existing list,
    /// which starts empty and, being a readonly initialized field, is never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
