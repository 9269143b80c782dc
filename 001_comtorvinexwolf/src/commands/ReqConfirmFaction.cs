/*
 * Request message with a single flag: false keeps the current faction and true moves the player to
 * the rival one.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Confirms the player's faction; swap moves the player to the rival faction.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqConfirmFaction")]
  public partial class ReqConfirmFaction : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Marked required, so it is written even when false; a false value is sent explicitly rather
    /// than left for the reader to assume.
    /// </summary>
    private bool _swap;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"swap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool swap
    {
      get { return _swap; }
      set { _swap = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
