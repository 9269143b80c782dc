/*
 * Declares the protobuf-net message for an FAQ category: a required id, title, description, image
 * asset id, order, body text, news feed id and a repeated list of extension pairs. Optional
 * strings default to empty and order to 0, and protobuf-net skips writing any of them still at
 * that default. Extensions use tag 10 here, while FactionConfigTO puts them at 999, because tag
 * numbers are scoped to each message.
 */
#pragma warning disable 1591

namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FaqCategoryTO")]
  public partial class FaqCategoryTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Marked required and given no initializer, so it stays null until set.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _title = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    private string _desc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }

    private string _image = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string image
    {
      get { return _image; }
      set { _image = value; }
    }

    /// <summary>
    /// A ZigZag signed varint: an order of -1 costs one byte (encoded as 1), where plain two's
    /// complement would take ten.
    /// </summary>
    private int _order = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int order
    {
      get { return _order; }
      set { _order = value; }
    }

    private string _body = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string body
    {
      get { return _body; }
      set { _body = value; }
    }

    /// <summary>
    /// A plain string id. Nothing here resolves it, unlike image, which FaqCategory looks up as an
    /// asset.
    /// </summary>
    private string _newsFeedId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"newsFeedId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string newsFeedId
    {
      get { return _newsFeedId; }
      set { _newsFeedId = value; }
    }

    /// <summary>
    /// A readonly list that protobuf-net appends incoming pairs to. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// Keeps tags this class does not declare, so they survive a read and re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591
