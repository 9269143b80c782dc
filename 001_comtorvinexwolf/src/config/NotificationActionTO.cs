/*
 * Protobuf-net contract for a notification: optional text and image strings under tags 2 and 3,
 * and a repeated list of parameter contracts under tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"NotificationActionTO")]
  public class NotificationActionTO : IExtensible
  {
    private string _text = "";
    /// <summary>
    /// Text equal to its default is not written, and an absent tag 2 leaves the initializer's value
    /// in place. image behaves the same way under tag 3.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private string _image = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"image", DataFormat = DataFormat.Default)]
    public string image
    {
      get { return _image; }
      set { _image = value; }
    }
    private readonly List<NotificationParameterTO> _parameters = new List<NotificationParameterTO>();
    /// <summary>
    /// The list is get-only and created with the object, so protobuf-net appends each read
    /// parameter to it. NotificationAction then wraps those parameters one by one.
    /// </summary>
    [ProtoMember(4, Name=@"parameters", DataFormat = DataFormat.Default)]
    public List<NotificationParameterTO> parameters
    {
      get { return _parameters; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
