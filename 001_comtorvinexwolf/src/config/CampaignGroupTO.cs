/*
 * protobuf-net wire contract for a campaign group. It holds an id, display text, requirement ids,
 * map placement and prefab ids, nested campaign nodes, an optional battle-cost message and
 * per-faction images. Tags are assigned out of declaration order, so the number in each
 * ProtoMember, not position, identifies a field. Optional strings default to empty and are omitted
 * when unchanged. Repeated fields are getter-only lists filled in place, and unknown tags are
 * preserved through the extension object.
 */
namespace com.torvinex.wolf.config
{
	using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampaignGroupTO")]
  public class CampaignGroupTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// _id has no initializer and starts null. id is IsRequired, so protobuf-net writes it even
    /// when it holds the default.
    /// </summary>
    private string _id;
    private string _name = "";
    private string _location = "";
    private string _showRequirements = "";
    private string _requirements = "";
    private string _overlayColour = "";
    private float _mapPositionX = default(float);
    private float _mapPositionY = default(float);
    private string _mapPrefab = "";
    private string _mapViewPrefab = "";
    private string _mapUiPrefab = "";
    private readonly List<CampaignNodeTO> _campaignNodes = new List<CampaignNodeTO>();
    private string _uiIcon = "";
    private string _description = "";
    private string _uiImage = "";
    /// <summary>
    /// A nested message that stays null when tag 19 is absent; CampaignGroup.Populate checks for
    /// null before building a Resource.
    /// </summary>
    private ResourceTO _battleCost = null;
    private readonly List<FactionScalingSpriteTO> _uiImageByFaction = new List<FactionScalingSpriteTO>();
    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

    public CampaignGroupTO(){}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"location", DataFormat = ProtoBuf.DataFormat.Default)]
    public string location
    {
      get { return _location; }
      set { _location = value; }
    }

    /// <summary>
    /// Tag 10 is declared after tag 11; order in the class does not affect the encoding.
    /// </summary>
    [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"showRequirements", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string showRequirements
    {
      get { return _showRequirements; }
      set { _showRequirements = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requirements", DataFormat = ProtoBuf.DataFormat.Default)]
    public string requirements
    {
      get { return _requirements; }
      set { _requirements = value; }
    }

    [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"overlayColour", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string overlayColour
    {
      get { return _overlayColour; }
      set { _overlayColour = value; }
    }

    /// <summary>
    /// Map coordinates are FixedSize floats, four bytes each, and read as 0 when absent.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mapPositionX", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float mapPositionX
    {
      get { return _mapPositionX; }
      set { _mapPositionX = value; }
    }

    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mapPositionY", DataFormat = ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float mapPositionY
    {
      get { return _mapPositionY; }
      set { _mapPositionY = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mapPrefab", DataFormat = ProtoBuf.DataFormat.Default)]
    public string mapPrefab
    {
      get { return _mapPrefab; }
      set { _mapPrefab = value; }
    }

    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mapViewPrefab", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string mapViewPrefab
    {
      get { return _mapViewPrefab; }
      set { _mapViewPrefab = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mapUiPrefab", DataFormat = ProtoBuf.DataFormat.Default)]
    public string mapUiPrefab
    {
      get { return _mapUiPrefab; }
      set { _mapUiPrefab = value; }
    }

    /// <summary>
    /// Nested CampaignNodeTO messages; CampaignGroup.Populate turns each into a CampaignNode, in
    /// the same order.
    /// </summary>
    [ProtoBuf.ProtoMember(3, Name=@"campaignNodes", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<CampaignNodeTO> campaignNodes
    {
      get { return _campaignNodes; }
    }

    [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"uiIcon", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string uiIcon
    {
      get { return _uiIcon; }
      set { _uiIcon = value; }
    }
    [ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"description", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    [DefaultValue("")]
    [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"uiImage", DataFormat = ProtoBuf.DataFormat.Default)]
    public string uiImage
    {
      get { return _uiImage; }
      set { _uiImage = value; }
    }
    [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"battleCost", DataFormat = ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public ResourceTO battleCost
    {
      get { return _battleCost; }
      set { _battleCost = value; }
    }
    /// <summary>
    /// FactionScalingSpriteTO entries; CampaignGroup.Populate turns each into a
    /// FactionScalingSprite.
    /// </summary>
    [ProtoBuf.ProtoMember(20, Name=@"uiImageByFaction", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<FactionScalingSpriteTO> uiImageByFaction
    {
      get { return _uiImageByFaction; }
    }
    /// <summary>
    /// extensions sits at tag 100, apart from the other tags, as a list of key/value pair messages.
    /// </summary>
    [ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
    /// <summary>
    /// Stores undeclared tags so they are written back out on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
