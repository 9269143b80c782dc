/*
 * Protobuf-net message carrying one optional nested ResourceTO, which ResourceRequirement exposes
 * as its resource. Null is the default and is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceRequirementTO")]
  public partial class ResourceRequirementTO : global::ProtoBuf.IExtensible
  {

    /*
     * ==========================
     * Message ResourceRequirementTO
     * ==========================
     * 
     */
    private ResourceTO _resource = null;
    /// <summary>
    /// When this is null, ResourceRequirement builds no new Resource.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public ResourceTO resource
    {
      get { return _resource; }
      set { _resource = value; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
