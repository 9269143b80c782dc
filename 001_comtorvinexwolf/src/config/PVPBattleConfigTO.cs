/*
 * Defines the protobuf-net contract for one PVP battle configuration entry: an id, castle level
 * and battle stage, gold bounds, rewards, four honor values, a ghost flag and a win difficulty.
 * Each scalar pairs a field initializer with an equal DefaultValue. protobuf-net therefore leaves
 * a member off the wire when it holds that value, and a reader that finds it absent keeps the same
 * initializer. Fields this class does not declare are kept in extensionObject through IExtensible,
 * so a read and write keeps them.
 */
namespace com.torvinex.wolf.config {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPBattleConfigTO")]
  public class PVPBattleConfigTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Starts as an empty string, not null, to match the DefaultValue on id.
    /// </summary>
    private string _id = "";
    
    private uint _castleLevel = default(uint);
    
    private uint _battleStage = default(uint);
    
    private int _minGold = default(int);
    
    private int _platinumReward = default(int);
    
    private string _chest = "";
    
    private int _attackWinHonor = default(int);
    
    private int _attackLossHonor = default(int);
    
    private int _defenseWinHonor = default(int);
    
    private int _defenseLossHonor = default(int);
    
    private int _maxGold = default(int);
    
    private bool _ghost = false;
    
    private float _winDifficulty = default(float);
    private readonly System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new System.Collections.Generic.List<StringKeyStringValuePairTO>();
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The ProtoMember number, not the property name or declaration order, identifies a field on
    /// the wire. Changing a number breaks reading data written with the old one.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint, which fits an unsigned level: a castleLevel of 5 takes
    /// one byte.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint castleLevel
    {
      get { return _castleLevel; }
      set { _castleLevel = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battleStage
    {
      get { return _battleStage; }
      set { _battleStage = value; }
    }
    /// <summary>
    /// ZigZag maps signed to unsigned before the varint, so -1 becomes 1, 1 becomes 2 and -2
    /// becomes 3. Small negatives then take one byte instead of the ten that TwosComplement needs
    /// for a negative int.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int minGold
    {
      get { return _minGold; }
      set { _minGold = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"platinumReward", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int platinumReward
    {
      get { return _platinumReward; }
      set { _platinumReward = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string chest
    {
      get { return _chest; }
      set { _chest = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackWinHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int attackWinHonor
    {
      get { return _attackWinHonor; }
      set { _attackWinHonor = value; }
    }
    /// <summary>
    /// An int allows negative honor, and ZigZag keeps such values short: -3 is sent as 5.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackLossHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int attackLossHonor
    {
      get { return _attackLossHonor; }
      set { _attackLossHonor = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"defenseWinHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int defenseWinHonor
    {
      get { return _defenseWinHonor; }
      set { _defenseWinHonor = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"defenseLossHonor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int defenseLossHonor
    {
      get { return _defenseLossHonor; }
      set { _defenseLossHonor = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"maxGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int maxGold
    {
      get { return _maxGold; }
      set { _maxGold = value; }
    }
    /// <summary>
    /// A false ghost equals the DefaultValue and is never written; an absent one reads back as
    /// false from the initializer.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ghost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ghost
    {
      get { return _ghost; }
      set { _ghost = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four raw bytes, whatever its value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"winDifficulty", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float winDifficulty
    {
      get { return _winDifficulty; }
      set { _winDifficulty = value; }
    }
    /// <summary>
    /// Has no setter and no DefaultValue: protobuf-net appends each repeated entry into the
    /// readonly list created with the object, which is never replaced.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
        get { return _extensions; }
    }
    /// <summary>
    /// Explicit IExtensible member; Extensible.GetExtensionObject creates the store in
    /// extensionObject on first need when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
