/*
 * Protobuf-net message for a tutorial slide, holding a required id, prefab ids and text, an
 * ordered list of nested item messages and key-value extensions. TutorialSlide.Populate walks
 * items in order to build its own item list. Members are matched on the wire by tag number, not by
 * declaration order, so fields may be rearranged but a tag must not change.
 */
namespace com.torvinex.wolf.config
{
  using global::System;
  using global::System.Threading;
  using global::ProtoBuf;
  using global::System.Collections.Generic;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialSlideTO")]
  public partial class TutorialSlideTO : global::ProtoBuf.IExtensible
  {
    public TutorialSlideTO() {}
    /// <summary>
    /// Unlike the other strings it has no initializer or DefaultValue, so it starts as null, and
    /// IsRequired tells protobuf-net not to treat it as an optional default.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _dialogPrefab = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dialogPrefab
    {
      get { return _dialogPrefab; }
      set { _dialogPrefab = value; }
    }
    private string _panelPrefab = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"panelPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string panelPrefab
    {
      get { return _panelPrefab; }
      set { _panelPrefab = value; }
    }
    private string _title = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _cta = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cta", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cta
    {
      get { return _cta; }
      set { _cta = value; }
    }
    /// <summary>
    /// Repeated nested messages under tag 6; the list is created once and filled in place during
    /// deserialization, keeping the element order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.TutorialSlideItemTO> _items = new global::System.Collections.Generic.List<com.torvinex.wolf.config.TutorialSlideItemTO>();
    [global::ProtoBuf.ProtoMember(6, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.TutorialSlideItemTO> items
    {
      get { return _items; }
    }
    
    /// <summary>
    /// Uses tag 8 though it is declared before tag 7; it is a ZigZag int with default 0, so a value
    /// of 0 is not written.
    /// </summary>
    private int _visibleItems = (int)0;
    [global::System.ComponentModel.DefaultValue((int)0)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"visibleItems", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int visibleItems
    {
      get { return _visibleItems; }
      set { _visibleItems = value; }
    }
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(7, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// Declared last but used the same way as in the other contracts: it is created on demand when
    /// protobuf-net meets a tag with no matching member.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
