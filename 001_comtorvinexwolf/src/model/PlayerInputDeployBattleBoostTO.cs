/*
 * Carries a boost-deploy input as a protobuf-net message with two required integer coordinates and
 * a required boost id, all written on every serialization.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInputDeployBattleBoostTO")]
    public class PlayerInputDeployBattleBoostTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// These are whole numbers, unlike the float coordinates of the troop and camera messages.
        /// </summary>
        private int _x;
        private int _y;
        private string _boostId;
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerInputDeployBattleBoostTO() {}

        /// <summary>
        /// TwosComplement encodes the int as a varint: 5 takes one byte, but any negative value
        /// such as -1 is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"boostId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string boostId
        {
            get { return _boostId; }
            set { _boostId = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
