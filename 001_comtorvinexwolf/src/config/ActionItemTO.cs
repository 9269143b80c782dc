/*
 * Protobuf-net record for an action item: a repeated list of BaseActionTO records, plus a
 * requirement id string, a requirementList of further ids and a negateRequirement flag. How these
 * fields combine is decided by the code that reads this record. This record itself only stores and
 * serializes them.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActionItemTO")]
  public class ActionItemTO : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO> _actions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO>();
    /// <summary>
    /// Getter-only list: protobuf-net decodes by appending into this existing instance, so it is
    /// empty, never null, when tag 2 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"actions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO> actions {
      get { return _actions; }
    }
    
    private string _requirement = "";
    /// <summary>
    /// Optional: omitted on write while it equals the DefaultValue, and left at the "" initializer
    /// when absent, so the attribute and initializer must stay in step.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string requirement {
      get { return _requirement; }
      set { _requirement = value; }
    }
    private bool _negateRequirement = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"negateRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool negateRequirement {
      get { return _negateRequirement; }
      set { _negateRequirement = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _requirementList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"requirementList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> requirementList {
      get { return _requirementList; }
    }

    /// <summary>
    /// Holds fields with tags this contract does not declare, so they survive a decode and
    /// re-encode; created lazily when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
