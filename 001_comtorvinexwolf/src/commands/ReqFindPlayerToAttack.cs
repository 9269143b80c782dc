/*
 * Request message asking for an opponent. It sends the current streak as battleStage and,
 * optionally, a battle zone.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for an opponent; battleStage is the current battle streak.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqFindPlayerToAttack")]
  public partial class ReqFindPlayerToAttack : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so a stage of 0 is still written; as a plain varint, a small positive stage takes
    /// one byte.
    /// </summary>
    private int _battleStage;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleStage
    {
      get { return _battleStage; }
      set { _battleStage = value; }
    }
    /// <summary>
    /// Empty by default and then left off the wire; a reader that sees no tag 2 keeps the empty
    /// string.
    /// </summary>
    private string _battleZoneId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleZoneId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string battleZoneId
    {
      get { return _battleZoneId; }
      set { _battleZoneId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
