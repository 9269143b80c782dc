/*
 * Protobuf-net record for an alliance portal template: a required id, an optional portal level, a
 * repeated list of troop donation templates and a repeated list of string key/value extension
 * pairs. The tags in use are 1, 2, 4 and 10, and they must not change for stored data to decode.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlliancePortalTemplateTO")]
  public class AlliancePortalTemplateTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required and without an initializer, so it is null until set and always written.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _portalLevel = default(uint);
    /// <summary>
    /// Unsigned value written as a plain varint; 0 is the default and is left out on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"portalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint portalLevel {
      get { return _portalLevel; }
      set { _portalLevel = value; }
    }
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.TroopDonationTemplateTO> _troops = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.TroopDonationTemplateTO>();
    /// <summary>
    /// Repeated field decoded by appending into this getter-only list, so it is empty, never null,
    /// when the tag is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.TroopDonationTemplateTO> troops {
      get { return _troops; }
    }
    
    /// <summary>
    /// Key/value string pairs at tag 10; like troops, an absent tag yields an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions {
      get { return _extensions; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
