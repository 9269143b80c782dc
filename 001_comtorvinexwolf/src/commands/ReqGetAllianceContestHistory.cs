using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for the player's alliance contest history. Has no fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetAllianceContestHistory")]
  public partial class ReqGetAllianceContestHistory : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
