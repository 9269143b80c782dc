/*
 * Carries a prototype configuration as a protobuf-net message: id, prototype name and campaign
 * level strings, two repeated string lists, a signed technique level and the key/value extensions
 * list. Each property maps to the wire by its tag number. Unknown fields are kept in the extension
 * object so they round-trip.
 */
namespace com.torvinex.wolf.config
{
  [global::ProtoBuf.ProtoContract(Name=@"PrototypeConfigTO")]
  public partial class PrototypeConfigTO : global::ProtoBuf.IExtensible
  {
    public PrototypeConfigTO() {}
    
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _prototypeName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prototypeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string prototypeName
    {
      get { return _prototypeName; }
      set { _prototypeName = value; }
    }
    private string _campaignLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campaignLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string campaignLevel
    {
      get { return _campaignLevel; }
      set { _campaignLevel = value; }
    }
    /// <summary>
    /// Each troop string is written as its own tag 4 entry in list order. Reading appends to the
    /// existing list, so order and duplicates are preserved.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _troops = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> troops
    {
      get { return _troops; }
    }
  
    /// <summary>
    /// shuttles uses tag 6. Tags identify fields, so they need not be contiguous with the ones
    /// before them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _shuttles = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"shuttles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> shuttles
    {
      get { return _shuttles; }
    }
  
    /// <summary>
    /// _techniqueLevel has no initializer, but an int field already starts at 0, which matches its
    /// DefaultValue. ZigZag keeps -1 at one byte, sent as 1.
    /// </summary>
    private int _techniqueLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"techniqueLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int techniqueLevel
    {
      get { return _techniqueLevel; }
      set { _techniqueLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 100 collects key/value pairs in the same way as PVPBattleConfigTO. Entries are appended
    /// on read and nothing is written when the list is empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// Creates extensionObject through the ref only when createIfMissing is true, for example when
    /// protobuf-net stores an unknown field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
