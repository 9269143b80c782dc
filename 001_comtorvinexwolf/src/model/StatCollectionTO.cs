/*
 * Wraps a repeated list of StatTO messages under tag 1, the same element type ProfileExtraTO
 * carries at tag 10. The list is never null, and decoding appends to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"StatCollectionTO")]
    public class StatCollectionTO : IExtensible
    {

        private readonly List<StatTO> _stats = new List<StatTO>();
        [ProtoMember(1, Name=@"stats", DataFormat = DataFormat.Default)]
        public List<StatTO> stats
        {
            get { return _stats; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
