/*
 * Protobuf-net message for villager settings: string ids for the villager troops and abilities,
 * one fixed-width ratio, and a repeated list of key/value extensions at field 200. Every scalar
 * field is optional with a declared default, so a value equal to its default stays off the wire
 * and a missing field reads back as that default. Fields this type does not know are kept through
 * the IExtensible extension object and written out again.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// Ids of the villager troops and of the abilities villagers play in the home village. Field 6 is
  /// not used.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VillagerConfigTO")]
  public partial class VillagerConfigTO : global::ProtoBuf.IExtensible
  {
    private string _basicVillager = "";
    /// <summary>
    /// The string fields from 1 to 5 and from 8 to 11 all start as an empty string that matches
    /// DefaultValue(""), so an empty id is never written and an absent field reads back empty. A
    /// non-empty id costs one header byte, a length byte and its characters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basicVillager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string basicVillager
    {
      get { return _basicVillager; }
      set { _basicVillager = value; }
    }
    private string _builderVillager = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"builderVillager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string builderVillager
    {
      get { return _builderVillager; }
      set { _builderVillager = value; }
    }
    private string _traderVillager = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"traderVillager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string traderVillager
    {
      get { return _traderVillager; }
      set { _traderVillager = value; }
    }
    private string _minerVillager = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minerVillager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string minerVillager
    {
      get { return _minerVillager; }
      set { _minerVillager = value; }
    }
    private string _petVillager = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"petVillager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string petVillager
    {
      get { return _petVillager; }
      set { _petVillager = value; }
    }
    private float _villagerToBuildingRatio = 0f;
    /// <summary>
    /// Tagged 7, after the gap at 6, and stored as a fixed 4-byte float. Any non-zero value, such
    /// as 0.5 or 12, therefore always costs a header byte plus exactly four bytes, and 0 is left
    /// out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"villagerToBuildingRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float villagerToBuildingRatio
    {
      get { return _villagerToBuildingRatio; }
      set { _villagerToBuildingRatio = value; }
    }
    private string _celebrateAbility = "";
    /// <summary>
    /// Field numbers 8 to 11 continue after the ratio. Stored data is matched by these numbers, not
    /// by property names, so renumbering one would make existing data decode into the wrong
    /// property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"celebrateAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string celebrateAbility
    {
      get { return _celebrateAbility; }
      set { _celebrateAbility = value; }
    }
    private string _preyAbility = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"preyAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string preyAbility
    {
      get { return _preyAbility; }
      set { _preyAbility = value; }
    }
    private string _talkAbility = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"talkAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string talkAbility
    {
      get { return _talkAbility; }
      set { _talkAbility = value; }
    }
    private string _longCelebrateAbility = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"longCelebrateAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string longCelebrateAbility
    {
      get { return _longCelebrateAbility; }
      set { _longCelebrateAbility = value; }
    }
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Extensions sit at field 200, apart from the numbered settings. The list has no setter, so
    /// reads append to this instance, and repeated pairs keep their arrival order, duplicates
    /// included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Hands protobuf-net the storage for unknown fields, creating it only when createIfMissing is
    /// true. This storage is what lets a message carrying extra fields pass through this type
    /// without losing them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
