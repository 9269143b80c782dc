/*
 * Carries a quest template as a protobuf-net message. It holds text fields (id, name, description,
 * tag, icon, upgrade path), an ordering number, visibility settings, reward and show-action lists,
 * an optional RequirementQuestTO, lists of EnvironmentStringTO ids for Google Play and Game
 * Center, AB group numbers and key/value extensions. The class holds data only. A serializer fills
 * and writes it by tag number and appends into the readonly lists. It keeps undeclared fields in
 * the extension object so they survive a round trip.
 */
namespace com.torvinex.wolf.config
{
  [global::ProtoBuf.ProtoContract(Name=@"QuestTemplateTO")]
  public partial class QuestTemplateTO : global::ProtoBuf.IExtensible
  {
    public QuestTemplateTO() {}
    
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// sortOrder is ZigZag-encoded, so a negative order such as -2 (sent as 3) stays compact. 0 is
    /// the default and is omitted.
    /// </summary>
    private int _sortOrder = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sortOrder
    {
      get { return _sortOrder; }
      set { _sortOrder = value; }
    }
    /// <summary>
    /// Rewards are serialized under tag 5 in list order. Reading appends to this list, so entries
    /// keep the order in which they were received.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO>();
    [global::ProtoBuf.ProtoMember(5, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
  
    private string _tag;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    /// <summary>
    /// hidden is written only when true, because false equals its default.
    /// </summary>
    private bool _hidden = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hidden", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hidden
    {
      get { return _hidden; }
      set { _hidden = value; }
    }
    /// <summary>
    /// showActions entries are read and written in list order under tag 8. An empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO> _showActions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO>();
    [global::ProtoBuf.ProtoMember(8, Name=@"showActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO> showActions
    {
      get { return _showActions; }
    }
  
    private string _icon;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// A null RequirementQuest matches its DefaultValue and is not written. When set, it is
    /// serialized under tag 10. A reader that receives no tag 10 keeps null.
    /// </summary>
    private global::com.torvinex.wolf.config.RequirementQuestTO _RequirementQuest;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RequirementQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::com.torvinex.wolf.config.RequirementQuestTO RequirementQuest
    {
      get { return _RequirementQuest; }
      set { _RequirementQuest = value; }
    }
    private string _upgradePath;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradePath
    {
      get { return _upgradePath; }
      set { _upgradePath = value; }
    }
    /// <summary>
    /// googlePlayId and gameCenterId are separate lists under tags 12 and 13. Each
    /// EnvironmentStringTO entry is kept in the order received.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> _googlePlayId = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMember(12, Name=@"googlePlayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> googlePlayId
    {
      get { return _googlePlayId; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> _gameCenterId = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO>();
    [global::ProtoBuf.ProtoMember(13, Name=@"gameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> gameCenterId
    {
      get { return _gameCenterId; }
    }
  
    /// <summary>
    /// abGroups has no IsPacked, so each uint goes out as its own tag 14 varint. A list [1, 2]
    /// costs two tag bytes plus two value bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _abGroups = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(14, Name=@"abGroups", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> abGroups
    {
      get { return _abGroups; }
    }
  
    /// <summary>
    /// The field initializer and DefaultValue agree on "tutorialfinished". That value is never
    /// written, and a reader that gets no showSwitch keeps it. Null is also not written and reads
    /// back as "tutorialfinished", while "" differs from the default and is sent explicitly.
    /// </summary>
    private string _showSwitch = "tutorialfinished";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"showSwitch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("tutorialfinished")]
    public string showSwitch
    {
      get { return _showSwitch; }
      set { _showSwitch = value; }
    }
    /// <summary>
    /// Like the other strings without an initializer, _showRequirement starts as null rather than
    /// the "" named in DefaultValue.
    /// </summary>
    private string _showRequirement;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"showRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string showRequirement
    {
      get { return _showRequirement; }
      set { _showRequirement = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 100 extensions list: it is appended to on read and skipped when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// Lazily creates extensionObject through the ref only when protobuf-net passes createIfMissing
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
