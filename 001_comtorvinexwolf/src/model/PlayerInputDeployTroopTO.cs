/*
 * Carries a troop-deploy input as a protobuf-net message: required float x and y as members 1 and
 * 2, and optional troopId and techniqueLevel as members 8 and 9.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInputDeployTroopTO")]
    public class PlayerInputDeployTroopTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches DefaultValue("") on troopId, so an omitted id reads back as empty rather than
        /// null.
        /// </summary>
        private string _troopId = "";

        private float _x;
        private float _y;
        /// <summary>
        /// Zero is the declared default for techniqueLevel: a level of 0 is left off the wire and
        /// restored from this initializer on read.
        /// </summary>
        private int _techniqueLevel = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerInputDeployTroopTO() {}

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
        /// <summary>
        /// Member numbers jump from 2 to 8, so data under numbers 3 to 7 is not mapped here and
        /// lands in the extension object.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string troopId
        {
            get { return _troopId; }
            set { _troopId = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"techniqueLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int techniqueLevel
        {
            get { return _techniqueLevel; }
            set { _techniqueLevel = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
