/*
 * Wraps a repeated list of RaidedResourceTO messages under tag 1. Decoding appends into the
 * pre-created list, so an empty message yields an empty list, never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"RaidedTO")]
    public class RaidedTO : IExtensible
    {

        private readonly List<RaidedResourceTO> _resources = new List<RaidedResourceTO>();
        [ProtoMember(1, Name=@"resources", DataFormat = DataFormat.Default)]
        public List<RaidedResourceTO> resources
        {
            get { return _resources; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
