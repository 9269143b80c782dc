/*
 * Protobuf-net record for an alliance project template, declared partial. It carries a required
 * id, level and donation chunk count, and an optional cooldown, fame points, main-project flag,
 * name and description. It also holds id strings for the upgrade path, requirement, UI image and
 * three prefabs, repeated perk ids, repeated per-resource donation rewards, and nested resource
 * and map node records. AllianceProjectTemplate reads it and resolves the id strings through
 * GameConfig.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceProjectTemplateTO")]
  public partial class AllianceProjectTemplateTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required with no initializer, so it is null until assigned and always written.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    private int _level = default(int);
    /// <summary>
    /// Required, so it is written even at 0 despite the DefaultValue attribute; ZigZag keeps
    /// negative values short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _donationChunks = default(int);
    /// <summary>
    /// Required like level and ZigZag-encoded in the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"donationChunks", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int donationChunks {
      get { return _donationChunks; }
      set { _donationChunks = value; }
    }
    private int _cooldownSeconds = default(int);
    /// <summary>
    /// Optional; an absent tag reads as 0, the same as an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cooldownSeconds", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cooldownSeconds {
      get { return _cooldownSeconds; }
      set { _cooldownSeconds = value; }
    }
    private uint _famePoints = default(uint);
    /// <summary>
    /// FixedSize writes the value as four bytes whatever its size, so both 5 and 4000000000 take
    /// four bytes plus the tag, unlike the varints used for the other integers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"famePoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint famePoints {
      get { return _famePoints; }
      set { _famePoints = value; }
    }
    private bool _mainProject = default(bool);
    /// <summary>
    /// An absent tag reads as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mainProject", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool mainProject {
      get { return _mainProject; }
      set { _mainProject = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// This id string, like requirement, uiImage and the prefab fields, defaults to "" and is
    /// omitted on write while it equals that.
    /// </summary>
    private string _upgradePath = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradePath {
      get { return _upgradePath; }
      set { _upgradePath = value; }
    }
    private string _requirement = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string requirement {
      get { return _requirement; }
      set { _requirement = value; }
    }
    /// <summary>
    /// Repeated perk ids decoded by appending into this getter-only list; AllianceProjectTemplate
    /// resolves each one through GetPerkById.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _perks = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(10, Name=@"perks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> perks {
      get { return _perks; }
    }
    
    /// <summary>
    /// Nested message that is null when absent, in which case AllianceProjectTemplate builds no new
    /// Resource.
    /// </summary>
    private ResourceTO _resourceRequired = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"resourceRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO resourceRequired {
      get { return _resourceRequired; }
      set { _resourceRequired = value; }
    }
    /// <summary>
    /// Repeated nested messages, each of which becomes one RewardsPerResource in the wrapper.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.RewardsPerResourceTO> _donationRewards = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.RewardsPerResourceTO>();
    [global::ProtoBuf.ProtoMember(12, Name=@"donationRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.RewardsPerResourceTO> donationRewards {
      get { return _donationRewards; }
    }
    
    private string _uiImage = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uiImage {
      get { return _uiImage; }
      set { _uiImage = value; }
    }
    private string _description = "";
    /// <summary>
    /// Uses tag 15; tag 14 is not declared in this contract, so an incoming tag 14 lands in the
    /// extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// Null when absent; the wrapper then builds no new MapNode.
    /// </summary>
    private MapNodeTO _mapNode = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"mapNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MapNodeTO mapNode {
      get { return _mapNode; }
      set { _mapNode = value; }
    }
    /// <summary>
    /// prefab, upgradingPrefab and zeroProgressPrefab each hold a UnityAsset id that the wrapper
    /// resolves separately.
    /// </summary>
    private string _prefab = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string prefab {
      get { return _prefab; }
      set { _prefab = value; }
    }
    private string _upgradingPrefab = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"upgradingPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradingPrefab {
      get { return _upgradingPrefab; }
      set { _upgradingPrefab = value; }
    }
    private string _zeroProgressPrefab = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"zeroProgressPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zeroProgressPrefab {
      get { return _zeroProgressPrefab; }
      set { _zeroProgressPrefab = value; }
    }

    /// <summary>
    /// Holds undeclared fields, such as any tag 14, so they round-trip unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
