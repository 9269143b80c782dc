/*
 * Starts a purchase with a required bundle id and StoreType plus an optional purchase time, as a
 * Protocol Buffers message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStartPurchase")]
  public partial class ReqStartPurchase : global::ProtoBuf.IExtensible
  {
    
    private string _bundleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bundleId
    {
      get { return _bundleId; }
      set { _bundleId = value; }
    }
    /// <summary>
    /// Required, so the store type is written even when it is the enum's zero value. TwosComplement
    /// writes it as a plain varint.
    /// </summary>
    private StoreType _storeType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public StoreType storeType
    {
      get { return _storeType; }
      set { _storeType = value; }
    }
    /// <summary>
    /// Omitted at 0 and restored to 0 when absent, so zero also means not set. A value of 300
    /// encodes as key 0x18 followed by the varint bytes 0xAC 0x02.
    /// </summary>
    private long _purchaseTime = (long)0L;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"purchaseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long purchaseTime
    {
      get { return _purchaseTime; }
      set { _purchaseTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
