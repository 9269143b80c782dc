/*
 * Request message with no fields, so a serialized instance is empty apart from any unknown tags
 * kept from an earlier read.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for the leaderboard dashboard. Has no fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqLeaderboardDashboard")]
  public partial class ReqLeaderboardDashboard : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Lazily created store for tags that were read but are not declared in this class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
