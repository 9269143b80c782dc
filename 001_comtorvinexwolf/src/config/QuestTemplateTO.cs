/*
 * Holds the encoded form of a quest template for protobuf-net: scalar fields with defaults,
 * repeated lists of rewards, show actions, per-store ids, A/B groups and key/value extensions,
 * plus an optional RequirementQuest sub-message. QuestTemplate.Populate walks the four object
 * lists and wraps each entry through CreateAndPopulate. The QuestTemplate property getters read
 * the scalar fields straight from here. Fields the contract does not declare are kept through the
 * IExtensible extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestTemplateTO")]
  public class QuestTemplateTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated fields are readonly lists behind getter-only properties, so protobuf-net appends
    /// decoded items to these same instances.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BaseRewardTO> _rewards = new global::System.Collections.Generic.List<BaseRewardTO>();
    private readonly global::System.Collections.Generic.List<BaseActionTO> _showActions = new global::System.Collections.Generic.List<BaseActionTO>();
    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _googlePlayId = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    private readonly global::System.Collections.Generic.List<EnvironmentStringTO> _gameCenterId = new global::System.Collections.Generic.List<EnvironmentStringTO>();
    /// <summary>
    /// Stays null unless the encoded data carries tag 10.
    /// </summary>
    private RequirementQuestTO _RequirementQuest = null;
    private string _id = "";
    private string _name = "";
    private string _desc = "";
    private int _sortOrder = default(int);
    private string _tag = "";
    private bool _hidden = default(bool);
    /// <summary>
    /// Defaults to the switch id tutorialfinished rather than to an empty string, so a quest whose
    /// data omits tag 15 still names a show switch, which QuestTemplate.showSwitch then looks up.
    /// </summary>
    private string _showSwitch = "tutorialfinished";
    private string _showRequirement = "";
    private string _icon = "";
    private string _upgradePath = "";
    private readonly global::System.Collections.Generic.List<uint> _abGroups = new global::System.Collections.Generic.List<uint>();
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Stores undeclared fields. GetExtensionObject creates it lazily, so those fields survive a
    /// read followed by a rewrite.
    /// </summary>
    private IExtension extensionObject;

    public QuestTemplateTO() {}

    /// <summary>
    /// For non-required members, a value equal to the DefaultValue attribute is skipped when
    /// writing, so an empty id and a missing id read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// ZigZag keeps negative sort orders short: -1 maps to 1 and takes one byte, where plain varint
    /// spends ten bytes on any negative int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int sortOrder
    {
      get { return _sortOrder; }
      set { _sortOrder = value; }
    }

    /// <summary>
    /// Tag 5. QuestTemplate.Populate turns each entry into a BaseReward through
    /// BaseReward.CreateAndPopulate.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hidden", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hidden
    {
      get { return _hidden; }
      set { _hidden = value; }
    }
    /// <summary>
    /// Tags 15 and 16 are declared before tag 8. The number alone ties each property to its encoded
    /// field, so renumbering breaks reading existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"showSwitch", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("tutorialfinished")]
    public string showSwitch
    {
      get { return _showSwitch; }
      set { _showSwitch = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"showRequirement", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string showRequirement
    {
      get { return _showRequirement; }
      set { _showRequirement = value; }
    }

    [global::ProtoBuf.ProtoMember(8, Name=@"showActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseActionTO> showActions
    {
      get { return _showActions; }
    }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string upgradePath
    {
      get { return _upgradePath; }
      set { _upgradePath = value; }
    }

    [global::ProtoBuf.ProtoMember(12, Name=@"googlePlayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> googlePlayId
    {
      get { return _googlePlayId; }
    }
  

    [global::ProtoBuf.ProtoMember(13, Name=@"gameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnvironmentStringTO> gameCenterId
    {
      get { return _gameCenterId; }
    }
  
    /// <summary>
    /// TwosComplement writes each uint as a plain varint. QuestTemplate.abGroups hands out this
    /// same list as an ICollection.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"abGroups", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> abGroups
    {
      get { return _abGroups; }
    }
  
    /// <summary>
    /// Free-form string pairs at tag 100, well apart from the numbered fields above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// Optional sub-message at tag 10, null by default and not written while null. When it is
    /// present, QuestTemplate.CreateStub returns a RequirementQuest, and RequirementQuest.Populate
    /// keeps this object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RequirementQuest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public RequirementQuestTO RequirementQuest
    {
      get { return _RequirementQuest; }
      set { _RequirementQuest = value; }
    }
    /// <summary>
    /// Creates the extension store only when createIfMissing is true; protobuf-net calls this to
    /// keep unknown fields.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
