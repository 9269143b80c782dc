/*
 * Request message with no fields of its own, so its whole encoding is empty unless unknown tags
 * were kept.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for recommended alliances. Has no fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetAllianceRecommendations")]
  public partial class ReqGetAllianceRecommendations : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The only state the class has: a lazy store for tags that were read but are not declared
    /// here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
