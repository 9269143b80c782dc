/*
 * Request message for an alliance search. searchTerm is always written, and factionId narrows the
 * search to one faction only when it is non-empty.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Searches alliances by name, optionally within one faction.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqFindAlliance")]
  public partial class ReqFindAlliance : global::ProtoBuf.IExtensible
  {
    private string _searchTerm;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"searchTerm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string searchTerm
    {
      get { return _searchTerm; }
      set { _searchTerm = value; }
    }
    /// <summary>
    /// The empty default is never written, so a search across all factions sends no tag 2, and a
    /// reader without tag 2 gets the empty string back.
    /// </summary>
    private string _factionId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"factionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string factionId
    {
      get { return _factionId; }
      set { _factionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
