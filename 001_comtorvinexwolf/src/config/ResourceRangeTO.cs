/*
 * Protobuf-net message pairing a nested IntRangeTO with a resource type. A null range and an NA
 * type are the defaults and are not written. Unknown fields go into the extension object and are
 * written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceRangeTO")]
  public partial class ResourceRangeTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ResourceRangeTO
     * ==========================
     * 
     */
    private IntRangeTO _range = null;
    /// <summary>
    /// Nested message; ResourceRange wraps it in an IntRange only when it is non-null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public IntRangeTO range
    {
      get { return _range; }
      set { _range = value; }
    }

    private ResourceType _type = ResourceType.NA;
    /// <summary>
    /// The enum is written as a plain varint (TwosComplement).
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(ResourceType.NA)]
    public ResourceType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
