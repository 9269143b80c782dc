/*
 * Protobuf message with one field, a 64-bit shield expiry sent as a varint; zero equals the
 * default and is left out of the encoded bytes, so an empty message decodes to zero.
 */
using System;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShieldChangeTO")]
  public partial class ShieldChangeTO : global::ProtoBuf.IExtensible
  {
    public ShieldChangeTO() {}
    
    private long _shieldExpiry = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shieldExpiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long shieldExpiry
    {
      get { return _shieldExpiry; }
      set { _shieldExpiry = value; }
    }
    /// <summary>
    /// Keeps unknown incoming fields so they are written back out on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
