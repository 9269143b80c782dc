/*
 * Carries a camera input as a protobuf-net message of three required floats and a required
 * unsigned tick count, so every member is written on each serialization, even at zero.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInputCameraTO")]
    public class PlayerInputCameraTO : global::ProtoBuf.IExtensible
    {
        private float _x;
        private float _y;
        private float _fov;
        private uint _tickCount;
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerInputCameraTO() {}

        /// <summary>
        /// FixedSize writes each float as 4 bytes after a 1-byte tag, so x, y and fov together
        /// always cost 15 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fov", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fov
        {
            get { return _fov; }
            set { _fov = value; }
        }
        /// <summary>
        /// tickCount is written as a varint: 300 becomes tag 0x20 followed by 0xAC 0x02, which with
        /// the 15 bytes of floats gives an 18-byte message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"tickCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tickCount
        {
            get { return _tickCount; }
            set { _tickCount = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
