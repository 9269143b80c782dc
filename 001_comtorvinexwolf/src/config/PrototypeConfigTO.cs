/*
 * Defines the protobuf-net contract for a prototype configuration: an id, a name, a campaign level
 * id, repeated troop and shuttle ids, a technique level and an extensions list. Strings default to
 * empty and techniqueLevel to 0, matching their DefaultValue attributes, so those values are not
 * written and read back the same.
 */
namespace com.torvinex.wolf.config {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrototypeConfigTO")]
  public class PrototypeConfigTO : global::ProtoBuf.IExtensible
  {
    
    private string _id = "";
    
    private string _prototypeName = "";
    
    private string _campaignLevel = "";
    /// <summary>
    /// Troops and shuttles are stored only as id strings; PrototypeConfig resolves them through
    /// GameConfig.
    /// </summary>
    private readonly System.Collections.Generic.List<string> _troops = new System.Collections.Generic.List<string>();
    private readonly System.Collections.Generic.List<string> _shuttles = new System.Collections.Generic.List<string>();
    
    private int _techniqueLevel = default(int);
    private readonly System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new System.Collections.Generic.List<StringKeyStringValuePairTO>();
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Here ProtoMember comes before DefaultValue; the order of attributes has no effect.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prototypeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string prototypeName
    {
      get { return _prototypeName; }
      set { _prototypeName = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campaignLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string campaignLevel
    {
      get { return _campaignLevel; }
      set { _campaignLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> troops
    {
        get { return _troops; }
    }
    /// <summary>
    /// Shuttles use tag 6. Tags only identify fields on the wire and need not be consecutive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"shuttles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> shuttles
    {
        get { return _shuttles; }
    }
    /// <summary>
    /// ZigZag keeps a negative level short: -1 is sent as 1 and 2 as 4.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"techniqueLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int techniqueLevel
    {
      get { return _techniqueLevel; }
      set { _techniqueLevel = value; }
    }
    /// <summary>
    /// Extra key/value pairs at tag 100, appended into the readonly list on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
        get { return _extensions; }
    }
    /// <summary>
    /// Keeps fields this contract does not declare, so they survive a read followed by a write.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
