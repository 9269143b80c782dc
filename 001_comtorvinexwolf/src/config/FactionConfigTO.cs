/*
 * Declares the protobuf-net message for a faction: a required id, display texts, a colour, icon
 * and audio references, a rival faction id, a list of seeded troop ids and a list of extension
 * pairs. References are plain string ids here, and FactionConfig turns them into objects through
 * the game config. Tags run from 1 to 10, with extensions set apart at 999. Members are identified
 * by tag, not by declaration order, so audioPrefix (9) and nameSingular (10) coming after
 * seededTroops (8) has no effect.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionConfigTO")]
  public partial class FactionConfigTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The only scalar field without an initializer or DefaultValue, and it is marked IsRequired.
    /// It stays null until it is assigned or read from the wire.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _primaryColour = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"primaryColour", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string primaryColour
    {
      get { return _primaryColour; }
      set { _primaryColour = value; }
    }

    /// <summary>
    /// An asset id, not the asset itself. FactionConfig.icon looks it up through GetUnityAssetById,
    /// and it reads back as empty when not sent.
    /// </summary>
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _joinButtonText = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"joinButtonText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string joinButtonText
    {
      get { return _joinButtonText; }
      set { _joinButtonText = value; }
    }

    /// <summary>
    /// Another faction's id, resolved by FactionConfig.rivalFaction. It is empty when not sent.
    /// </summary>
    private string _rivalFaction = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rivalFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rivalFaction
    {
      get { return _rivalFaction; }
      set { _rivalFaction = value; }
    }

    /// <summary>
    /// This list has a getter only and is readonly. protobuf-net adds each incoming tag-8 string to
    /// this existing list, one entry per occurrence, so deserializing into an instance that already
    /// has entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _seededTroops = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(8, Name=@"seededTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> seededTroops
    {
      get { return _seededTroops; }
    }

    private string _audioPrefix = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"audioPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string audioPrefix
    {
      get { return _audioPrefix; }
      set { _audioPrefix = value; }
    }

    private string _nameSingular = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nameSingular", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameSingular
    {
      get { return _nameSingular; }
      set { _nameSingular = value; }
    }

    /// <summary>
    /// Repeated pairs on tag 999, filled the same way as seededTroops. No DefaultValue applies, and
    /// an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(999, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// Keeps tags this class does not declare, so a read-then-write round trip preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
