/*
 * Protobuf-net record for alliance map context: a BooleanOrDontCare for the throne room open state
 * at tag 1 and a throne room role id string at tag 2.
 */
namespace com.torvinex.wolf.config {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceMapContextTO")]
  public class AllianceMapContextTO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The enum goes out as a plain varint. The initializer and DefaultValue both use False, which
    /// is omitted on write, so an absent tag reads back as False.
    /// </summary>
    private BooleanOrDontCare _throneRoomOpen = BooleanOrDontCare.False;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"throneRoomOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
    public BooleanOrDontCare throneRoomOpen {
      get { return _throneRoomOpen; }
      set { _throneRoomOpen = value; }
    }
    /// <summary>
    /// Role id looked up by AllianceMapContext; empty by default and not written while empty.
    /// </summary>
    private string _throneRoomRole = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"throneRoomRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string throneRoomRole {
      get { return _throneRoomRole; }
      set { _throneRoomRole = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
