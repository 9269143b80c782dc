/*
 * Protobuf-net contract for a news feed template: an id under tag 1, two optional prefab ids under
 * tags 2 and 3, and a repeated key/value list under tag 1000.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"NewsFeedTemplateTO")]
  public class NewsFeedTemplateTO : IExtensible
  {
    private string _id;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 on every serialization. The field has no
    /// initializer, so a template built in code holds a null id until one is set.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _feedPrefab = "";
    [ProtoMember(2, IsRequired = false, Name=@"feedPrefab", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string feedPrefab
    {
      get { return _feedPrefab; }
      set { _feedPrefab = value; }
    }
    private string _alertPrefab = "";
    [ProtoMember(3, IsRequired = false, Name=@"alertPrefab", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string alertPrefab
    {
      get { return _alertPrefab; }
      set { _alertPrefab = value; }
    }
    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    /// <summary>
    /// The list is get-only and created with the object, so it is never null and a read appends
    /// each pair to it.
    /// </summary>
    [ProtoMember(1000, Name=@"extensions", DataFormat = DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
