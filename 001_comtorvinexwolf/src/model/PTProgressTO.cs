/*
 * Wraps a repeated list of progress-item messages under tag 1. protobuf-net appends decoded items
 * to the existing list, so the getter never returns null and an empty list writes nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"PTProgressTO")]
    public class PTProgressTO : IExtensible
    {

        private readonly List<PTProgressItemTO> _ptProgressItems = new List<PTProgressItemTO>();
        [ProtoMember(1, Name=@"ptProgressItems", DataFormat = DataFormat.Default)]
        public List<PTProgressItemTO> ptProgressItems
        {
            get { return _ptProgressItems; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
