/*
 * Wraps a repeated list of RaidableBuildingTO messages under tag 1. The list is created up front
 * and filled in place while decoding, so it is empty rather than null when nothing was sent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"RaidableTO")]
    public class RaidableTO : IExtensible
    {

        private readonly List<RaidableBuildingTO> _buildings = new List<RaidableBuildingTO>();
        [ProtoMember(1, Name=@"buildings", DataFormat = DataFormat.Default)]
        public List<RaidableBuildingTO> buildings
        {
            get { return _buildings; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
