/*
 * Protobuf-net contract holding a repeated string list under tag 1. The list is get-only and
 * created with the object, so it is never null and each read string is appended to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"ModifyTagEffectTO")]
  public class ModifyTagEffectTO : IExtensible
  {
    private readonly List<string> _addTags = new List<string>();
    [ProtoMember(1, Name=@"addTags", DataFormat = DataFormat.Default)]
    public List<string> addTags
    {
      get { return _addTags; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
