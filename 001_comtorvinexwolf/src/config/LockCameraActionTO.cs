/*
 * Protobuf-net contract with one optional boolean under tag 1. False is the default, so only a
 * true value is written and an absent field reads back as false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"LockCameraActionTO")]
  public class LockCameraActionTO : IExtensible
  {
    private bool _locked = (bool)false;
    [DefaultValue((bool)false)]
    [ProtoMember(1, IsRequired = false, Name=@"locked", DataFormat = DataFormat.Default)]
    public bool locked
    {
      get { return _locked; }
      set { _locked = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
