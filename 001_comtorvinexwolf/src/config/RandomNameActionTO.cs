/*
 * Protobuf-net message with no declared fields, so only whether it is present on a BaseActionTO
 * carries meaning. Unknown fields go to the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomNameActionTO")]
  public class RandomNameActionTO : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public RandomNameActionTO() {}

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
