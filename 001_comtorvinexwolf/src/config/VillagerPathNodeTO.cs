/*
 * Protobuf-net message for one path node: a required id, a position in x, y and z, a facing, links
 * to other node ids, two flags, an ability list with its chance, a priority count and extensions.
 * Floats are fixed 4-byte values and priorityPaths is zigzag-encoded. Optional fields equal to
 * their declared defaults are not written, and a missing field reads back as that default.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// One node of the villagers' walking paths; links are the ids of the nodes it leads to. Field 2
  /// is not used.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VillagerPathNodeTO")]
  public partial class VillagerPathNodeTO : global::ProtoBuf.IExtensible
  {
    private string _id;
    /// <summary>
    /// IsRequired = true with no DefaultValue, so the id is not subject to default skipping and an
    /// empty id is still written. The backing field starts null until it is set or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private float _x = 0f;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y = 0f;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    private float _facing = 0f;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float facing
    {
      get { return _facing; }
      set { _facing = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _links = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each entry is another node's id. The list is fixed per instance, so reads append to it and
    /// duplicate ids are kept in arrival order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"links", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> links
    {
      get { return _links; }
    }
    private bool _entry = false;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool entry
    {
      get { return _entry; }
      set { _entry = value; }
    }
    private bool _returnable = false;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"returnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool returnable
    {
      get { return _returnable; }
      set { _returnable = value; }
    }
    private float _posRange = 0.25f;
    /// <summary>
    /// Defaults to 0.25 rather than 0, so a node read without field 9 gets 0.25, and a value of
    /// 0.25 is never written. An explicit 0 differs from the default and is written as four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"posRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0.25f)]
    public float posRange
    {
      get { return _posRange; }
      set { _posRange = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(10, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> abilities
    {
      get { return _abilities; }
    }
    private float _abilityChance = 1f;
    /// <summary>
    /// Defaults to 1, so an absent field reads as 1 and only other values, such as 0.5 or 0, reach
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"abilityChance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float abilityChance
    {
      get { return _abilityChance; }
      set { _abilityChance = value; }
    }
    private int _priorityPaths = 1;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones (0 to 0, -1 to 1, 1 to 2, -2 to 3), so a
    /// negative count stays one byte instead of ten. The default 1 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"priorityPaths", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(1)]
    public int priorityPaths
    {
      get { return _priorityPaths; }
      set { _priorityPaths = value; }
    }
    private float _z = 0f;
    /// <summary>
    /// z takes field 13, after all the other fields, instead of sitting beside x and y at 3 and 4.
    /// Readers match by number, not by declaration order, so the gap between them does not matter
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float z
    {
      get { return _z; }
      set { _z = value; }
    }
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Extensions use field 200 and, like links and abilities, append on read into a list that
    /// cannot be replaced.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
