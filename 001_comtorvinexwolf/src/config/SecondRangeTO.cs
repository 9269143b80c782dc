/*
 * Protobuf-net message holding a signed 64-bit min and max. Both are ZigZag-encoded with 0 as the
 * default, so a range from 0 to 0 writes neither field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"SecondRangeTO")]
  public partial class SecondRangeTO : global::ProtoBuf.IExtensible
  {
    /*
     * ==========================
     * Message SecondRangeTO
     * ==========================
     * 
     */
    private long _min = (long)0;
    /// <summary>
    /// ZigZag on a long maps -1 to 1 and 1 to 2, which keeps a small negative bound to one byte
    /// instead of ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue((long)0)]
    public long min
    {
      get { return _min; }
      set { _min = value; }
    }

    private long _max = (long)0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue((long)0)]
    public long max
    {
      get { return _max; }
      set { _max = value; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
