/*
 * Sends one required string, the code, as field 1 of a protobuf message. Unknown fields from a
 * reader are kept in extensionObject and written back out.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Redeems a promo code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRedeemPromoCode")]
  public partial class ReqRedeemPromoCode : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and is never assigned in this class.
    /// </summary>
    private string _code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string code
    {
      get { return _code; }
      set { _code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
