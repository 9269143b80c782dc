/*
 * Reply to a promo code redemption that reports one RedeemPromoCodeResult as required protobuf
 * field 1.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespRedeemPromoCode")]
    public class RespRedeemPromoCode : IExtensible
    {
        /// <summary>
        /// Starts as Unknown (0) since there is no initializer; because the member is required and
        /// has no DefaultValue, protobuf-net writes it even when it is Unknown.
        /// </summary>
        private RespRedeemPromoCode.RedeemPromoCodeResult _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RespRedeemPromoCode.RedeemPromoCodeResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Eleven values, 0 to 10, are sent as varints; Unused1 to Unused4 occupy 7 to 10, so a
        /// peer sending one of those numbers still decodes to a named member, and changing any
        /// Value would make existing peers read a different result.
        /// </summary>
        [ProtoContract(Name="RedeemPromoCodeResult")]
        public enum RedeemPromoCodeResult
        {

            [ProtoEnum(Value=0, Name="Unknown")]
            Unknown = 0,

            [ProtoEnum(Value=1, Name="Ok")]
            Ok = 1,

            [ProtoEnum(Value=2, Name="Expired")]
            Expired = 2,

            [ProtoEnum(Value=3, Name="CodeAlreadyRedeemed")]
            CodeAlreadyRedeemed = 3,

            [ProtoEnum(Value=4, Name="CodeTypeAlreadyRedeemed")]
            CodeTypeAlreadyRedeemed = 4,

            [ProtoEnum(Value=5, Name="InvalidCode")]
            InvalidCode = 5,

            [ProtoEnum(Value=6, Name="NotActiveYet")]
            NotActiveYet = 6,

            [ProtoEnum(Value=7, Name="Unused1")]
            Unused1 = 7,

            [ProtoEnum(Value=8, Name="Unused2")]
            Unused2 = 8,

            [ProtoEnum(Value=9, Name="Unused3")]
            Unused3 = 9,

            [ProtoEnum(Value=10, Name="Unused4")]
            Unused4 = 10
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
