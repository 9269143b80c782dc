/*
 * A Protocol Buffers message, mapped by protobuf-net attributes, that holds six optional numeric
 * settings under tags 1 through 6. Each property is backed by a private field that starts at the
 * type's zero value, which matches its DefaultValue. As a result, protobuf-net leaves out fields
 * that are still zero, and a message missing a field reads back as zero. The IExtensible member
 * keeps fields this class does not declare, so they survive a read followed by a write.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    [ProtoContract(Name="TechniqueWarriorTO")]
    [Serializable]
    public class TechniqueWarriorTO : IExtensible
    {
        /// <summary>
        /// Protobuf-net calls this parameterless constructor to create instances during
        /// deserialization.
        /// </summary>
        public TechniqueWarriorTO() {}

        private int _numHits = default(int);
        /// <summary>
        /// ZigZag stores the int as a signed varint. A small negative count such as -1 then takes
        /// one byte instead of the ten bytes a plain negative varint needs.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="numHits", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int numHits
        {
            get { return _numHits; }
            set { _numHits = value; }
        }
        private float _turnSpeed = default(float);
        /// <summary>
        /// Tag numbers identify fields on the wire, so changing or reusing one breaks reading of
        /// data already written. FixedSize writes each float as four bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="turnSpeed", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float turnSpeed
        {
            get { return _turnSpeed; }
            set { _turnSpeed = value; }
        }
        private float _driveThroughDamage = default(float);
        [ProtoMember(3, IsRequired = false, Name="driveThroughDamage", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float driveThroughDamage
        {
            get { return _driveThroughDamage; }
            set { _driveThroughDamage = value; }
        }
        private float _finalWait = default(float);
        [ProtoMember(4, IsRequired = false, Name="finalWait", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float finalWait
        {
            get { return _finalWait; }
            set { _finalWait = value; }
        }
        private float _bounceTime = default(float);
        [ProtoMember(5, IsRequired = false, Name="bounceTime", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float bounceTime
        {
            get { return _bounceTime; }
            set { _bounceTime = value; }
        }
        private float _bounceSize = default(float);
        [ProtoMember(6, IsRequired = false, Name="bounceSize", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float bounceSize
        {
            get { return _bounceSize; }
            set { _bounceSize = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
