/*
 * Defines the protobuf-net contract for the prompt part of an action: prefab and child prefab ids,
 * the onClosed action list, display strings, tap, pause and once flags, offsets, viewport
 * coordinates, a remote-speaking flag and a faction id. Declaration order does not follow tag
 * order, because protobuf-net matches members by their ProtoMember numbers; those numbers must
 * stay stable, the layout need not. Scalars pair an initializer with an equal DefaultValue, so
 * defaults stay off the wire and read back unchanged. There is no extensions list here, but
 * unknown fields are still kept through IExtensible.
 */
namespace com.torvinex.wolf.config {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PromptActionTO")]
  public class PromptActionTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Id strings default to empty. PromptAction treats only null as "no reference", so an empty id
    /// still reaches the root lookup.
    /// </summary>
    private string _prefab = "";
    /// <summary>
    /// Repeated members have no setter; protobuf-net appends into these readonly lists on read.
    /// </summary>
    private readonly System.Collections.Generic.List<ActionItemTO> _onClosed = new System.Collections.Generic.List<ActionItemTO>();
    private readonly System.Collections.Generic.List<string> _strings = new System.Collections.Generic.List<string>();
    
    private bool _tappable = false;
    
    private bool _pause = false;
    
    private bool _once = false;
    
    private float _offsetX = default(float);
    
    private float _offsetY = default(float);
    
    private float _viewportX = default(float);
    
    private float _viewportY = default(float);
    
    private float _childOffsetX = default(float);
    
    private float _childOffsetY = default(float);
    
    private bool _speakingRemotely = false;
    
    private string _faction = "";
    
    private string _childPrefab = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Tag 1. tappable below is tag 2, even though it is declared after onClosed (3) and strings
    /// (4).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string prefab
    {
      get { return _prefab; }
      set { _prefab = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"onClosed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<ActionItemTO> onClosed
    {
        get { return _onClosed; }
    }
    /// <summary>
    /// Plain strings, taken from the wire in order; PromptAction hands out this same list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"strings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> strings
    {
        get { return _strings; }
    }
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tappable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool tappable
    {
      get { return _tappable; }
      set { _tappable = value; }
    }
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pause", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool pause
    {
      get { return _pause; }
      set { _pause = value; }
    }
    /// <summary>
    /// A false once equals the default and is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"once", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool once
    {
      get { return _once; }
      set { _once = value; }
    }
    /// <summary>
    /// Offsets are FixedSize floats, four bytes each, with 0 as the default that is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"offsetX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float offsetX
    {
      get { return _offsetX; }
      set { _offsetX = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"offsetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float offsetY
    {
      get { return _offsetY; }
      set { _offsetY = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"viewportX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float viewportX
    {
      get { return _viewportX; }
      set { _viewportX = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"viewportY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float viewportY
    {
      get { return _viewportY; }
      set { _viewportY = value; }
    }
    /// <summary>
    /// childOffsetX and childOffsetY carry tags 19 and 20, numbered after childPrefab at 16.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"childOffsetX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float childOffsetX
    {
      get { return _childOffsetX; }
      set { _childOffsetX = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"childOffsetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float childOffsetY
    {
      get { return _childOffsetY; }
      set { _childOffsetY = value; }
    }
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"speakingRemotely", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool speakingRemotely
    {
      get { return _speakingRemotely; }
      set { _speakingRemotely = value; }
    }
    /// <summary>
    /// An id string that PromptAction resolves into a FactionConfig through GameConfig.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string faction
    {
      get { return _faction; }
      set { _faction = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"childPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string childPrefab
    {
      get { return _childPrefab; }
      set { _childPrefab = value; }
    }
    /// <summary>
    /// Gives protobuf-net a place for unknown fields, created on first use when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
