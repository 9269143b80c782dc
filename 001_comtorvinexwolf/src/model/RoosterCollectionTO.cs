/*
 * Wraps a repeated list of RoosterDataTO messages under tag 1, the same element type
 * ProfileExtraTO carries at tag 22. The get-only list is filled in place during decoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"RoosterCollectionTO")]
    public class RoosterCollectionTO : IExtensible
    {

        private readonly List<RoosterDataTO> _roosters = new List<RoosterDataTO>();
        [ProtoMember(1, Name=@"roosters", DataFormat = DataFormat.Default)]
        public List<RoosterDataTO> roosters
        {
            get { return _roosters; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
