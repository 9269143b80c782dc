/*
 * Protobuf-net message for a timed wait: seconds is a fixed 4-byte float at field 1, and the
 * worldBound flag is at field 3.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// Waits a number of seconds, in world time unless worldBound is false. Field 2 is not used.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WaitActionTO")]
  public partial class WaitActionTO : global::ProtoBuf.IExtensible
  {
    private float _seconds = 0f;
    /// <summary>
    /// Zero seconds equals the declared default, so it is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float seconds
    {
      get { return _seconds; }
      set { _seconds = value; }
    }
    private bool _worldBound = true;
    /// <summary>
    /// The default is true, so true is left off the wire and only false is written. A message
    /// without field 3 therefore reads as true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"worldBound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool worldBound
    {
      get { return _worldBound; }
      set { _worldBound = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
