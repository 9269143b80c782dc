/*
 * Request message pairing a store receipt, kept as raw JSON text, with the store it came from, so
 * the server knows which store issued it.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Hands a store purchase receipt to the server to be validated and consumed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqConsumePurchase")]
  public partial class ReqConsumePurchase : global::ProtoBuf.IExtensible
  {
    private string _receiptJson;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"receiptJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string receiptJson
    {
      get { return _receiptJson; }
      set { _receiptJson = value; }
    }
    /// <summary>
    /// Both fields are required, so storeType is written even when it holds the enum's zero value;
    /// TwosComplement sends the enum's integer value as a plain varint.
    /// </summary>
    private StoreType _storeType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public StoreType storeType
    {
      get { return _storeType; }
      set { _storeType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
