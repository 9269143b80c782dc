/*
 * Protobuf-net contract holding one optional level, ZigZag encoded so negative levels stay short.
 * A level of 0 equals the default and is not written, and an absent field reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"LeagueLevelRewardTO")]
  public class LeagueLevelRewardTO : IExtensible
  {
    private int _level = (int)0;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = DataFormat.ZigZag)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
