/*
 * Describes how a troop is displayed, as a protobuf-net contract in which each setting is a
 * private field behind a property tagged with a wire number and an encoding. Each scalar field
 * starts at the same value its DefaultValue attribute names. Protobuf-net therefore skips writing
 * a value equal to that default, and a message without the field reads back the same value. The
 * two lists are getter-only and created once, so deserializing adds into them. Unknown fields are
 * kept in the extension object through IExtensible.
 */
namespace com.torvinex.wolf.config
{
  using global::System;
  using global::System.Threading;
  using global::ProtoBuf;
  using global::System.Collections.Generic;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopViewTO")]
  public partial class TroopViewTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Filled on demand by GetExtensionObject; it stays null until protobuf-net or a caller asks
    /// for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Protobuf-net uses this parameterless constructor to build an instance, and every field keeps
    /// its initializer until decoded data overwrites it.
    /// </summary>
    public TroopViewTO() {}
    
    /// <summary>
    /// Starts as an empty string rather than null, matching its DefaultValue, so an empty id is not
    /// written.
    /// </summary>
    private string _id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four raw bytes, and because the initializer 1 equals the
    /// DefaultValue, a scale of exactly 1 is left off the wire.
    /// </summary>
    private float _scaleFactor = (float)1;
    [global::System.ComponentModel.DefaultValue((float)1)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scaleFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float scaleFactor
    {
      get { return _scaleFactor; }
      set { _scaleFactor = value; }
    }
    private float _walkPlaybackSpeedBattle = (float)1;
    [global::System.ComponentModel.DefaultValue((float)1)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"walkPlaybackSpeedBattle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float walkPlaybackSpeedBattle
    {
      get { return _walkPlaybackSpeedBattle; }
      set { _walkPlaybackSpeedBattle = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before varint encoding, so small negatives stay
    /// short: -1 becomes 1 and 1 becomes 2, each one byte, where plain varint would spend ten bytes
    /// on -1.
    /// </summary>
    private int _transitionPriority = (int)0;
    [global::System.ComponentModel.DefaultValue((int)0)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"transitionPriority", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int transitionPriority
    {
      get { return _transitionPriority; }
      set { _transitionPriority = value; }
    }
    private float _transitionLength = (float)1;
    [global::System.ComponentModel.DefaultValue((float)1)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"transitionLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float transitionLength
    {
      get { return _transitionLength; }
      set { _transitionLength = value; }
    }
    private float _maxPendingTime = (float)1;
    [global::System.ComponentModel.DefaultValue((float)1)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxPendingTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxPendingTime
    {
      get { return _maxPendingTime; }
      set { _maxPendingTime = value; }
    }
    /// <summary>
    /// False equals the default and is not written, so only true reaches the wire.
    /// </summary>
    private bool _forceTransition = false;
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"forceTransition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool forceTransition
    {
      get { return _forceTransition; }
      set { _forceTransition = value; }
    }
    /// <summary>
    /// Readonly with no setter, so protobuf-net adds each decoded element to this same list. With
    /// no IsPacked flag, each element is written with its own tag and ZigZag varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _maxInHomeCanvas = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"maxInHomeCanvas", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> maxInHomeCanvas
    {
      get { return _maxInHomeCanvas; }
    }
    
    /// <summary>
    /// Key-value pairs under tag 10, each written as a nested StringKeyStringValuePairTO message;
    /// like the list above, it is never replaced, only filled.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    private float _healthBarOffset = (float)0;
    [global::System.ComponentModel.DefaultValue((float)0)]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"healthBarOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float healthBarOffset
    {
      get { return _healthBarOffset; }
      set { _healthBarOffset = value; }
    }
    private float _healthBarSize = (float)1;
    [global::System.ComponentModel.DefaultValue((float)1)]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"healthBarSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float healthBarSize
    {
      get { return _healthBarSize; }
      set { _healthBarSize = value; }
    }
    /// <summary>
    /// The only bool here that defaults to true, so only a false value is written.
    /// </summary>
    private bool _useBatching = true;
    [global::System.ComponentModel.DefaultValue(true)]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"useBatching", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool useBatching
    {
      get { return _useBatching; }
      set { _useBatching = value; }
    }
    private float _deathRemovalDelay = (float)0;
    [global::System.ComponentModel.DefaultValue((float)0)]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"deathRemovalDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float deathRemovalDelay
    {
      get { return _deathRemovalDelay; }
      set { _deathRemovalDelay = value; }
    }
    private string _deathRemovalOverlay = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"deathRemovalOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deathRemovalOverlay
    {
      get { return _deathRemovalOverlay; }
      set { _deathRemovalOverlay = value; }
    }
    /// <summary>
    /// Defaults to 0.5 rather than the 1 used by walkPlaybackSpeedBattle. The initializer and
    /// DefaultValue must change together, or a 0.5 skipped on write would read back as the
    /// initializer's value.
    /// </summary>
    private float _walkPlaybackSpeedCanvas = (float)0.5;
    [global::System.ComponentModel.DefaultValue((float)0.5)]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"walkPlaybackSpeedCanvas", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float walkPlaybackSpeedCanvas
    {
      get { return _walkPlaybackSpeedCanvas; }
      set { _walkPlaybackSpeedCanvas = value; }
    }
    private float _walkMoveMultiplierCanvas = (float)0.5;
    [global::System.ComponentModel.DefaultValue((float)0.5)]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"walkMoveMultiplierCanvas", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float walkMoveMultiplierCanvas
    {
      get { return _walkMoveMultiplierCanvas; }
      set { _walkMoveMultiplierCanvas = value; }
    }
    private string _walkSFX = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"walkSFX", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string walkSFX
    {
      get { return _walkSFX; }
      set { _walkSFX = value; }
    }
  
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls to store or read fields it has
    /// no member for; it creates the holder only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
