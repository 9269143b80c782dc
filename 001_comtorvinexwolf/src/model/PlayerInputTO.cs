/*
 * Describes one player input at a given tick as a protobuf-net message. type and tickNumber are
 * always written. Two optional seed integers and up to four nested messages, for troop, boost,
 * camera and unit-technique inputs, follow only when they differ from their defaults of 0 or null.
 * The class keeps no link between type and which nested message is set, so callers decide that
 * pairing, and a reader should check the nested member for null rather than infer it from type.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInputTO")]
    public class PlayerInputTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ProtoEnum fixes each name and value, and the number is what goes on the wire, so
        /// changing a value changes how stored or received inputs are read.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Type")]
        public enum Type
        {
            
            /// <summary>
            /// 0 is also the default of the type field, so a new PlayerInputTO reports Unknown
            /// until type is set.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
            Unknown = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"DeployTroop", Value=1)]
            DeployTroop = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"DeployBuilding", Value=2)]
            DeployBuilding = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"DeployBoost", Value=3)]
            DeployBoost = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Ended", Value=4)]
            Ended = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Camera", Value=5)]
            Camera = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"UnitTechnique", Value=6)]
            UnitTechnique = 6,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unused7", Value=7)]
            Unused7 = 7,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unused8", Value=8)]
            Unused8 = 8,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unused9", Value=9)]
            Unused9 = 9,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unused10", Value=10)]
            Unused10 = 10,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unused11", Value=11)]
            Unused11 = 11,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Unused12", Value=12)]
            Unused12 = 12
        }
        /// <summary>
        /// Required, so Unknown (0) is still written; TwosComplement stores the enum value as a
        /// varint, which takes one byte for every value from 0 to 12.
        /// </summary>
        private PlayerInputTO.Type _type;
        private uint _tickNumber;
        /// <summary>
        /// Both seeds default to 0 and are omitted when 0; a reader gets 0 back from these
        /// initializers, so an absent seed and a zero seed look the same.
        /// </summary>
        private int _seedAtTick = default(int);
        private int _seed2AtTick = default(int);
        /// <summary>
        /// Nested messages start null and are written only when set, each as a length-prefixed
        /// submessage.
        /// </summary>
        private PlayerInputDeployTroopTO _deployTroop = null;
        private PlayerInputDeployBattleBoostTO _deployBoost = null;
        private PlayerInputCameraTO _camera = null;
        private PlayerInputUnitTechniqueTO _unitTechnique = null;
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerInputTO() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PlayerInputTO.Type type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tickNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tickNumber
        {
            get { return _tickNumber; }
            set { _tickNumber = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seedAtTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int seedAtTick
        {
            get { return _seedAtTick; }
            set { _seedAtTick = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seed2AtTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int seed2AtTick
        {
            get { return _seed2AtTick; }
            set { _seed2AtTick = value; }
        }
        /// <summary>
        /// Member numbers 10, 12, 13 and 14 are used; 11 has no member, so data carrying it is kept
        /// in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"deployTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerInputDeployTroopTO deployTroop
        {
            get { return _deployTroop; }
            set { _deployTroop = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"deployBoost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerInputDeployBattleBoostTO deployBoost
        {
            get { return _deployBoost; }
            set { _deployBoost = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"camera", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerInputCameraTO camera
        {
            get { return _camera; }
            set { _camera = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"unitTechnique", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerInputUnitTechniqueTO unitTechnique
        {
            get { return _unitTechnique; }
            set { _unitTechnique = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
