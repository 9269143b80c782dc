/*
 * Protobuf-net message holding a single key string, with undeclared fields kept in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemoveUiPrefabActionTO")]
  public class RemoveUiPrefabActionTO : global::ProtoBuf.IExtensible
  {
    private string _key = "";
    private IExtension extensionObject;

    public RemoveUiPrefabActionTO() {}

    /// <summary>
    /// Empty is the default and is omitted when writing, so an unset key and an empty key decode
    /// alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
