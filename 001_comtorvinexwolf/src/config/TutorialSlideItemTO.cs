/*
 * Protobuf-net message for one tutorial slide item, made of three optional strings under tags 1 to
 * 3 and an extension holder for unknown fields.
 */
namespace com.torvinex.wolf.config
{
  using global::System;
  using global::System.Threading;
  using global::ProtoBuf;
  using global::System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialSlideItemTO")]
  public partial class TutorialSlideItemTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public TutorialSlideItemTO() {}
    
    /// <summary>
    /// All three strings start as empty strings, matching their DefaultValue, so an empty value is
    /// skipped on write and an absent field reads back as empty rather than null.
    /// </summary>
    private string _title = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _desc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// An asset id that TutorialSlideItem.image passes to GetUnityAssetById unless it is null, so
    /// the empty default still reaches the lookup.
    /// </summary>
    private string _image = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string image
    {
      get { return _image; }
      set { _image = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
