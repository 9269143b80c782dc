/*
 * Protobuf-net contract for a mana action: a ZigZag-encoded integer value under tag 1 and an add
 * flag under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"ManaActionTO")]
  public class ManaActionTO : IExtensible
  {
    private int _value = (int)0;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = DataFormat.ZigZag)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }

    /// <summary>
    /// The initializer and DefaultValue both say true and must agree. A true add is not written,
    /// and a reader that finds the field absent keeps the initializer's true. Because of this, a
    /// stored false is the only add value that appears on the wire.
    /// </summary>
    private bool _add = (bool)true;
    [DefaultValue((bool)true)]
    [ProtoMember(2, IsRequired = false, Name=@"add", DataFormat = DataFormat.Default)]
    public bool add
    {
      get { return _add; }
      set { _add = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
