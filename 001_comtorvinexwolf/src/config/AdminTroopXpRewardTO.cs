/*
 * Protobuf-net record naming an upgrade path id and an XP amount, both marked required.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdminTroopXpRewardTO")]
  public class AdminTroopXpRewardTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no initializer, so it is null until set; as a required member it is always written.
    /// </summary>
    private string _troopUpgradePath;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopUpgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopUpgradePath {
      get { return _troopUpgradePath; }
      set { _troopUpgradePath = value; }
    }
    private int _xp;
    /// <summary>
    /// ZigZag keeps negative amounts short on the wire; for example, -1 encodes as 1 instead of a
    /// ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int xp {
      get { return _xp; }
      set { _xp = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
