/*
 * Carries optional sync parameters as a Protocol Buffers message: a tutorial group override, a
 * variant override, a country code, an AdsTrackingId and a device version string. Each field is
 * omitted at its default, so a freshly constructed ReqSync with no extension data serializes to
 * zero bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSync")]
  public partial class ReqSync : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Defaults to 0 and is not sent at 0, so 0 cannot act as an override distinct from no
    /// override. Numbering starts at 2, so a field 1 on the wire lands in the extension object.
    /// </summary>
    private int _overrideTutorialGroup = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"overrideTutorialGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int overrideTutorialGroup
    {
      get { return _overrideTutorialGroup; }
      set { _overrideTutorialGroup = value; }
    }
    /// <summary>
    /// An empty variant override is not sent and reads back as "".
    /// </summary>
    private string _overrideVariant = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"overrideVariant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string overrideVariant
    {
      get { return _overrideVariant; }
      set { _overrideVariant = value; }
    }
    /// <summary>
    /// Stays "" unless set, matching its DefaultValue so an absent field and an empty one read back
    /// the same.
    /// </summary>
    private string _countryCode = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"countryCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string countryCode
    {
      get { return _countryCode; }
      set { _countryCode = value; }
    }
    /// <summary>
    /// Null means no tracking id. Otherwise it is nested as a length-prefixed submessage under
    /// field 5.
    /// </summary>
    private com.torvinex.wolf.model.AdsTrackingId _trackingId = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trackingId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.model.AdsTrackingId trackingId
    {
      get { return _trackingId; }
      set { _trackingId = value; }
    }
    /// <summary>
    /// Omitted when empty and read back as "", like the other strings here.
    /// </summary>
    private string _deviceVer = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"deviceVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceVer
    {
      get { return _deviceVer; }
      set { _deviceVer = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
