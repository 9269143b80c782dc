/*
 * Carries a unit-technique input as a protobuf-net message with an optional troop id and optional
 * float x and y, each left off the wire when it equals its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInputUnitTechniqueTO")]
    public class PlayerInputUnitTechniqueTO : global::ProtoBuf.IExtensible
    {
        private string _troopId = "";

        /// <summary>
        /// Unlike in the deploy and camera messages, x and y here are optional: a coordinate of
        /// exactly 0 is not written and reads back as 0 from this initializer, so a point at the
        /// origin costs no bytes.
        /// </summary>
        private float _x = default(float);
        private float _y = default(float);
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerInputUnitTechniqueTO() {}

        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string troopId
        {
            get { return _troopId; }
            set { _troopId = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(float)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(float)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
