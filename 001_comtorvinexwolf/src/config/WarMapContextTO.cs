namespace com.torvinex.wolf.config
{
  /// <summary>
  /// Empty marker payload. Its presence selects the war map context.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarMapContextTO")]
  public partial class WarMapContextTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
