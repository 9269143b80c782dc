/*
 * A protobuf-net message for an action group: a required id, a single requirement id plus a list
 * of them, nested ActionItemTO messages, numeric group values, a faction id and key/value
 * extensions. ActionGroup resolves the ids through GameConfig and builds an ActionItem from each
 * nested item.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace com.torvinex.wolf.config
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActionGroupTO")]
  public class ActionGroupTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// IsRequired with no initializer: protobuf-net writes it regardless of its value, and it is
    /// null until set.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Defaults to "" and is omitted on write when it matches that default.
    /// </summary>
    private string _requirement = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string requirement
    {
      get { return _requirement; }
      set { _requirement = value; }
    }
    /// <summary>
    /// Declared after requirement but numbered 6, above actionItems (3). The number, not the
    /// position, identifies the field on the wire and must not change.
    /// </summary>
    private readonly List<string> _requirementList = new List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"requirementList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> requirementList
    {
      get { return _requirementList; }
    }
  
    private readonly List<global::com.torvinex.wolf.config.ActionItemTO> _actionItems = new List<global::com.torvinex.wolf.config.ActionItemTO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"actionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::com.torvinex.wolf.config.ActionItemTO> actionItems
    {
      get { return _actionItems; }
    }
  
    /// <summary>
    /// Each uint is written as a plain varint under field 4.
    /// </summary>
    private readonly List<uint> _abGroups = new List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"abGroups", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> abGroups
    {
      get { return _abGroups; }
    }
  
    private string _requireFaction = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requireFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string requireFaction
    {
      get { return _requireFaction; }
      set { _requireFaction = value; }
    }
    /// <summary>
    /// Numbered 1000, far from the other fields. These pairs are declared data, separate from the
    /// extension object below that keeps undeclared fields.
    /// </summary>
    private readonly List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
