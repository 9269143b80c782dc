/*
 * Records a workshop slot count before and after an unlock as two required integers in a Protocol
 * Buffers message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUnlockWorkshopSlot")]
  public partial class ReqUnlockWorkshopSlot : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Field 1 is not mapped and numbering starts at 2. slotsBefore goes under key 0x10 and
    /// slotsAfter under 0x18, so counts 3 and 4 encode as 0x10 0x03 0x18 0x04.
    /// </summary>
    private int _slotsBefore;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"slotsBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slotsBefore
    {
      get { return _slotsBefore; }
      set { _slotsBefore = value; }
    }
    private int _slotsAfter;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slotsAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slotsAfter
    {
      get { return _slotsAfter; }
      set { _slotsAfter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
