/*
 * Protobuf-net contract for one notification parameter: an optional name and value string under
 * tags 2 and 3, both with an empty default. A value equal to its default is not written, and an
 * absent tag leaves the field initializer in place.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"NotificationParameterTO")]
  public class NotificationParameterTO : IExtensible
  {
    private string _name = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _value = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = DataFormat.Default)]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
