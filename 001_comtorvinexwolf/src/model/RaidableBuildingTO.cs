/*
 * Describes one raidable building as a protobuf-net message: a required id, two separate repeated
 * ResourceTO lists under tags 2 and 3, and a type enum nested in the class. The id is always
 * written even when 0, the lists are get-only and filled in place, and the type is omitted when it
 * is Unknown. Tag 4 is undeclared, so data arriving under it is held in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"RaidableBuildingTO")]
    public class RaidableBuildingTO : IExtensible
    {
      
        private int _buildingId;
        [ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        private readonly List<ResourceTO> _resource = new List<ResourceTO>();
        [ProtoMember(2, Name=@"resource", DataFormat = DataFormat.Default)]
        public List<ResourceTO> resource
        {
            get { return _resource; }
        }

        private readonly List<ResourceTO> _stolen = new List<ResourceTO>();
        [ProtoMember(3, Name=@"stolen", DataFormat = DataFormat.Default)]
        public List<ResourceTO> stolen
        {
            get { return _stolen; }
        }
      
        /// <summary>
        /// Written as the enum's integer. Unknown (0) is both the initializer and the DefaultValue,
        /// so an absent tag decodes as Unknown.
        /// </summary>
        private  RaidableBuildingType _type = RaidableBuildingType.Unknown;
        [ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(RaidableBuildingType.Unknown)]
        public RaidableBuildingType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          
          /// <summary>
          /// Nested in the class, so outside code refers to it as
          /// RaidableBuildingTO.RaidableBuildingType. Each ProtoEnum Value equals the C# value, so
          /// the wire number matches the cast integer.
          /// </summary>
          [global::ProtoBuf.ProtoContract(Name=@"RaidableBuildingType")]
          public enum RaidableBuildingType
          {
              
            [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
            Unknown = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Mine", Value=1)]
            Mine = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Storage", Value=2)]
            Storage = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Unused1", Value=3)]
            Unused1 = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Unused2", Value=4)]
            Unused2 = 4
          }
          
    }
  
}
