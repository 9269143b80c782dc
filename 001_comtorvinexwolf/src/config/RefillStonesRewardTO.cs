/*
 * Protobuf-net message with no declared fields, so only its presence on a BaseRewardTO carries
 * meaning. Unknown fields go to the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefillStonesRewardTO")]
  public class RefillStonesRewardTO : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public RefillStonesRewardTO() {}

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
