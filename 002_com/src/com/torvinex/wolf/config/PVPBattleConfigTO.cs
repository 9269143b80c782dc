/*
 * Holds one PVP battle configuration record as a protobuf-net message: a string id, unsigned level
 * and stage numbers, signed gold, platinum and honor amounts, a flag, a float and a repeated list
 * of key/value extensions. The class only carries data. A protobuf-net serializer reads and writes
 * it by the tag number on each property, not by name or declaration order. Fields whose tags the
 * contract doesn't declare are kept in a lazily created extension object, so they survive a
 * read-then-write round trip.
 */
namespace com.torvinex.wolf.config
{
  [global::ProtoBuf.ProtoContract(Name=@"PVPBattleConfigTO")]
  public partial class PVPBattleConfigTO : global::ProtoBuf.IExtensible
  {
    public PVPBattleConfigTO() {}
    
    /// <summary>
    /// _id starts as null. The DefaultValue of an empty string only tells the serializer which
    /// value it may leave out, so an id of "" is not written.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// TwosComplement on a uint is a plain varint, so a castleLevel of 5 takes one value byte. 0
    /// equals the default and is not written at all.
    /// </summary>
    private uint _castleLevel = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint castleLevel
    {
      get { return _castleLevel; }
      set { _castleLevel = value; }
    }
    private uint _battleStage = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battleStage
    {
      get { return _battleStage; }
      set { _battleStage = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones before varint encoding, so -3 becomes 5 and
    /// 3 becomes 6. A negative gold amount therefore stays one byte instead of the ten a plain
    /// negative varint needs.
    /// </summary>
    private int _minGold = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minGold
    {
      get { return _minGold; }
      set { _minGold = value; }
    }
    private int _platinumReward = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"platinumReward", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int platinumReward
    {
      get { return _platinumReward; }
      set { _platinumReward = value; }
    }
    private string _chest;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chest
    {
      get { return _chest; }
      set { _chest = value; }
    }
    private int _attackWinHonor = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackWinHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackWinHonor
    {
      get { return _attackWinHonor; }
      set { _attackWinHonor = value; }
    }
    private int _attackLossHonor = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackLossHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackLossHonor
    {
      get { return _attackLossHonor; }
      set { _attackLossHonor = value; }
    }
    private int _defenseWinHonor = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"defenseWinHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defenseWinHonor
    {
      get { return _defenseWinHonor; }
      set { _defenseWinHonor = value; }
    }
    private int _defenseLossHonor = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"defenseLossHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defenseLossHonor
    {
      get { return _defenseLossHonor; }
      set { _defenseLossHonor = value; }
    }
    /// <summary>
    /// maxGold is at tag 12 while minGold is at tag 5. Tag numbers, not member order, identify each
    /// field when the message is read.
    /// </summary>
    private int _maxGold = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"maxGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxGold
    {
      get { return _maxGold; }
      set { _maxGold = value; }
    }
    /// <summary>
    /// A bool goes on the wire as varint 0 or 1. False equals the default and is omitted.
    /// </summary>
    private bool _ghost = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ghost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ghost
    {
      get { return _ghost; }
      set { _ghost = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four raw bytes whatever its value. 0.0 is the default and is
    /// omitted.
    /// </summary>
    private float _winDifficulty = default(float);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"winDifficulty", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float winDifficulty
    {
      get { return _winDifficulty; }
      set { _winDifficulty = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this contract doesn't declare. It stays null
    /// until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list is readonly and exposed without a setter, so deserialization adds received entries
    /// to this instance's list. Reading into an object that already has entries appends rather than
    /// replaces. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// protobuf-net calls this explicit IExtensible member to reach extensionObject.
    /// Extensible.GetExtensionObject creates the object through the ref only when createIfMissing
    /// is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
