/*
 * Protobuf-net sub-message found at tag 10 of QuestTemplateTO. It holds the requirement id that a
 * requirement quest points to, plus an extension store for undeclared fields.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequirementQuestTO")]
  public class RequirementQuestTO : global::ProtoBuf.IExtensible
  {
    private string _requirement = "";
    private IExtension extensionObject;

    public RequirementQuestTO() {}

    /// <summary>
    /// Empty by default, and not written while empty. RequirementQuest.requirement resolves this id
    /// through GetRequirementById.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string requirement
    {
      get { return _requirement; }
      set { _requirement = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
