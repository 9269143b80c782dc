/*
 * Protobuf-net contract with one optional nested IntRangeTO that defaults to null. A requirement
 * without a range writes nothing for tag 1, and ManaRequirement then builds no IntRange wrapper.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"ManaRequirementTO")]
  public class ManaRequirementTO : IExtensible
  {
    private IntRangeTO _manaRange = null;
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"manaRange", DataFormat = DataFormat.Default)]
    public IntRangeTO manaRange
    {
      get { return _manaRange; }
      set { _manaRange = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
