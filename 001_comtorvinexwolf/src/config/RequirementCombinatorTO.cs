/*
 * Protobuf-net message for a combinator: an operator enum, a list of child requirement ids and a
 * fail text, with undeclared fields kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequirementCombinatorTO")]
  public class RequirementCombinatorTO : global::ProtoBuf.IExtensible
  {
    private RequirementOperator _Operator;
    private readonly global::System.Collections.Generic.List<string> _requirements = new global::System.Collections.Generic.List<string>();
    private string _failText = "";
    private IExtension extensionObject;

    public RequirementCombinatorTO() {}

    /// <summary>
    /// IsRequired makes protobuf-net write the operator even when it holds the enum's default
    /// value; TwosComplement encodes it as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Operator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RequirementOperator Operator
    {
      get { return _Operator; }
      set { _Operator = value; }
    }

    /// <summary>
    /// Holds only ids. RequirementCombinator.Populate turns them into RequirementTemplate objects.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"requirements", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> requirements
    {
      get { return _requirements; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failText", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string failText
    {
      get { return _failText; }
      set { _failText = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
